/*
 * Entity pairing a school class (schoolClassId, reachable through SchoolClass) with an abdId
 * value, plus a three-state isActive flag, text fields, timestamps and a
 * StudentAttendanceBookDetail navigation.
 */
using System;

namespace Shared.DataAccess.Entity;

public class StudentAttendanceSchoolClass
{
    public long id { get; set; }

    public string code { get; set; }

    public long schoolClassId { get; set; }

    public long abdId { get; set; }

    public bool? isActive { get; set; }

    public string description { get; set; }

    public string notes { get; set; }

    public DateTime createdAt { get; set; }

    public DateTime? updatedAt { get; set; }

    public virtual SchoolClass SchoolClass { get; set; }

    public virtual StudentAttendanceBookDetail StudentAttendanceBookDetail { get; set; }
}
