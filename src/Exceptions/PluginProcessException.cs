/*
 * Exception for plugin processing errors; it derives from EMCSException and its constructors only
 * pass the message, inner exception or serialization data through to that base.
 */
using System;

namespace Gallatro.Emcs.Common.Common.Exceptions
{
    public class PluginProcessException : EMCSException
    {
        public PluginProcessException()
        {
        }

        public PluginProcessException(string message)
            : base(message)
        {
        }

        public PluginProcessException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected PluginProcessException(System.Runtime.Serialization.SerializationInfo info,
           System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

    }
}
