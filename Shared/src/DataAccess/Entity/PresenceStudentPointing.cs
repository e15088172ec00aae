/*
 * Holds one student's attendance pointing against an attendance book detail and derives display
 * values from its raw columns. PointingDate formats the pointing time against the day of the
 * linked book detail, and asks DbManager for that day when the navigation can no longer be read.
 * PointedWith and PointingType turn stored text codes into enums: the first logs unknown text and
 * returns null, the second throws. PointingWithStr builds on PointedWith to give a French label
 * for the capture mode.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Manager;
using System;

namespace Shared.DataAccess.Entity
{
    public class PresenceStudentPointing
    {
        public long id { get; set; }

        public string code { get; set; }

        public DateTime? pointingDate { get; set; }

        public long enrollmentId { get; set; }

        public long attendanceBookDetailId { get; set; }

        public long? teacherId { get; set; }

        public string pointingType { get; set; }

        public string justification { get; set; }

        public DateTime? justificationDate { get; set; }

        public string pointingWith { get; set; }

        public TimeSpan? entryTime { get; set; }

        public TimeSpan? exitTime { get; set; }

        public string location { get; set; }

        public string description { get; set; }

        public string notes { get; set; }

        public DateTime createdAt { get; set; }

        public DateTime? updatedAt { get; set; }

        public long createdBy { get; set; }

        public long? updatedBy { get; set; }

        public virtual Employee Employee { get; set; }

        public virtual Enrollment Enrollment { get; set; }

        public virtual StudentAttendanceBookDetail StudentAttendanceBookDetail { get; set; }

        public virtual User User { get; set; }

        public virtual User User1 { get; set; }
        /// <summary>
        /// Null when no pointingDate is stored; only the Date parts are compared, so the time of
        /// day never changes which format is chosen.
        /// </summary>
        public string PointingDate
        {
            get
            {
                string pointingDateStr = null;
                if (pointingDate.HasValue)
                {
                    DateTime? dateSeanceJour = null;
                    try
                    {
                        // Reading the lazy navigation after its context is disposed throws
                        // ObjectDisposedException; the catch then asks DbManager.GetDateJournalPPP
                        // for the day, passing this pointing's own id rather than
                        // attendanceBookDetailId. Only that exception is caught, so a null
                        // navigation still throws NullReferenceException.
                        dateSeanceJour = StudentAttendanceBookDetail.attendanceDate;
                    }
                    catch (ObjectDisposedException)
                    {
                        dateSeanceJour = DbManager.GetDateJournalPPP(this.id);
                    }

                    if (dateSeanceJour != null)
                    {
                        // Example: a pointing at 08:05 on the book date gives the culture's short
                        // time such as 08:05, while one made on another day gives short date plus
                        // time such as day/month/year 08:05 under a French culture.
                        if (pointingDate.Value.Date == dateSeanceJour.Value.Date)
                        {
                            pointingDateStr = pointingDate.Value.ToString("t");
                        }
                        else
                        {
                            pointingDateStr = pointingDate.Value.ToString("g");
                        }
                    } 
                    else
                    {
                        // With no book date to compare against, only the time is shown.
                        pointingDateStr = pointingDate.Value.ToString("t");
                    }   
                }
                return pointingDateStr;
            }
        }
        public string JustificationDate
        {
            get
            {
                string justificationDateStr = null;
                if (justificationDate.HasValue)
                {
                    // Current culture's general short date and time, with no same-day shortening
                    // as in PointingDate.
                    justificationDateStr = justificationDate.Value.ToString("g");
                }
                return justificationDateStr;
            }
        }

        public PresenceStudentPointingWith? PointedWith
        {
            get
            {
                PresenceStudentPointingWith? presenceStudentPointingWith = null;
                // Null, empty or blank text returns null without logging; non-blank text outside
                // the four known codes is logged and also yields null, so callers cannot tell the
                // two cases apart.
                if (!string.IsNullOrWhiteSpace(pointingWith))
                {
                    // Trimmed but case-sensitive, so values like Card or MANUAL fall to the logged
                    // default.
                    switch (pointingWith.Trim())
                    {
                        case "manual":
                            presenceStudentPointingWith = PresenceStudentPointingWith.Manual;
                            break;
                        case "card":
                            presenceStudentPointingWith = PresenceStudentPointingWith.Card;
                            break;
                        case "facial-recognition":
                            presenceStudentPointingWith = PresenceStudentPointingWith.FacialRecognition;
                            break;
                        case "finger-print":
                            presenceStudentPointingWith = PresenceStudentPointingWith.FingerPrint;
                            break;
                        default:
                            ExceptionLogger.Log(new CustomException($"Pointage non pris en charge !", 
                                CustomExceptionType.Unsupported));
                            break;
                    }
                }
                return presenceStudentPointingWith;
            }
        }


        public PresenceStudentPointingType PointingType
        {
            get
            {
                // Unlike PointedWith this is strict: a null, blank or unknown code throws
                // CustomException, so callers reading it on such rows must handle the exception;
                // Trim lets padded codes such as "P " match.
                switch (pointingType?.Trim())
                {
                    case "P":
                        return PresenceStudentPointingType.Present;
                    case "A":
                        return PresenceStudentPointingType.Absent;
                    case "J":
                        return PresenceStudentPointingType.Justification;
                    default:
                        throw new CustomException($"Type de pointage non pris en charge !",
                                CustomExceptionType.Unsupported);
                }
            }
        }

        public string PointingWithStr
        {
            get
            {
                // "---" is returned whenever PointedWith is null, which covers both an empty
                // column and an unrecognised code.
                var presenceStudentPointingWith = "---";
                if (PointedWith != null)
                {
                    switch (PointedWith)
                    {
                        case PresenceStudentPointingWith.Manual:
                            presenceStudentPointingWith = "Manuel";
                            break;
                        case PresenceStudentPointingWith.Card:
                            presenceStudentPointingWith = "Carte";
                            break;
                        case PresenceStudentPointingWith.FacialRecognition:
                            presenceStudentPointingWith = "Reconnaissance faciale";
                            break;
                        case PresenceStudentPointingWith.FingerPrint:
                            presenceStudentPointingWith = "Empreinte digitale";
                            break;
                        default:
                            ExceptionLogger.Log(new CustomException($"Mode de prise de pointage non pris en charge !",
                                CustomExceptionType.Unsupported));
                            break;
                    }
                }
                return presenceStudentPointingWith;
            }
        }
    }
}
