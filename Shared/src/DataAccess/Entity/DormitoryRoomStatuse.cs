/*
 * Holds one room status entry and the rooms that carry it. The active column is separate from
 * IsNull, which tracks only whether the object stands for a stored row. Emptiness is read from id:
 * 0 or below is empty for ToString and ==. Equals and GetHashCode use id and the exact runtime
 * type only.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity;


public class DormitoryRoomStatuse
{
	#region Constructeur...
	public DormitoryRoomStatuse()
	{
		DormitoryRooms = new HashSet<DormitoryRoom>();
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
	//Status de chambre ayant plusieurs chambres...
	public virtual ICollection<DormitoryRoom> DormitoryRooms { get; set; }
	#endregion

	#region Methode...

	private bool _isNull = false;
	public bool IsNull
	{
		get
		{
			// Once id is positive, the getter resets the flag and reports false.
			if (id > 0)
				_isNull = false;
			return _isNull;
		}
		set
		{
			_isNull = value;
			// Marking null resets id to 0.
			if (_isNull)
				id = 0;
		}
	}

	public override string ToString()
	{
		string result = "---";

		if (id > 0)
		{
			// Example: code "LIB" and title "Libre" give "LIB :: Libre". With id 0 or below the
			// result is "---".
			result = code + " :: " + title;
		}

		return result;
	}

	public static bool operator ==(DormitoryRoomStatuse statuse, object? other)
	{
		var result = false;

		// Any status with an id of 0 or below equals null and equals any other such status.
		if (statuse is null || statuse.id <= 0)
		{
			if (other is null)
				result = true;
			else if (other is DormitoryRoomStatuse otherDormitoryRoomStatuse)
				result = !(otherDormitoryRoomStatuse.id > 0);
		}
		else
			result = statuse.Equals(other);

		return result;
	}

	public static bool operator !=(DormitoryRoomStatuse statuse, object? other)
	{
		return !(statuse == other);
	}

	public override bool Equals(object? obj)
	{
		// The cast to object makes this a reference check, avoiding a recursive call to the
		// overloaded ==.
		if ((object)this == obj)
			return true;
		if (obj is null || this.GetType() != obj.GetType())
			return false;
		var that = (DormitoryRoomStatuse)obj;

		return this.id == that.id;
	}

	public override int GetHashCode()
	{
		return id.GetHashCode();
	}

	#endregion
}
