/*
 * Checks the enum extension methods that read texts from attributes on enum members, and the
 * EnumHelper parsers that map such texts back to members. Each text kind (string attribute,
 * database name, XML enum text, description, value, element name, English string) has its own
 * getter, and several have a ParseBy counterpart. The tests pin down four things: which getters
 * fall back to the member name when an attribute is absent, how a flag combination is rendered and
 * ordered, how the Has checks treat partial matches, and which exception each parser raises on
 * unknown text.
 */
using Gallatro.Emcs.Common.Common.Enums;
using Xunit;

namespace Gallatro.Emcs.Common.Common.Tests
{
    public class J01EnumHelperTests
    {
        [Fact]
        public void J1_AttributeTextsReadFromEnumsAndParsedBack()
        {
            Assert.Equal("email", TypKanalu.Email.GetEnumStringAttribute());
            Assert.Equal("M", TypKanalu.Email.GetDbName());
            Assert.Equal(TypKanalu.Email, EnumHelper.ParseByEnumStringAttribute<TypKanalu>("email"));
            Assert.Equal(TypKanalu.Webservice, EnumHelper.ParseByDbName<TypKanalu>("W"));

            Assert.Equal("D", UnavailabilityOperation.Delete.GetXmlEnumAttribute());
            Assert.Equal(UnavailabilityOperation.Update, EnumHelper.ParseByXmlEnumAttribute<UnavailabilityOperation>("U"));

            // GetDescription and GetValue read different attributes of the same member, so for
            // this member the description carries an extra message prefix that the value lacks.
            Assert.Equal("IE717 WaitForIE801", ProcessActionType.CD717_WaitForIE801.GetDescription());
            Assert.Equal("WaitForIE801", ProcessActionType.CD717_WaitForIE801.GetValue());
            // GetIsWaitingType reads a per-member mark: the waiting action has it, the validating
            // one does not.
            Assert.True(ProcessActionType.CD717_WaitForIE801.GetIsWaitingType());
            Assert.False(ProcessActionType.CD717_Validate.GetIsWaitingType());

            // Element names are texts of their own, distinct from member names; the parser further
            // down rejects the member name itself.
            Assert.Equal("EMCS-TRADER", EnvelopeMessageType.EMCSToTrader.GetElementName());
            Assert.Equal(EnvelopeMessageType.TraderToEMCS, EnumHelper.ParseByElementName<EnvelopeMessageType>("TRADER-EMCS"));

            Assert.Equal("Accepted", DeliveryDocumentStatus.Accepted.GetEnumStringENAttribute());
            Assert.Equal("Paliwo lotnicze", DeliveryDocumentTypeBType.AviationFuel.GetDescription());
            Assert.Equal("Opublikowany", WelcomeMessageStatus.Published.GetEnumStringAttribute());
            // ParseByName matches the member identifier rather than any attribute, and it is
            // case-sensitive, as the last test shows.
            Assert.Equal(WelcomeMessageStatus.NotPublished, EnumHelper.ParseByName<WelcomeMessageStatus>("NotPublished"));
        }

        [Fact]
        public void J1_MissingAttributesFallBackToNameExceptWsdl()
        {
            // With no attribute to read, GetDescription and GetValue return the member name.
            Assert.Equal("C", DeliveryDocumentType.C.GetDescription());
            Assert.Equal("Email", TypKanalu.Email.GetValue());
            // GetWsdl is the exception among the getters: it returns null instead of the name.
            Assert.Null(TypKanalu.Email.GetWsdl());
            Assert.Equal(TypKanalu.Epuap, EnumHelper.ParseByXmlEnumAttribute<TypKanalu>("Epuap"));
            Assert.Equal("Seap", TypKanalu.Seap.BusinessFormat());
            // The string argument of BusinessFormat does not change the result for this member.
            Assert.Equal("Seap", TypKanalu.Seap.BusinessFormat("ignored"));
        }

        [Fact]
        public void J1_FlagCombinationsAndOrder()
        {
            // Two members OR-ed together form a combination, so DeliveryDocumentStatus is used as
            // a flags enum.
            var status = DeliveryDocumentStatus.Draft | DeliveryDocumentStatus.Accepted;

            // The string attribute of a combination joins the texts of each set flag with ", ".
            Assert.Equal("Projekt, Zaakceptowany", status.GetEnumStringAttribute());
            Assert.Equal(3, DeliveryDocumentStatus.Accepted.GetOrder());
            // GetOrder gives 3 for the single Accepted flag but -1 for a combination, which has no
            // single order.
            Assert.Equal(-1, status.GetOrder());
            // HasAllOf needs every bit of its argument, whereas Has needs any one of them: Draft
            // alone satisfies Has even though Invalid is absent. HasOnly fails because Accepted is
            // set as well.
            Assert.True(status.HasAllOf(DeliveryDocumentStatus.Draft));
            Assert.False(status.HasAllOf(DeliveryDocumentStatus.Draft | DeliveryDocumentStatus.Invalid));
            Assert.True(status.Has(DeliveryDocumentStatus.Draft | DeliveryDocumentStatus.Invalid));
            Assert.False(status.HasOnly(DeliveryDocumentStatus.Draft));
            Assert.True(TypKanalu.Epuap.In(new[] { TypKanalu.Seap, TypKanalu.Epuap }));
            // In compares the value against the listed items, and a boxed int 3 is not counted as
            // a match.
            Assert.False(TypKanalu.Epuap.In(new object[] { 3 }));
        }

        [Fact]
        public void J1_UnknownTextThrowsEnumNotFound()
        {
            // Each ParseBy lookup that finds no matching text throws EnumNotFoundException, whose
            // message quotes the text and the enum type name.
            Assert.Throws<EnumNotFoundException>(() => EnumHelper.ParseByDbName<TypKanalu>("s"));
            Assert.Throws<EnumNotFoundException>(() => EnumHelper.ParseByEnumStringAttribute<TypKanalu>("SEAP"));
            Assert.Throws<EnumNotFoundException>(() => EnumHelper.ParseByXmlEnumAttribute<UnavailabilityOperation>("Create"));
            var e = Assert.Throws<EnumNotFoundException>(() => EnumHelper.ParseByElementName<EnvelopeMessageType>("EMCSToTrader"));
            Assert.Equal("Nie znaleziono wartości 'EMCSToTrader' w enumeracji EnvelopeMessageType!", e.Message);
            // ParseByName fails differently from the other parsers: a wrong-case name such as
            // "seap" raises ArgumentException instead.
            Assert.Throws<System.ArgumentException>(() => EnumHelper.ParseByName<TypKanalu>("seap"));
        }
    }
}
