/*
 * Checks DateTimeHelper's date arithmetic and its conversions between UTC and Central European
 * time. The tests run under a class fixture that sets the process time zone, so local-time results
 * are predictable.
 */
using System;
using Xunit;

namespace Gallatro.Emcs.Common.Common.Tests
{
    /// <summary>
    /// Sets the local time zone to Central European time (TZ, read by Mono) for the conversions,
    /// and restores it afterwards.
    /// </summary>
    public sealed class CentralEuropeanTime : IDisposable
    {
        /// <summary>
        /// Holds the TZ value found before the fixture ran, possibly null, so that Dispose can put
        /// it back.
        /// </summary>
        private readonly string previous = Environment.GetEnvironmentVariable("TZ");

        public CentralEuropeanTime()
        {
            Environment.SetEnvironmentVariable("TZ", "Europe/Warsaw");
            // TimeZoneInfo caches the local zone, so the cache is cleared to make the new TZ take
            // effect.
            TimeZoneInfo.ClearCachedData();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("TZ", previous);
            // Clearing again here makes later tests see the restored zone instead of the cached
            // one.
            TimeZoneInfo.ClearCachedData();
        }
    }

    public class J14DateTimeTests : IClassFixture<CentralEuropeanTime>
    {
        private static readonly DateTime SummerNoonUtc = new DateTime(2024, 7, 1, 12, 0, 0, DateTimeKind.Utc);
        /// <summary>
        /// Summer time is UTC+2, so this Unspecified-kind value is the same instant as UTC noon.
        /// </summary>
        private static readonly DateTime SummerNoonLocal = new DateTime(2024, 7, 1, 14, 0, 0);

        [Fact]
        public void J14_MergeStartEndDayOfWeekAndTime()
        {
            var date = new DateTime(2024, 2, 29, 8, 1, 2);
            var time = new DateTime(2000, 1, 1, 23, 45, 6, 789);

            // The date part comes from the first argument and the full time of day, milliseconds
            // included, from the second.
            Assert.Equal(new DateTime(2024, 2, 29, 23, 45, 6, 789), DateTimeHelper.MergeDateAndTime(date, time));
            Assert.Equal(new DateTime(2024, 2, 29), DateTimeHelper.StartOfDay(date));
            // EndOfDay is the last millisecond of the day, 23:59:59.999.
            Assert.Equal(new DateTime(2024, 2, 29, 23, 59, 59, 999), DateTimeHelper.EndOfDay(date));
            // Day numbers run from 1 for Monday to 7 for Sunday, and 0 is not supported.
            Assert.Equal(DayOfWeek.Sunday, DateTimeHelper.GetDayOfWeek("7"));
            Assert.Equal(DayOfWeek.Monday, DateTimeHelper.GetDayOfWeek("1"));
            Assert.Throws<NotSupportedException>(() => DateTimeHelper.GetDayOfWeek("0"));
            // Exactly four digits are required (HHmm): "0930" gives 9:30, while "930" throws.
            Assert.Equal(new TimeSpan(9, 30, 0), DateTimeHelper.GetTimeSpan("0930"));
            Assert.Throws<NotSupportedException>(() => DateTimeHelper.GetTimeSpan("930"));
        }

        [Fact]
        public void J14_CentralEuropeanAndUtc()
        {
            Assert.Equal(SummerNoonUtc, DateTimeHelper.GetUtcFromCentralEuropan(SummerNoonLocal));
            Assert.Equal(SummerNoonLocal, DateTimeHelper.GetCentralEuropanFromUtc(SummerNoonUtc));
            // In winter the offset is one hour, so 12:00 UTC becomes 13:00.
            Assert.Equal(new DateTime(2024, 1, 1, 13, 0, 0), DateTimeHelper.GetCentralEuropanFromUtc(new DateTime(2024, 1, 1, 12, 0, 0)));
        }

        [Fact]
        public void J14_ConversionsByZoneName()
        {
            var unspecifiedNoon = new DateTime(2024, 7, 1, 12, 0, 0);

            // "LOCAL" treats the Unspecified value as UTC and shifts it to local time, 12:00 to
            // 14:00. "UTC" and any other name return the value unchanged.
            Assert.Equal(SummerNoonLocal, DateTimeHelper.ConvertDateTimeToTimeZone(unspecifiedNoon, "LOCAL"));
            Assert.Equal(unspecifiedNoon, DateTimeHelper.ConvertDateTimeToTimeZone(unspecifiedNoon, "UTC"));
            Assert.Equal(unspecifiedNoon, DateTimeHelper.ConvertDateTimeToTimeZone(unspecifiedNoon, "other"));
            // A Local-kind value requested in "UTC" is converted, 14:00 back to 12:00.
            Assert.Equal(SummerNoonUtc, DateTimeHelper.ConvertDateTimeToTimeZone(DateTime.SpecifyKind(SummerNoonLocal, DateTimeKind.Local), "UTC"));

            Assert.Equal(SummerNoonUtc, DateTimeHelper.ConvertDateTimeFromTimeZoneToUTC(SummerNoonLocal, "LOCAL"));
            // ConvertDateTimeFromTimeZoneToUTC treats both "LOCAL" and an unknown name as local
            // time, while "UTC" returns the value as it is.
            Assert.Equal(SummerNoonUtc, DateTimeHelper.ConvertDateTimeFromTimeZoneToUTC(SummerNoonLocal, "other"));
            Assert.Equal(SummerNoonUtc, DateTimeHelper.ConvertDateTimeFromTimeZoneToUTC(SummerNoonUtc, "UTC"));
        }
    }
}
