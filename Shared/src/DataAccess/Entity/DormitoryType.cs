/*
 * Holds one dormitory type entry and the dormitories of that type. The active column is
 * independent of IsNull, which only reflects whether id is positive or was marked null. ToString
 * and == treat an id of 0 or below as empty. Equals and GetHashCode depend only on id and the
 * exact runtime type.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity;


public class DormitoryType
{
    #region Constructeur...
    public DormitoryType()
    {
        Dormitories = new HashSet<Dormitory>();
    }
    #endregion

    #region Propriétés...
	public long id { get; set; }
	public string? code { get; set; } = null;
	public string? name { get; set; } = null;
	public string? title { get; set; } = null;
	public bool active { get; set; } = false;
	public string? description { get; set; } = null;
	public int displayOrder { get; set; }
	public DateTime createdAt { get; set; }
	public DateTime? updatedAt { get; set; } = null;
    #endregion

    #region Propriétés de navigation...
    //Type de dortoir ayant plusieurs dortoirs...
    public virtual ICollection<Dormitory> Dormitories { get; set; }
    #endregion

    #region Methode...

    private bool _isNull = false;
	public bool IsNull
	{
		get
		{
			// A positive id clears the flag, so a stored type never reports null.
			if (id > 0)
				_isNull = false;
			return _isNull;
		}
		set
		{
			_isNull = value;
			// Marking null sets id to 0, which ToString then shows as "---".
			if (_isNull)
				id = 0;
		}
	}

	public override string ToString()
	{
		string result = "---";

		if (id > 0)
		{
			// Example: code "MIX" and title "Mixte" give "MIX :: Mixte".
			result = code + " :: " + title;
		}

		return result;
	}

	public static bool operator ==(DormitoryType type, object? other)
	{
		var result = false;

		// A left operand with an id of 0 or below equals null or any other type whose id is 0 or
		// below.
		if (type is null || type.id <= 0)
		{
			if (other is null)
				result = true;
			else if (other is DormitoryType otherDormitoryType)
				result = !(otherDormitoryType.id > 0);
		}
		else
			result = type.Equals(other);

		return result;
	}

	public static bool operator !=(DormitoryType type, object? other)
	{
		return !(type == other);
	}

	public override bool Equals(object? obj)
	{
		// The cast prevents the overloaded == from being called, which would recurse back into
		// Equals.
		if ((object)this == obj)
			return true;
		if (obj is null || this.GetType() != obj.GetType())
			return false;
		var that = (DormitoryType)obj;

		return this.id == that.id;
	}

	public override int GetHashCode()
	{
		return id.GetHashCode();
	}
	#endregion
}
