/*
 * Exception for an object that was not found; derives from EMCSException and, unlike most
 * exceptions here, has no serialization constructor, only the default, message and
 * message-with-inner ones.
 */
using System;

namespace Gallatro.Emcs.Common.Common.Exceptions
{
    public class ObjectNotFoundException : EMCSException
    {
        /************************************************************************/
        /* Konstruktory                                                         */
        /************************************************************************/
        public ObjectNotFoundException()
        {
        }

        public ObjectNotFoundException(string message)
            : base(message)
        {
        }

        public ObjectNotFoundException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
