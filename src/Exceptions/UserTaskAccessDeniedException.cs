/*
 * Exception for denied access to a user task; a plain EMCSException subclass whose four
 * constructors only forward the message, inner exception or serialization data.
 */
using System;
using System.Runtime.Serialization;

namespace Gallatro.Emcs.Common.Common.Exceptions
{
    public class UserTaskAccessDeniedException : EMCSException
    {

        public UserTaskAccessDeniedException()
        {
        }

        public UserTaskAccessDeniedException(string message)
            : base(message)
        {
        }

        public UserTaskAccessDeniedException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected UserTaskAccessDeniedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
