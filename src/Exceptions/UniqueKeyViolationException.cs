/*
 * Exception for a unique key violation; derives from EMCSException and adds no state, its
 * constructors only forwarding the message, inner exception or serialization data.
 */
using System;
using System.Runtime.Serialization;

namespace Gallatro.Emcs.Common.Common.Exceptions
{
    public class UniqueKeyViolationException : EMCSException
    {
        public UniqueKeyViolationException()
        {
        }

        public UniqueKeyViolationException(string message)
            : base(message)
        {
        }

        public UniqueKeyViolationException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected UniqueKeyViolationException(SerializationInfo info,
           StreamingContext context)
            : base(info, context)
        {
        }

    }
}
