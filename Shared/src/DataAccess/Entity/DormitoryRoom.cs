/*
 * Holds one room of a dormitory, with its beds, enrollments, assignments, gender and status.
 * numberOfBeds and occupiedBeds are stored independently; nothing here recounts them from
 * BoardingBeds. Emptiness follows id: 0 or below counts as empty for ToString and ==, and a
 * positive id makes IsNull false. Equality and hashing rely on id and the exact runtime type.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity;


public class DormitoryRoom
{
    #region Constructeur...
    public DormitoryRoom()
    {
        // The sets start empty so beds or enrollments can be attached to a new room without a null
        // check.
        BoardingAffectations = new HashSet<BoardingAffectation>();
        BoardingBeds = new HashSet<BoardingBed>();
        BoardingEnrollments = new HashSet<BoardingEnrollment>();
    }
    #endregion

    #region Properties...
	public long id { get; set; }
	public string? code { get; set; } = null;
	public string? roomNo { get; set; } = null;
	public string? name { get; set; } = null;
	public int? capacity { get; set; } = null;
	public long dormitoryId { get; set; } = 0;
	public long? statusId { get; set; } = null;
	public bool? isAvailable { get; set; } = null;
	public string? floor { get; set; } = null;
	public long? genderId { get; set; } = null;
	public int? numberOfBeds { get; set; } = null;
	public int? occupiedBeds { get; set; } = null;
	public double? surface { get; set; } = null;
	public string? roomType { get; set; } = null;
	public string? description { get; set; } = null;
	public string? equipments { get; set; } = null;
	public double? area { get; set; } = null;
	public string? notes { get; set; } = null;
	public DateTime createdAt { get; set; }
	public DateTime? updatedAt { get; set; } = null;
	#endregion

	#region Navigation properties...
	// chambre ayant plusieurs affectations de boarding...
	public virtual ICollection<BoardingAffectation> BoardingAffectations { get; set; }

	//chambre ayant plusieurs lits de boarding...
	public virtual ICollection<BoardingBed> BoardingBeds { get; set; }

	//chambre ayant plusieurs inscriptions de boarding...
	public virtual ICollection<BoardingEnrollment> BoardingEnrollments { get; set; }

	//dortoir ayant plusieurs chambres...
	public virtual Dormitory Dormitory { get; set; } = null!;

    //Genre ayant plusieurs chambres...
	public virtual BoardingGender BoardingGender { get; set; } = null!;

    //Status de chambre ayant plusieurs chambres...
	public virtual DormitoryRoomStatuse DormitoryRoomStatuse { get; set; } = null!;
	#endregion

	#region Methode...

	private bool _isNull = false;
	public bool IsNull
	{
		get
		{
			// A positive id overrides the stored flag; otherwise the last assigned value, false by
			// default, is returned.
			if (id > 0)
				_isNull = false;
			return _isNull;
		}
		set
		{
			_isNull = value;
			// Setting true zeroes id, so the room then displays "---" and equals null.
			if (_isNull)
				id = 0;
		}
	}

	public override string ToString()
	{
		var result = "---";

		if (id > 0)
		{
			// Example: code "R2" and roomNo "104" give "R2 - 104". Null parts become empty
			// strings.
			result = code + " - " + roomNo;
		}

		return result;
	}

	public static bool operator ==(DormitoryRoom room, object? other)
	{
		var result = false;

		// A room with id 0 on the left equals null or any other room whose id is 0 or below.
		if (room is null || room.id <= 0)
		{
			if (other is null)
				result = true;
			else if (other is DormitoryRoom otherDormitoryRoom)
				result = !(otherDormitoryRoom.id > 0);
		}
		else
			result = room.Equals(other);

		return result;
	}

	public static bool operator !=(DormitoryRoom room, object? other)
	{
		return !(room == other);
	}

	public override bool Equals(object? obj)
	{
		// Reference comparison through object, so the overloaded == is not re-entered.
		if ((object)this == obj)
			return true;
		// Requires the same runtime type; a derived instance with the same id is not equal.
		if (obj is null || this.GetType() != obj.GetType())
			return false;
		var that = (DormitoryRoom)obj;

		return this.id == that.id;
	}

	public override int GetHashCode()
	{
		// Hash from id only, consistent with Equals; do not change id while the room sits in a
		// hash-based set.
		return id.GetHashCode();
	}
	#endregion
}
