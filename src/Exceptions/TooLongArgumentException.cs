/*
 * Exception for an argument that is too long; it derives from DataAccessException, so handlers for
 * that type and for EMCSException both catch it. Constructors only forward.
 */
using System;

namespace Gallatro.Emcs.Common.Common.Exceptions
{
    public class TooLongArgumentException : DataAccessException
    {
        public TooLongArgumentException()
        { }

        public TooLongArgumentException(string message)
            : base(message)
        { }

        public TooLongArgumentException(string message, Exception inner)
            : base(message, inner)
        { }

        protected TooLongArgumentException(System.Runtime.Serialization.SerializationInfo info,
           System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
    }
}
