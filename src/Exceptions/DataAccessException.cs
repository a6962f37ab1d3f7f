/*
 * Exception for data access failures and the base of TooLongArgumentException, so a handler
 * catching this type also receives that more specific case; constructors only forward to
 * EMCSException.
 */
using System;

namespace Gallatro.Emcs.Common.Common.Exceptions
{
    public class DataAccessException : EMCSException
    {
        public DataAccessException()
        {
        }

        public DataAccessException(string message)
            : base(message)
        {
        }

        public DataAccessException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected DataAccessException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
