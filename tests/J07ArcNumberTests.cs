/*
 * Checks ArcNumber in three areas. The first is building a 21-character number from customs code,
 * unique number, submission type, country and date. The second is parsing a number back into those
 * parts. The third is Validate, which reports in its error text which check failed: length,
 * country, year, check digit, or options that switch off GB and XI. The file also checks how ESAD
 * and EDD numbers are told apart from ordinary EAD ones.
 */
using System;
using System.Collections.Generic;
using Gallatro.Emcs.Common.Common.Util;
using Xunit;

namespace Gallatro.Emcs.Common.Common.Tests
{
    public class J07ArcNumberTests
    {
        /// <summary>
        /// Builds a number whose customs code is the country code followed by 3010.
        /// </summary>
        private static string Arc(string country, string type = "1", int year = 2024)
        {
            return new ArcNumber(country + "3010", "000123456", type, country, new DateTime(year, 5, 1)).Number;
        }

        [Fact]
        public void J7_GeneratedArcParsesBackAndValidates()
        {
            var arc = new ArcNumber("PL3010", "000123456", "1", "PL", new DateTime(2024, 5, 1));

            Assert.Equal(21, arc.Number.Length);
            // The number starts with a two-digit year, the country, the customs code and the
            // unique number, which is 19 characters; the last two carry the submission type and
            // the control number.
            Assert.StartsWith("24PLPL3010000123456", arc.Number);
            Assert.True(ArcNumber.Validate(arc.Number));

            var parsed = new ArcNumber(arc.Number);
            Assert.Equal(2024, parsed.Year);
            Assert.Equal("PL", parsed.CountryCode);
            Assert.Equal("PL3010", parsed.CustomsCode);
            Assert.Equal("000123456", parsed.UniqueNumber);
            Assert.Equal("1", parsed.SubmissionTypeCode);
            // Parsing keeps the control number that construction produced.
            Assert.Equal(arc.ControlNumber, parsed.ControlNumber);
            Assert.True(parsed.IsDomestic);
        }

        [Fact]
        public void J7_ValidateNamesWhatIsWrong()
        {
            string valid = Arc("PL");
            // The test expects WrongDigit's result to fail the check-digit test. Validate returns
            // false for it, while the parsing constructor throws ArcNumberException.
            string wrongDigit = Numbers.WrongDigit(valid);
            string error;

            Assert.False(ArcNumber.Validate(wrongDigit, out error));
            Assert.Contains("cyfra kontrolna", error);
            Assert.Throws<ArcNumberException>(() => new ArcNumber(wrongDigit));

            // Replacing the country with XX fails the country check.
            Assert.False(ArcNumber.Validate("24XX" + valid.Substring(4), out error));
            Assert.Contains("jest nieznany", error);

            // A year after the current one is rejected.
            Assert.False(ArcNumber.Validate(Arc("PL", year: DateTime.UtcNow.Year + 1), out error));
            Assert.Contains("większe niż wynika z bieżącego roku", error);

            // A 20-character string and a 3-character one both report the length error, and so
            // does the overload that takes a bool.
            Assert.False(ArcNumber.Validate(valid.Substring(0, 20), out error));
            Assert.Contains("nie jest równa 21", error);
            Assert.False(ArcNumber.Validate("24P", out error));
            Assert.Contains("nie jest równa 21", error);
            Assert.False(ArcNumber.Validate(valid.Substring(0, 20), true, out error));
            Assert.Contains("nie jest równa 21", error);
        }

        [Fact]
        public void J7_DisableOptionsRejectGbAndXi()
        {
            // With both options true, GB and XI numbers are rejected; with both false they pass,
            // and PL passes either way.
            var disabled = new Dictionary<string, bool> { { "brexit", true }, { "XI", true } };
            var enabled = new Dictionary<string, bool> { { "brexit", false }, { "XI", false } };
            string error;

            foreach (var country in new[] { "GB", "XI" })
            {
                Assert.True(ArcNumber.Validate(Arc(country), false, out error, enabled));
                Assert.False(ArcNumber.Validate(Arc(country), false, out error, disabled));
                Assert.Contains("nieobsługiwany", error);
            }
            Assert.True(ArcNumber.Validate(Arc("PL"), false, out error, disabled));
        }

        [Fact]
        public void J7_DocumentTypeFromArc()
        {
            // Submission type P marks an ESAD, which IsEsad and IsSimplifiedDocument both report.
            string esad = Arc("PL", "P");
            // DDArcNumber takes an eight-digit unique number and no submission type.
            string edd = new DDArcNumber("PL3010", "00012345", "PL", new DateTime(2024, 5, 1)).Number;

            Assert.True(ArcNumber.IsEsad(esad));
            Assert.True(new ArcNumber(esad).IsSimplifiedDocument);
            Assert.False(ArcNumber.IsEsad(Arc("PL")));
            Assert.Equal(EmcsDocumentType.ESAD, EmcsDocumentType.GetEmcsDocumentTypeFromArc(esad));
            Assert.Equal(EmcsDocumentType.EDD, EmcsDocumentType.GetEmcsDocumentTypeFromArc(edd));
            Assert.Equal(EmcsDocumentType.EAD, EmcsDocumentType.GetEmcsDocumentTypeFromArc(Arc("PL")));
            // Null input falls back to EAD rather than throwing.
            Assert.Equal(EmcsDocumentType.EAD, EmcsDocumentType.GetEmcsDocumentTypeFromArc(null));
        }
    }
}
