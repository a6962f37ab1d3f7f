/*
 * Exception for an invalid GRN, declared internal so only this assembly can name it; outside code
 * sees it only as an EMCSException.
 */
using System;
using System.Runtime.Serialization;

namespace Gallatro.Emcs.Common.Common.Exceptions
{
    internal class InvalidGRNException : EMCSException
    {
        public InvalidGRNException()
        { }

        public InvalidGRNException(string message)
            : base(message)
        { }

        public InvalidGRNException(string message, Exception inner)
            : base(message, inner)
        { }

        protected InvalidGRNException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }
}
