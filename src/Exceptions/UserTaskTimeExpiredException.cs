/*
 * Exception for an expired user task time; a plain EMCSException subclass whose constructors only
 * forward the message, inner exception or serialization data.
 */
using System;
using System.Runtime.Serialization;

namespace Gallatro.Emcs.Common.Common.Exceptions
{
    public class UserTaskTimeExpiredException : EMCSException
    {
        public UserTaskTimeExpiredException()
        {
        }

        public UserTaskTimeExpiredException(string message)
            : base(message)
        {
        }

        public UserTaskTimeExpiredException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected UserTaskTimeExpiredException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
