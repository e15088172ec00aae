#region Usings

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#endregion

namespace Shared.DataAccess.Entity;

/// <summary>
/// One weekday of a work schedule, keyed by dayOfWeek within workScheduleId. Every time is
/// nullable, so a day may carry no hours at all. A break may be given either as a duration or as
/// start and end times; nothing here enforces that they agree.
/// </summary>
public class WorkScheduleDetail
{
    /// <inheritdoc cref="id" />
    public long id { get; set; }

    /// <inheritdoc cref="code" />
    public string code { get; set; }

    /// <inheritdoc cref="workScheduleId" />
    public long workScheduleId { get; set; }

    /// <inheritdoc cref="dayOfWeek" />
    public byte dayOfWeek { get; set; }

    /// <inheritdoc cref="entryTime" />
    public TimeSpan? entryTime { get; set; }

    /// <inheritdoc cref="exitTime" />
    public TimeSpan? exitTime { get; set; }

    /// <inheritdoc cref="breakDuration" />
    public TimeSpan? breakDuration { get; set; }

    /// <inheritdoc cref="breakStartTime" />
    public TimeSpan? breakStartTime { get; set; }

    /// <inheritdoc cref="breakEndTime" />
    public TimeSpan? breakEndTime { get; set; }

    /// <inheritdoc cref="notes" />
    public string notes { get; set; }

    /// <inheritdoc cref="createdAt" />
    public DateTime createdAt { get; set; }

    /// <inheritdoc cref="updatedAt" />
    public DateTime? updatedAt { get; set; }

    /// <summary>
    /// Clé étrangère vers le calendrier de travail
    /// </summary>
    [ForeignKey(nameof(WorkScheduleDetail.workScheduleId))]
    public virtual WorkSchedule WorkSchedule { get; set; }
}
