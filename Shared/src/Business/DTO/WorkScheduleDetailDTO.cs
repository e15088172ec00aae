/*
 * Keeps one weekday's work hours as nullable TimeSpan values and mirrors each one as an "hh:mm"
 * string property for text binding. SetData fills every field from a WorkScheduleDetail entity,
 * and the constructors set at most DayNo.
 */
using Shared.Common.Extension;
using Shared.DataAccess.Entity;
using System;
using Shared.Common.Utility;

namespace Shared.Business.DTO
{
    public class WorkScheduleDetailDTO
    {
        public byte DayNo { get; set; }

        public TimeSpan? EntryTime { get; set; }
        public TimeSpan? ExitTime { get; set; }
        public TimeSpan? BreakDuration { get; set; }
        public TimeSpan? BreakStartTime { get; set; }
        public TimeSpan? BreakEndTime { get; set; }
        public string Notes { get; set; }

        /// <summary>
        /// Any DayNo outside 1 to 7, including the default 0 from the parameterless constructor,
        /// shows "-" rather than reaching Helper.
        /// </summary>
        public string DayStr => DayNo >= 1 && DayNo <= 7 ? Helper.GetDayStringByDayNum(DayNo).UpperCaseFirst() : "-";
        public string EntryTimeStr
        {
            // The hh\:mm format drops the days part, so a value of 1.02:30 reads "02:30".
            get => EntryTime.HasValue ? EntryTime.Value.ToString(@"hh\:mm") : string.Empty;
            // Any text TryParse rejects, including null, clears the value. A bare "8" parses as
            // eight days, which the getter then shows as "00:00".
            set => EntryTime = TimeSpan.TryParse(value, out var result) ? result : (TimeSpan?)null;
        }
        public string ExitTimeStr
        {
            get => ExitTime.HasValue ? ExitTime.Value.ToString(@"hh\:mm") : string.Empty;
            set => ExitTime = TimeSpan.TryParse(value, out var result) ? result : (TimeSpan?)null;
        }
        public string BreakStartTimeStr
        {
            get => BreakStartTime.HasValue ? BreakStartTime.Value.ToString(@"hh\:mm") : string.Empty;
            set => BreakStartTime = TimeSpan.TryParse(value, out var result) ? result : (TimeSpan?)null;
        }
        public string BreakEndTimeStr
        {
            get => BreakEndTime.HasValue ? BreakEndTime.Value.ToString(@"hh\:mm") : string.Empty;
            set => BreakEndTime = TimeSpan.TryParse(value, out var result) ? result : (TimeSpan?)null;
        }
        public string BreakDurationStr
        {
            get => BreakDuration.HasValue ? BreakDuration.Value.ToString(@"hh\:mm") : string.Empty;
            set => BreakDuration = TimeSpan.TryParse(value, out var result) ? result : (TimeSpan?)null;
        }

        /// <summary>
        /// Stays "N/A" only until SetData copies the entity's code over it.
        /// </summary>
        public string Code { get; set; } = "N/A";

        public WorkScheduleDetailDTO() { }

        public WorkScheduleDetailDTO(byte dayNo)
        {
            DayNo = dayNo;
        }

        /// <summary>
        /// Overwrites all eight fields, including Code and Notes, with whatever the entity holds.
        /// </summary>
        public void SetData(WorkScheduleDetail workScheduleDetail)
        {
            Code = workScheduleDetail.code;
            DayNo = workScheduleDetail.dayOfWeek;
            EntryTime = workScheduleDetail.entryTime;
            ExitTime = workScheduleDetail.exitTime;
            BreakDuration = workScheduleDetail.breakDuration;
            BreakStartTime = workScheduleDetail.breakStartTime;
            BreakEndTime = workScheduleDetail.breakEndTime;
            Notes = workScheduleDetail.notes;
        }
    }


}
