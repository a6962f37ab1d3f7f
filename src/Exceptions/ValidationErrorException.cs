/*
 * Carries a collection of Error objects and an optional message id through exception handling, and
 * renders the errors into Message. It derives straight from Exception, so catching EMCSException
 * does not catch it; GetValidationErrorException finds it inside wrapped exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;

namespace Gallatro.Emcs.Common.Common.Exceptions
{
    [Serializable]
    public class ValidationErrorException : Exception
    {
        public IEnumerable<Error> Bledy
        {
            get;
            set;
        }

        public decimal? MessageId
        {
            get;
            set;
        }
        
        /// <summary>
        /// Each read rebuilds the text, the base message followed by every error on its own line
        /// with up to four caller frames, so later changes to Bledy show up in later reads.
        /// </summary>
        public override string Message
        {
            get
            {
                var sb = new System.Text.StringBuilder(base.Message);
                sb.Append(ToString(Bledy, true));
                return sb.ToString();
            }
        }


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
                    // Frames start at index 1, skipping frame 0, and stop before index 5; with
                    // FrameCount 3 only frames 1 and 2 are written.
                    for (var i = 1; i < 5 && i < blad.StackTrace.FrameCount; i++)
                    {
                        var method = blad.StackTrace.GetFrame(i).GetMethod();
                        sb.AppendFormat("\r\n\t{0}.{1}", method.DeclaringType, method.Name);
                    }
                }
            }
            return sb.ToString();
        }

        public ValidationErrorException(IEnumerable<Error> bledy)
        {
            Bledy = bledy;
        }

        /// <summary>
        /// Wraps a single error in a one-element list so Message and ToString treat it like the
        /// collection case.
        /// </summary>
        public ValidationErrorException(Error blad)
            : this(new List<Error> { blad })
        {
        }

        public ValidationErrorException() { }

        public ValidationErrorException(string message)
            : base(message)
        {
        }

        public ValidationErrorException(string message, Exception inner)
            : base(message, inner)
        {
        }
        protected ValidationErrorException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        
        }

        /// <summary>
        /// Metoda sprawdza rekurencyjnie, czy wyjątkiem lub jego przyczyną nie jest 
        /// Gallatro.Emcs.Common.Common.Exceptions.ValidationErrorException.Jeśli coś zwróci - zwraca wyjątek
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public static ValidationErrorException GetValidationErrorException(Exception e)
        {
            Exception wskaznik = e;

            // Walks the InnerException chain from the outermost exception, returning the first
            // match, or null once the chain ends.
            while (wskaznik != null)
            {
                ValidationErrorException temp = wskaznik as ValidationErrorException;
                if (temp != null)
                {
                    return temp;
                }
                wskaznik = wskaznik.InnerException;
            }
            return null;
        }
    }
}
