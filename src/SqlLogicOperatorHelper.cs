/*
 * Maps each SqlLogicOperator value to its SQL comparison symbol, using a dictionary built once
 * when the type is initialized.
 */
using System.Collections.Generic;

namespace Gallatro.Emcs.Common.Common
{
    public static class SqlLogicOperatorHelper
    {
        public static string GetValue(SqlLogicOperator logicOperator)
        {
            // Only Equal ("=") and NotEqual ("<>") are registered; any other value throws
            // KeyNotFoundException.
            return operatorMapping[logicOperator];
        }

        private static Dictionary<SqlLogicOperator, string> GenerateOperatorMapping()
        {
            Dictionary<SqlLogicOperator, string> output = new Dictionary<SqlLogicOperator,string>();

            output.Add(SqlLogicOperator.Equal, "=");
            output.Add(SqlLogicOperator.NotEqual, "<>");

            return output;
        }

        /// <summary>
        /// This is the class's only static field, so building it after the methods in the text has
        /// no effect on order.
        /// </summary>
        private static Dictionary<SqlLogicOperator, string> operatorMapping = GenerateOperatorMapping();
    }
}
