/*
 * Exception for a failure to create a workflow sync token; derives from EMCSException and adds no
 * state, its constructors only forwarding the message, inner exception or serialization data.
 */
using System;
using System.Runtime.Serialization;

namespace Gallatro.Emcs.Common.Common.Exceptions
{
    public class WorkflowSyncTokenCreationException : EMCSException
    {
        public WorkflowSyncTokenCreationException()
        {
        }

        public WorkflowSyncTokenCreationException(string message)
            : base(message)
        {
        }

        public WorkflowSyncTokenCreationException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected WorkflowSyncTokenCreationException(SerializationInfo info,
           StreamingContext context)
            : base(info, context)
        {
        }
    }
}
