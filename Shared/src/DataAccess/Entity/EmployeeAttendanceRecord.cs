using System;
using Newtonsoft.Json;
using Shared.Common.Enumeration;
using Shared.Common.Extension;

namespace Shared.DataAccess.Entity
{
    /// <summary>
    /// ✅ Classe représentant les enregistrements de présence journalière des employés
    /// </summary>
    public class EmployeeAttendanceRecord
    {
        // Primitive properties
        public int id { get; set; }
        public string code { get; set; }
        public long attendanceId { get; set; }
        public long employeeId { get; set; }
        public string pointingType { get; set; }
        public TimeSpan? expectedEntryTime { get; set; }
        /// <summary>
        /// Times are kept as time-of-day spans; the display strings below format them as hours and
        /// minutes and show N/A when null.
        /// </summary>
        public TimeSpan? entryTime { get; set; }
        public TimeSpan? expectedExitTime { get; set; }
        public TimeSpan? exitTime { get; set; }
        public TimeSpan? latetime { get; set; }
        /// <summary>
        /// The hh format shows only the hours component, so a span of one day or more loses its
        /// days, e.g. 25:30 displays as 01:30.
        /// </summary>
        public TimeSpan? workedtime { get; set; }
        public TimeSpan? expectedBreakDuration { get; set; }
        public TimeSpan? breakDuration { get; set; }
        public TimeSpan? overtime { get; set; }
        /// <summary>
        /// Tells whether a justification exists; justificationReason and justificationDate remain
        /// optional alongside it.
        /// </summary>
        public bool hasJustification { get; set; }
        public string justificationReason { get; set; }
        public Nullable<System.DateTime> justificationDate { get; set; }
        public string pointingMode { get; set; }
        public string observation { get; set; }
        public System.DateTime createdAt { get; set; }
        public long createdBy { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }
        public Nullable<long> updatedBy { get; set; }


        /// <summary>
        /// Computed display members carry JsonIgnore so they are not serialized alongside the
        /// stored fields.
        /// </summary>
        [JsonIgnore]
        public bool IsPresent => PointingType == EmployeeAttendanceRecordPointingType.Present;

        /// <summary>
        /// Formatte l'heure pour l'affichage: HH:mm
        /// </summary>
        [JsonIgnore]
        public string EntryStr => entryTime?.ToString(@"hh\:mm") ?? "N/A";

        /// <summary>
        /// Formatte l'heure pour l'affichage: HH:mm
        /// </summary>
        [JsonIgnore]
        public string ExitStr => exitTime?.ToString(@"hh\:mm") ?? "N/A";

        /// <summary>
        /// Formatte l'heure pour l'affichage: HH:mm
        /// </summary>
        [JsonIgnore]
        public string WorkedTimeStr => workedtime?.ToString(@"hh\:mm") ?? "N/A";

        /// <summary>
        /// Formatte l'heure pour l'affichage: HH:mm
        /// </summary>
        [JsonIgnore]
        public string OvertimeStr => overtime?.ToString(@"hh\:mm") ?? "N/A";

        /// <summary>
        /// Formatte l'heure pour l'affichage: HH:mm
        /// </summary>
        [JsonIgnore]
        public string BreakDurationStr => breakDuration?.ToString(@"hh\:mm") ?? "N/A";

        /// <summary>
        /// Formatte l'heure pour l'affichage: HH:mm
        /// </summary>
        [JsonIgnore]
        public string LatetimeStr => latetime?.ToString(@"hh\:mm") ?? "N/A";

        /// <summary>
        /// Formatte l'heure pour l'affichage: HH:mm
        /// </summary>

        [JsonIgnore]
        public string ExpectedEntryTimeStr => expectedEntryTime?.ToString(@"hh\:mm") ?? "N/A";

        /// <summary>
        /// Formatte l'heure pour l'affichage: HH:mm
        /// </summary>
        [JsonIgnore]
        public string ExpectedExitTimeStr => expectedExitTime?.ToString(@"hh\:mm") ?? "N/A";

        /// <summary>
        /// Formatte l'heure pour l'affichage: HH:mm
        /// </summary>
        [JsonIgnore]
        public string ExpectedBreakDurationStr => expectedBreakDuration?.ToString(@"hh\:mm") ?? "N/A";

        /// <summary>
        /// Typed view over the stored pointingType string; the setter rewrites that string, so both
        /// always describe the same value.
        /// </summary>
        public EmployeeAttendanceRecordPointingType PointingType 
        { 
            // Conversion depends on FromDbValue; a null or unknown stored string maps to whatever
            // that extension returns.
            get => pointingType.FromDbValue<EmployeeAttendanceRecordPointingType>();
            // If GetDbValue yields null, pointingType is stored as null rather than an empty
            // string.
            set => pointingType = value.GetDbValue()?.ToString();
        }


        #region Relationships (Navigation Properties)
        // Navigation properties for virtual members
        public virtual Employee Employee { get; set; }
        public virtual EmployeeAttendanceLog EmployeeAttendanceLog { get; set; }
        public virtual User CreatedByUser { get; set; }
        public virtual User UpdatedByUser { get; set; }

        #endregion

       

    }
}
