/*
 * Tests the reference-number types DDArcNumber, GRNNumber, EventReportNumber,
 * ControlReportReferenceNumber and FollowUpCorrelationID. Each is generated from its parts, parsed
 * back into fields, and validated for length, fixed codes, country, year and check digit. Numbers
 * provides a fixed date and a way to spoil a check digit. GRN bodies are completed with
 * ControlNumber.CalculateControlNumeral so that only the field under test is wrong.
 */
using System;
using System.Collections.Generic;
using Gallatro.Emcs.Common.Common.Util;
using Xunit;

namespace Gallatro.Emcs.Common.Common.Tests
{
    internal static class Numbers
    {
        /// <summary>
        /// The fixed date makes the two-digit year 24 in every generated number.
        /// </summary>
        public static readonly DateTime Year2024 = new DateTime(2024, 5, 1);

        /// <summary>
        /// The number with its last digit changed, so its check digit is wrong.
        /// </summary>
        public static string WrongDigit(string number)
        {
            // The last character must be a digit; it is raised by one modulo 10, so 3 becomes 4
            // and 9 becomes 0, always giving a different digit.
            int last = number[number.Length - 1] - '0';
            return number.Substring(0, number.Length - 1) + (last + 1) % 10;
        }
    }

    public class J08DDArcNumberTests
    {
        [Fact]
        public void J8_GenerateParseAndValidate()
        {
            var generated = new DDArcNumber("PL3010", "00012345", "PL", Numbers.Year2024);
            // Year 24, country PL, code DD, customs code PL3010 and unique number 00012345 make 20
            // characters; the check digit is the 21st.
            Assert.StartsWith("24PLDDPL301000012345", generated.Number);

            var parsed = new DDArcNumber(generated.Number);
            Assert.Equal(2024, parsed.Year);
            Assert.Equal("PL3010", parsed.CustomsCode);
            Assert.Equal("00012345", parsed.UniqueNumber);
            Assert.Equal(generated.ControlNumber, parsed.ControlNumber);
            Assert.True(parsed.IsDomestic);
        }

        [Fact]
        public void J8_ValidateRefusesWrongCodeAndCheckDigit()
        {
            string number = new DDArcNumber("PL3010", "00012345", "PL", Numbers.Year2024).Number;
            string error;

            // The same number with DD turned into DX, keeping the check digit at index 20.
            Assert.False(DDArcNumber.Validate("24PLDXPL301000012345" + number[20], out error));
            Assert.StartsWith("Delivery Document identification code invalid", error);
            Assert.False(DDArcNumber.Validate(Numbers.WrongDigit(number), out error));
            Assert.StartsWith("Computed control number", error);
            // With true as the second argument a wrong check digit passes, but the length check
            // further down still applies.
            Assert.True(DDArcNumber.Validate(Numbers.WrongDigit(number), true, out error));
            // The constructor refuses what Validate refuses, through DDArcNumberException.
            Assert.Throws<DDArcNumberException>(() => new DDArcNumber(Numbers.WrongDigit(number)));

            Assert.False(DDArcNumber.Validate("24PL", out error));
            Assert.StartsWith("DDARC length wasn't equal to 21", error);
            Assert.False(DDArcNumber.Validate(number.Substring(0, 15), true, out error));
            Assert.StartsWith("DDARC length wasn't equal to 21", error);
        }
    }

    public class J09GrnNumberTests
    {
        private static string Grn(string first16)
        {
            // Appends a computed check character to a 16-character body, so any failure comes from
            // the body.
            return first16 + ControlNumber.CalculateControlNumeral(first16);
        }

        [Fact]
        public void J9_ValidGrnParsed()
        {
            // Index 8 decides the protection type, G giving Generalne and Z Zwolnienie, and
            // indices 2 and 3 hold the country that ifPL checks.
            string grn = Grn("24PL3010GDA12345");
            var number = new GRNNumber(grn);

            Assert.Equal(GRNNumber.ProtectionType.Generalne, number.typeOfProtection());
            Assert.True(number.ifPL());
            Assert.Equal(GRNNumber.ProtectionType.Zwolnienie, new GRNNumber(Grn("24DE3010ZDA12345")).typeOfProtection());
            Assert.False(new GRNNumber(Grn("24DE3010ZDA12345")).ifPL());
            Assert.True(GrnHelper.IsGuaranteeRateGeneral(grn));
            Assert.False(GrnHelper.IsGuaranteeRateExempted(grn));
        }

        /// <summary>
        /// Each body gets a valid check digit but has one bad field: 15 characters, Q or X at index
        /// 8, B at index 10, or year 99.
        /// </summary>
        [Theory]
        [InlineData("24PL3010GDA1234")]
        [InlineData("24PL3010QDA12345")]
        [InlineData("24PL3010XTA12345")]
        [InlineData("24PL3010GDB12345")]
        [InlineData("99PL3010GDA12345")]
        public void J9_InvalidGrnRefused(string first16)
        {
            var e = Assert.Throws<Exception>(() => new GRNNumber(Grn(first16)));
            Assert.Equal("Nieudana walidacja - bledne dane", e.Message);
        }

        [Fact]
        public void J9_WrongCheckDigitRefused()
        {
            // A body that parses must still fail once its check digit is spoiled.
            Assert.Throws<Exception>(() => new GRNNumber(Numbers.WrongDigit(Grn("24PL3010GTA12345"))));
        }
    }

