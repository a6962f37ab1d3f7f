/*
 * Checks the stored codes of movement, delivery document and welcome message statuses, which must
 * round-trip for every member. It also checks SqlLogicOperatorHelper's operator texts, the welcome
 * message dictionary and display names, and the two-way mapping between excise product categories
 * and their groups.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Gallatro.Emcs.Common.Common.Tests
{
    public class J15StatusCodeTests
    {
        [Fact]
        public void J15_EveryStatusMapsBothWays()
        {
            foreach (MovementStatus status in Enum.GetValues(typeof(MovementStatus)))
            {
                // The loop walks every defined member, so adding a status without a stored code
                // fails here.
                Assert.Equal(status, status.GetDbName().ToMovementStatus());
            }
            foreach (DeliveryDocumentStatus status in Enum.GetValues(typeof(DeliveryDocumentStatus)))
            {
                Assert.Equal(status, DeliveryDocumentStatusHelper.ToDeliveryDocumentStatus(DeliveryDocumentStatusHelper.GetDbName(status)));
            }
            foreach (WelcomeMessageStatus status in Enum.GetValues(typeof(WelcomeMessageStatus)))
            {
                Assert.Equal(status, WelcomeMessageStatusHelper.ToWelcomeMessageStatus(WelcomeMessageStatusHelper.GetDbName(status)));
            }
            // Stored codes are upper case with underscores.
            Assert.Equal("ACCEPTED_FOR_EXPORT", MovementStatus.AcceptedForExport.GetDbName());
            Assert.Equal(DeliveryDocumentStatus.InDelivery, "IN_DELIVERY".ToDeliveryDocumentStatus());
            Assert.Equal("=", SqlLogicOperatorHelper.GetValue(SqlLogicOperator.Equal));
            Assert.Equal("<>", SqlLogicOperatorHelper.GetValue(SqlLogicOperator.NotEqual));
        }

        [Fact]
        public void J15_UnknownCodeThrows()
        {
            // The lookup is case-sensitive, and unknown codes throw KeyNotFoundException.
            Assert.Throws<KeyNotFoundException>(() => "accepted".ToMovementStatus());
            Assert.Throws<KeyNotFoundException>(() => "CLOSED_IMPORT".ToMovementStatus());
            Assert.Throws<KeyNotFoundException>(() => "X".ToDeliveryDocumentStatus());
            Assert.Throws<KeyNotFoundException>(() => "o".ToWelcomeMessageStatus());
            // A flag combination has no stored code of its own.
            Assert.Throws<KeyNotFoundException>(() => (MovementStatus.Draft | MovementStatus.Accepted).GetDbName());
            // Only the defined operators have a text, so a cast value of 2 throws.
            Assert.Throws<KeyNotFoundException>(() => SqlLogicOperatorHelper.GetValue((SqlLogicOperator)2));
        }

        [Fact]
        public void J15_WelcomeMessageDictionaryAndNames()
        {
            // The dictionary is keyed by stored code, and its values are the display names.
            Assert.Equal(new Dictionary<string, string> { { "O", "Opublikowany" }, { "N", "Nie opublikowany" } }, WelcomeMessageStatusHelper.GetDictionary());
            // GetEnumName also accepts the stored code as a string.
            Assert.Equal("Nie opublikowany", "N".GetEnumName());
            Assert.Equal("Opublikowany", WelcomeMessageStatus.Published.GetEnumName());
            Assert.Equal("Not published", WelcomeMessageStatus.NotPublished.GetEnumEnName());
        }

        [Fact]
        public void J15_ExciseGroupsBothWays()
        {
            // Group A expands to four categories, E and T expand to themselves, and lowercase
            // input gives an empty result.
            Assert.Equal(new[] { "B", "I", "S", "W" }, ExciseProductCategoryHelper.GetExciseProductCategory("A"));
            Assert.Equal(new[] { "E" }, ExciseProductCategoryHelper.GetExciseProductCategory("E"));
            Assert.Equal(new[] { "T" }, ExciseProductCategoryHelper.GetExciseProductCategory("T"));
            Assert.Empty(ExciseProductCategoryHelper.GetExciseProductCategory("a"));
            // The reverse mapping gives W's group A and leaves E and T as their own groups.
            // Unknown lowercase input returns an empty string rather than throwing.
            Assert.Equal("A", ExciseProductCategoryHelper.GetExciseProductCategoryType("W"));
            Assert.Equal("E", ExciseProductCategoryHelper.GetExciseProductCategoryType("E"));
            Assert.Equal("T", ExciseProductCategoryHelper.GetExciseProductCategoryType("T"));
            Assert.Equal(string.Empty, ExciseProductCategoryHelper.GetExciseProductCategoryType("w"));
        }
    }
}
