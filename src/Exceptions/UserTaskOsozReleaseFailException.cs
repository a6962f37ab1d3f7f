/*
 * Exception for a failed Osoz release of a user task; it implements both ICommitDespiteError and
 * INonFatalException on top of EMCSException, so checks on either interface match it. Constructors
 * only forward.
 */
using System;
using System.Runtime.Serialization;
using Gallatro.Emcs.Common.Common.Interfaces;

namespace Gallatro.Emcs.Common.Common.Exceptions
{
    public class UserTaskOsozReleaseFailException : EMCSException, ICommitDespiteError, INonFatalException
    {
        public UserTaskOsozReleaseFailException()
        {
        }

        public UserTaskOsozReleaseFailException(string message)
            : base(message)
        {
        }

        public UserTaskOsozReleaseFailException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected UserTaskOsozReleaseFailException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
