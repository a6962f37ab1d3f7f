/*
 * Exception for a detected user task collision; beyond EMCSException it implements
 * INonFatalException, so it can be recognised through that interface. Constructors only forward
 * their arguments to the base.
 */
using System;
using System.Runtime.Serialization;
using Gallatro.Emcs.Common.Common.Interfaces;

namespace Gallatro.Emcs.Common.Common.Exceptions
{
    public class UserTaskColisionDetectException : EMCSException, INonFatalException
    {
        public UserTaskColisionDetectException()
        {
        }

        public UserTaskColisionDetectException(string message)
            : base(message)
        {
        }

        public UserTaskColisionDetectException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected UserTaskColisionDetectException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
