/*
 * Exception for business faults; the constructors add nothing beyond EMCSException and just
 * forward the message, the inner exception or the serialization data to it.
 */
using System;
using System.Runtime.Serialization;

namespace Gallatro.Emcs.Common.Common.Exceptions
{
    public class BusinessFaultException : EMCSException
    {
        public BusinessFaultException()
        {
        }

        public BusinessFaultException(string message)
            : base(message)
        {
        }

        public BusinessFaultException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected BusinessFaultException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

    }
}
