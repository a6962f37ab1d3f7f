/*
 * Exception for authentication failures, derived from EMCSException so handlers of that base also
 * catch it; its four constructors only pass the message, inner exception or serialization data on.
 */
using System;
using System.Runtime.Serialization;

namespace Gallatro.Emcs.Common.Common.Exceptions
{
    public class AuthenticationException : EMCSException
    {
        public AuthenticationException()
            : base()
        {
        }

        public AuthenticationException(string message)
            : base(message)
        {
        }

        public AuthenticationException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected AuthenticationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
