/*
 * Tests the error types. It checks the text of Error, the message of ValidationErrorException and
 * how one is found inside an exception chain. It also checks the joined text of
 * SyntacticValidationException and the messages of MovementIsNullException.
 */
using System;
using Gallatro.Emcs.Common.Common.Exceptions;
using Xunit;

namespace Gallatro.Emcs.Common.Common.Tests
{
    public class J23ErrorTests
    {
        /// <summary>
        /// Builds an Error with a fixed reason, pointer and value, so the expected texts depend
        /// only on the message type.
        /// </summary>
        private static Error ErrorOf(MessageType type)
        {
            return new Error(ZrodloBledu.BusinessValidation, type) { Reason = "R", Pointer = "/a", IncorrectValue = "v" };
        }

        [Fact]
        public void J23_ErrorFromMessageType()
        {
            var error = ErrorOf(MessageType.IE801);

            Assert.Equal(ZrodloBledu.BusinessValidation, error.ErrorSource);
            // Opis is filled from the message type: e-AD for IE801.
            Assert.Equal("Kod = IE801, Przyczyna = R, Opis = e-AD, BlednaWartosc = v, Wskaznik = /a", error.ToString());
        }

        [Fact]
        public void J23_ValidationErrorMessageListsErrorsAndIsFoundInChain()
        {
            var validation = new ValidationErrorException(ErrorOf(MessageType.IE801));
            var chain = new Exception("outer", new InvalidOperationException("middle", validation));

            Assert.Contains("\r\nKod = IE801, Przyczyna = R", validation.Message);
            // The message names the method that created the Error, here this class's ErrorOf,
            // after a line break and a tab.
            Assert.Contains("\r\n\t" + typeof(J23ErrorTests).FullName + ".ErrorOf", validation.Message);
            Assert.Equal("Bez listy", new ValidationErrorException("Bez listy").Message);
            // Found two levels down through InnerException; null when the chain holds none.
            Assert.Same(validation, ValidationErrorException.GetValidationErrorException(chain));
            Assert.Null(ValidationErrorException.GetValidationErrorException(new Exception("x")));
        }

        [Fact]
        public void J23_SyntacticValidationToStringAndMovementIsNullText()
        {
            var errors = new[] { ErrorOf(MessageType.IE801), ErrorOf(MessageType.PL815) };

            // Each error is preceded by CRLF, and a null list gives an empty string.
            Assert.Equal("\r\n" + errors[0] + "\r\n" + errors[1], SyntacticValidationException.ToString(errors, false));
            Assert.Equal(string.Empty, SyntacticValidationException.ToString(null, true));
            // A decimal id is written into the message, and a null id gives a different text.
            Assert.Equal("Przemieszczenie o id 5 jest równe null", new MovementIsNullException(5m).Message);
            Assert.Equal("Id przemieszczenia jest równe null", new MovementIsNullException(null).Message);
        }
    }
}
