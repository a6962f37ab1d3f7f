/*
 * Exception for failed business validation, a subclass of EMCSException whose constructors only
 * forward arguments, with a protected constructor used when an instance is deserialized.
 */
using System;


namespace Gallatro.Emcs.Common.Common.Exceptions
{
    public class BusinessValidationException : EMCSException
    {
        public BusinessValidationException()
        {
        }

        public BusinessValidationException(string message)
            : base(message)
        {
        }

        public BusinessValidationException(string message, Exception inner)
            : base(message, inner)
        {
        }
        protected BusinessValidationException(System.Runtime.Serialization.SerializationInfo info,
           System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
