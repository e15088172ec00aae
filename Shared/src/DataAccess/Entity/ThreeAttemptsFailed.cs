/*
 * Entity storing one recorded failure with its date, source IP address, description and creation
 * and update timestamps.
 */
using System;

namespace Shared.DataAccess.Entity;

public class ThreeAttemptsFailed
{
    public long id { get; set; }

    public string code { get; set; }

    public DateTime failedDate { get; set; }

    public string ipAddress { get; set; }

    public string description { get; set; }

    public DateTime createdAt { get; set; }

    public DateTime? updatedAt { get; set; }
}
