/*
 * Exception for protocol validation failures, a plain EMCSException subclass whose constructors
 * forward the message, inner exception or, through the protected one, serialization data to the
 * base.
 */
using System;


namespace Gallatro.Emcs.Common.Common.Exceptions
{
    public class ProtocolValidationException : EMCSException
    {
        public ProtocolValidationException()
        {
        }

        public ProtocolValidationException(string message)
            : base(message)
        {
        }

        public ProtocolValidationException(string message, Exception inner)
            : base(message, inner)
        {
        }
        protected ProtocolValidationException(System.Runtime.Serialization.SerializationInfo info,
           System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
