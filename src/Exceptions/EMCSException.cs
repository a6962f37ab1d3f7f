/*
 * Base exception for most types in this folder, so one catch covers them; ValidationErrorException
 * and MovementIsNullException derive from Exception directly instead and are not covered.
 */
using System;
using System.Runtime.Serialization;

namespace Gallatro.Emcs.Common.Common.Exceptions
{
    public class EMCSException : Exception, ISerializable
    {
        public EMCSException()
        { }

        public EMCSException(string message) : base(message)
        { }

        public EMCSException(string message, Exception inner)
            : base(message, inner)
        { }

        protected EMCSException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }
}
