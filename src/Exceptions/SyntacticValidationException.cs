/*
 * Exception for syntactic validation failures, with a static helper that turns a list of Error
 * objects into text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


using System.Reflection;

using System.Runtime.Serialization;

namespace Gallatro.Emcs.Common.Common.Exceptions
{
    public class SyntacticValidationException : EMCSException
    {
        public SyntacticValidationException()
        { }

        public SyntacticValidationException(string message)
            : base(message)
        { }

        public SyntacticValidationException(string message, Exception inner)
            : base(message, inner)
        { }

        protected SyntacticValidationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #region Static methods

        /// <summary>
        /// Returns an empty string for a null list; otherwise each error starts on a new line
        /// through its own ToString, optionally followed by up to four tab-indented caller frames
        /// as DeclaringType.Name.
        /// </summary>
        public static string ToString(IEnumerable<Error> bledy, bool withStackTrace)
        {
            if (bledy == null)
            {
                return string.Empty;
            }
            var sb = new System.Text.StringBuilder();

            foreach (var blad in bledy)
            {
                sb.Append(String.Format("\r\n{0}", blad));
                if (withStackTrace)
                {
                    // Index starts at 1, so frame 0 is never printed; a trace of 10 frames yields
                    // frames 1 to 4.
                    for (var i = 1; i < 5 && i < blad.StackTrace.FrameCount; i++)
                    {
                        var method = blad.StackTrace.GetFrame(i).GetMethod();
                        sb.AppendFormat("\r\n\t{0}.{1}", method.DeclaringType, method.Name);
                    }
                }
            }
            return sb.ToString();
        }

        #endregion
    }
}
