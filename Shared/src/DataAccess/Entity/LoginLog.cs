/*
 * LoginLog entity: one user login record with its date, IP address, device and browser details,
 * and optional logout date and session duration, linked to its User.
 */
using System;

namespace Shared.DataAccess.Entity;

public class LoginLog
{
    public long id { get; set; }

    public DateTime loginDate { get; set; }

    public string ipAddress { get; set; }

    public long userId { get; set; }

    public DateTime? logoutDate { get; set; }

    public int? sessionDuration { get; set; }

    public string deviceType { get; set; }

    public string browser { get; set; }

    public string operatingSystem { get; set; }

    public DateTime createdAt { get; set; }

    public DateTime? updatedAt { get; set; }

    public virtual User User { get; set; }
}