    public class J10EventReportNumberTests
    {
        [Fact]
        public void J10_GenerateParseAndValidate()
        {
            var generated = new EventReportNumber("0000000123", "PL", Numbers.Year2024);
            // Country, year, Z and the ten-digit unique number make 15 characters; the check
            // character makes 16.
            Assert.StartsWith("PL24Z0000000123", generated.Number);

            var parsed = new EventReportNumber(generated.Number);
            Assert.Equal(2024, parsed.Year);
            Assert.Equal("PL", parsed.CountryCode);
            Assert.Equal("0000000123", parsed.UniqueNumber);

            string error;
            Assert.False(EventReportNumber.Validate(Numbers.WrongDigit(generated.Number), out error));
            Assert.StartsWith("Computed control number", error);
            // Swapping the check character for a letter also fails the check.
            Assert.False(EventReportNumber.Validate(generated.Number.Substring(0, 15) + "A", out error));
            Assert.StartsWith("Computed control number", error);
            Assert.False(EventReportNumber.Validate("XX" + generated.Number.Substring(2), out error));
            Assert.Contains("is not known", error);
            string gb = new EventReportNumber("0000000123", "GB", Numbers.Year2024).Number;
            // The options entry "brexit" set to true makes the GB number, which the generator
            // accepted, refused as not supported.
            Assert.False(EventReportNumber.Validate(gb, false, out error, new Dictionary<string, bool> { { "brexit", true } }));
            Assert.Contains("is not supported", error);
        }
    }

    public class J11ControlReportReferenceNumberTests
    {
        [Fact]
        public void J11_GenerateParseAndValidate()
        {
            var generated = new ControlReportReferenceNumber("0000000123", "PL", new DateTime(2007, 1, 1));
            // The year digits come from the given date, here 07, and K takes the place of the Z
            // used by EventReportNumber.
            Assert.StartsWith("PL07K0000000123", generated.Number);

            var parsed = new ControlReportReferenceNumber(generated.Number);
            Assert.Equal(2007, parsed.Year);
            Assert.Equal("0000000123", parsed.UniqueNumber);
            Assert.Equal(generated.ControlNumber, parsed.ControlNumber);

            string error;
            Assert.False(ControlReportReferenceNumber.Validate(Numbers.WrongDigit(generated.Number), out error));
            Assert.StartsWith("Computed control number", error);
            Assert.False(ControlReportReferenceNumber.Validate(generated.Number.Substring(0, 15) + "A", out error));
            Assert.StartsWith("Computed control number", error);
            // One extra character fails the length check of 16.
            Assert.False(ControlReportReferenceNumber.Validate(generated.Number + "0", out error));
            Assert.Contains("length wasn't equal to 16", error);
            // The constructor throws ArcNumberException rather than a type of its own.
            Assert.Throws<ArcNumberException>(() => new ControlReportReferenceNumber(Numbers.WrongDigit(generated.Number)));
        }
    }

    public class J12FollowUpCorrelationIdTests
    {
        /// <summary>
        /// 21 letters; with 2 year digits, 2 country letters and a 3-digit unique number, the
        /// identifier has 28 characters and no check digit.
        /// </summary>
        private const string FreeCode = "ABCDEFGHIJKLMNOPQRSTU";

        [Fact]
        public void J12_GenerateAndParse()
        {
            var generated = new FollowUpCorrelationID("001", FreeCode, "PL", Numbers.Year2024);
            Assert.Equal("24PL" + FreeCode + "001", generated.Number);

            var parsed = new FollowUpCorrelationID(generated.Number);
            Assert.Equal(2024, parsed.Year);
            Assert.Equal("PL", parsed.CountryCode);
            Assert.Equal(FreeCode, parsed.FreeCode);
            Assert.Equal("001", parsed.UniqueNumber);
        }

        [Fact]
        public void J12_UnknownCountryRefused()
        {
            string error;
            Assert.False(FollowUpCorrelationID.Validate("24XX" + FreeCode + "001", out error));
            Assert.Contains("is not known", error);
            Assert.Throws<FollowUpCorrelationIDException>(() => new FollowUpCorrelationID("24XX" + FreeCode + "001"));
            // XI is refused even when the options map it to true.
            Assert.False(FollowUpCorrelationID.Validate("24XI" + FreeCode + "001", out error, new Dictionary<string, bool> { { "XI", true } }));
            // A two-digit unique number cannot build the 28-character form.
            Assert.Throws<FollowUpCorrelationIDException>(() => new FollowUpCorrelationID("12", FreeCode, "PL", Numbers.Year2024));
        }

        [Fact]
        public void J12_WrongLengthOrYearRefused()
        {
            string error;
            Assert.False(FollowUpCorrelationID.Validate("24P", out error));
            Assert.Contains("length wasn't equal to 28", error);
            // Both a 31-character number and a non-numeric year are refused by the constructor.
            Assert.Throws<FollowUpCorrelationIDException>(() => new FollowUpCorrelationID("24PL" + FreeCode + "001XYZ"));
            Assert.Throws<FollowUpCorrelationIDException>(() => new FollowUpCorrelationID("XXPL" + FreeCode + "001"));
        }
    }
}
