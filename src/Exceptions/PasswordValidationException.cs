/*
 * Exception for a rejected password; besides deriving from EMCSException it implements
 * INonFatalException, so it can be recognised through that interface as well as its class.
 * Constructors only forward arguments.
 */
using System;
using System.Runtime.Serialization;
using Gallatro.Emcs.Common.Common.Interfaces;

namespace Gallatro.Emcs.Common.Common.Exceptions
{
    public class PasswordValidationException : EMCSException, INonFatalException
    {
        public PasswordValidationException()
        {
        }

        public PasswordValidationException(string message)
            : base(message)
        {
        }

        public PasswordValidationException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected PasswordValidationException(SerializationInfo info,
           StreamingContext context)
            : base(info, context)
        {
        }

    }
}
