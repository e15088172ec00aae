/*
 * Holds a district within a city, with its neighborhoods. Emptiness follows id: 0 or below is
 * empty for ToString and ==, and a positive id makes IsNull false. Equality and hashing use id and
 * the exact runtime type. Country and Province are read through the loaded City chain so the
 * district can be flattened for mapping.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity;


public class District
{
	#region Constructeur...
	public District()
	{
		Neighborhoods = new HashSet<Neighborhood>();
	}
	#endregion

	#region Propriétés...
	public long id { get; set; }
	public string? code { get; set; } = null;
	public string? name { get; set; } = null;
	public long cityId { get; set; } = 0;
	public DateTime createdAt { get; set; }
	public DateTime? updatedAt { get; set; } = null;
	#endregion

	#region Propriétés de navigation...
	//Ville a laquelle appartient le district...
	public virtual City City { get; set; } = null!;

	//Quatiers appartenant au district...
	public virtual ICollection<Neighborhood> Neighborhoods { get; set; }
	#endregion

	#region Methode...
	/// <summary>
	/// Récupérer ou Définir si l'objet contient une valeur obtenue de la DB.
	/// </summary>
	private bool _isNull = false;
	/// <summary>
	/// For a positive id this returns false even after IsNull was set to true. For any other id it
	/// returns the stored flag.
	/// </summary>
	public bool IsNull
	{
		get
		{
			if (id > 0)
				_isNull = false;

			return _isNull;
		}
		set
		{
			_isNull = value;
			// Setting true resets id to 0, so the district then compares equal to null.
			if (_isNull)
				id = 0;
		}
	}

	public override string ToString()
	{
		var result = "---";

		// Only a positive id shows the name; otherwise "---" is returned.
		if (id > 0)
			result = name!;

		return result;
	}

	public static bool operator ==(District District, object? other)
	{
		var result = false;

		// The parameter shares the type's name; `District is null` is a pattern test, so it does
		// not call this operator again.
		if (District is null || District.id <= 0)
		{
			if (other is null)
				result = true;
			else if (other is District otherDistrict)
				result = !(otherDistrict.id > 0);
		}
		else
			result = District.Equals(other);

		return result;
	}

	public static bool operator !=(District District, object? other)
	{
		return !(District == other);
	}

	public override bool Equals(object? obj)
	{
		// Reference check through object, avoiding the overloaded ==.
		if ((object)this == obj)
			return true;
		if (obj is null || this.GetType() != obj.GetType())
			return false;
		var that = (District)obj;

		return this.id == that.id;
	}

	public override int GetHashCode()
	{
		return id.GetHashCode();
	}
	#endregion

	#region Wrappers...  Pour faire un automappage...
	/// <summary>
	/// Follows City, then Province, then Country. If City or Province is not loaded, reading this
	/// throws NullReferenceException.
	/// </summary>
	public Country Country => this.City.Province.Country;
    public Province Province => this.City.Province;
    #endregion
}
