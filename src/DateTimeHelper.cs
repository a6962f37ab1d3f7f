/*
 * Static date and time helpers: merging a date with a time of day, converting between UTC and the
 * machine's local zone, clamping a value to the start or end of its day, and parsing compact day
 * and hour codes. Every conversion uses TimeZoneInfo.Local, so the Central European results in the
 * method names hold only when the host runs in that zone. The two methods that take a timeZone
 * string choose the source zone from DateTime.Kind and send any unrecognised string, null
 * included, to their default branch.
 */
using System;

namespace Gallatro.Emcs.Common.Common
{
    public static class DateTimeHelper
    {
        /// <summary>
        /// Midnight at the start of 31 December 9999; it is not DateTime.MaxValue, because its time
        /// part is zero.
        /// </summary>
        public static readonly DateTime DefaultValidTo = new DateTime(9999, 12, 31);

        /// <summary>
		/// Scala ze sobą czas i datę podane jako argument
		/// </summary>
		/// <param name="date">Data do argumentu</param>
		/// <param name="time">Czas do argumentu</param>
		/// <returns>Scalony czas i data</returns>
		public static DateTime MergeDateAndTime(DateTime date, DateTime time)
        {
            // The result has DateTimeKind.Unspecified whatever the kinds of the inputs, and any
            // part of time below a millisecond is dropped.
            return new DateTime(date.Year, date.Month, date.Day, time.Hour, time.Minute, time.Second, time.Millisecond);
        }

        /// <summary>
        /// Method returns the date and time in UTC from the local (Central European) time.
        /// </summary>
        /// <param name="ceuDate">DateTime as CET/CEST time</param>
        /// <returns>Date and time in UTC</returns>
        public static DateTime GetUtcFromCentralEuropan(DateTime ceuDate)
        {
            // Resetting the kind to Unspecified lets ConvertTimeToUtc read the ticks as local
            // wall-clock time, and avoids the exception it raises when a Utc-kind value is paired
            // with a non-UTC source zone.
            ceuDate = new DateTime(ceuDate.Ticks, DateTimeKind.Unspecified);
            var cetZone = TimeZoneInfo.Local;
            return TimeZoneInfo.ConvertTimeToUtc(ceuDate, cetZone);
        }

        /// <summary>
        /// Method returns the date and time in the local (Central European) time zone from UTC time.
        /// </summary>
        /// <param name="utcDate">DateTime as UTC time</param>
        /// <returns>Date and time in the local (Central European) time zone</returns>
        public static DateTime GetCentralEuropanFromUtc(DateTime utcDate)
        {
            // Forcing Utc kind makes the ticks count as UTC even when the value arrived marked
            // Local; on a CET/CEST host, 12:00 UTC becomes 13:00 in winter and 14:00 in summer.
            utcDate = new DateTime(utcDate.Ticks, DateTimeKind.Utc);
            var cetZone = TimeZoneInfo.Local;
            return TimeZoneInfo.ConvertTimeFromUtc(utcDate, cetZone);
        }

        /// <summary>
        /// Same result as dateTime.Date: the time part is removed and the input's Kind is kept.
        /// </summary>
        public static DateTime StartOfDay(DateTime dateTime)
        {
            //dateTime.Subtract(dateTime.TimeOfDay) - cut time of dateTime
            dateTime = dateTime.Subtract(dateTime.TimeOfDay);
            return dateTime;
        }

        public static DateTime EndOfDay(DateTime dateTime)
        {
            //dateTime - cut time of dateTime
            dateTime = dateTime.Subtract(dateTime.TimeOfDay);

            //AddHours - change dateTime by add to it hours, min, sec and ms
            dateTime = dateTime.AddHours(23);
            dateTime = dateTime.AddMinutes(59);
            dateTime = dateTime.AddSeconds(59);
            // Ends at 23:59:59.999 of the same day, one millisecond before the next midnight;
            // ticks finer than a millisecond after that are not covered.
            dateTime = dateTime.AddMilliseconds(999);
            return dateTime;
        }

