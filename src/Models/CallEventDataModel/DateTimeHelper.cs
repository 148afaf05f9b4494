/*
 * Extends DateTime? with a UTC conversion that returns DateTime.MinValue when the value is null.
 */
using System;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel
{
    public static class DateTimeHelper
    {
        public static DateTime ToUtcDateTime(this DateTime? dt)
        {
            if (dt.HasValue)
            {
                DateTime datetime = dt.Value;
                // Without this relabeling, ConvertTimeToUtc would treat an Unspecified value as
                // local time and shift it. With it, 10:00 Unspecified returns as 10:00 Utc.
                if (datetime.Kind == DateTimeKind.Unspecified)
                {
                    datetime = DateTime.SpecifyKind(datetime, DateTimeKind.Utc);
                }

                return TimeZoneInfo.ConvertTimeToUtc(datetime);
            }
            return DateTime.MinValue;
        }
    }
}
