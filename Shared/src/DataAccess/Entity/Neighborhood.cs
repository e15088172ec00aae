/*
 * Maps a neighborhood of a district together with the bus stops located in it. ToString shows the
 * name, or "---" for a row whose id is 0 or below.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity;

/// <summary>
/// Neighborhood or village of a district.
/// </summary>
public class Neighborhood
{
	public Neighborhood()
	{
		BusStops = new HashSet<BusStop>();
	}

	public long id { get; set; }
	public string? code { get; set; } = null;
	public string? name { get; set; } = null;
	public long districtId { get; set; } = 0;
	public DateTime createdAt { get; set; }
	public DateTime? updatedAt { get; set; } = null;

	public virtual District District { get; set; } = null!;
	public virtual ICollection<BusStop> BusStops { get; set; }

	public override string ToString() => id > 0 ? this.name : "---";
}
