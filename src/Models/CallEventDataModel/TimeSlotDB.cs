/*
 * Describes a time slot on a day of the week, with an optional active flag and start and end times
 * kept as text.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Campaigns.Contract.Models.CallEventDataModel;

[DataContract]
public class TimeSlotDB
{
    [DataMember(Order = 1)]
    public string DayOfTheWeek { get; set; } = string.Empty;

    [DataMember(Order = 2)]
    public bool? IsActive { get; set; }

    /// <summary>
    /// Times are plain strings; nothing here checks their format or that the start comes before the
    /// end.
    /// </summary>
    [DataMember(Order = 3)]
    public string StartTime { get; set; } = string.Empty;

    [DataMember(Order = 4)]
    public string EndTime { get; set; } = string.Empty;
}