        /// <summary>
        /// Maps "1" to Monday through "7" to Sunday, which differs from the DayOfWeek enum values,
        /// where Sunday is 0; any other string, null included, throws NotSupportedException.
        /// </summary>
        public static DayOfWeek GetDayOfWeek(string s)
        {
            if ("1".Equals(s))
            {
                return DayOfWeek.Monday;
            }
            else if ("2".Equals(s))
            {
                return DayOfWeek.Tuesday;
            }
            else if ("3".Equals(s))
            {
                return DayOfWeek.Wednesday;
            }
            else if ("4".Equals(s))
            {
                return DayOfWeek.Thursday;
            }
            else if ("5".Equals(s))
            {
                return DayOfWeek.Friday;
            }
            else if ("6".Equals(s))
            {
                return DayOfWeek.Saturday;
            }
            else if ("7".Equals(s))
            {
                return DayOfWeek.Sunday;
            }
            else
            {
                throw new NotSupportedException(string.Format("Value {0} can not be parsed as a DayOfWeek", s));
            }
        }

        public static TimeSpan GetTimeSpan(string s)
        {
            if (s == null || s.Length != 4)
            {
                throw new NotSupportedException(string.Format("Value {0} can not be parsed as a TimeSpan", s));
            }
            // Turns HHMM into HH:MM, so "0830" becomes 08:30; non-digit characters make
            // TimeSpan.Parse throw.
            var str = s.Substring(0, 2) + ":" + s.Substring(2, 2);
            return TimeSpan.Parse(str);
        }

        public static DateTime ConvertDateTimeToTimeZone(DateTime dateTime, string timeZone)
        {
            switch (timeZone)
            {
                case "LOCAL":
                    // Utc and Unspecified inputs alike are read as UTC and shifted to local time.
                    if (dateTime.Kind == DateTimeKind.Local)
                    {
                        return TimeZoneInfo.ConvertTime(dateTime, TimeZoneInfo.Local, TimeZoneInfo.Local);
                    }
                    else
                    {
                        return TimeZoneInfo.ConvertTime(dateTime, TimeZoneInfo.Utc, TimeZoneInfo.Local);
                    };
                case "UTC": //default
                default:
                    // Also taken for null or unknown zone names; Utc and Unspecified inputs come
                    // back as UTC without any shift.
                    if (dateTime.Kind == DateTimeKind.Local)
                    {
                        return TimeZoneInfo.ConvertTime(dateTime, TimeZoneInfo.Local, TimeZoneInfo.Utc);
                    }
                    else
                    {
                        return TimeZoneInfo.ConvertTime(dateTime, TimeZoneInfo.Utc, TimeZoneInfo.Utc);
                    };
            }
        }

        public static DateTime ConvertDateTimeFromTimeZoneToUTC(DateTime dateTime, string timeZone)
        {
            switch (timeZone)
            {
                case "UTC":
                    if (dateTime.Kind == DateTimeKind.Local)
                    {
                        return TimeZoneInfo.ConvertTime(dateTime, TimeZoneInfo.Local, TimeZoneInfo.Utc);
                    }
                    else
                    {
                        return TimeZoneInfo.ConvertTime(dateTime, TimeZoneInfo.Utc, TimeZoneInfo.Utc);
                    };
                case "LOCAL":
                default:
                    // For "LOCAL" and any unknown name, both Utc and Unspecified inputs are
                    // relabelled Local before conversion, so a Utc-kind value is shifted as if its
                    // ticks were local wall-clock time.
                    if (dateTime.Kind == DateTimeKind.Local)
                    {
                        return TimeZoneInfo.ConvertTime(dateTime, TimeZoneInfo.Local, TimeZoneInfo.Utc);
                    }
                    else
                    {
                        var localDateTime = DateTime.SpecifyKind(dateTime, DateTimeKind.Local);
                        return TimeZoneInfo.ConvertTime(localDateTime, TimeZoneInfo.Local, TimeZoneInfo.Utc);
                    };
            }
        }
    }
}
