/*
 * Holds a dormitory inside a boarding building, linked to its gender, type and status lookups and
 * to its rooms, enrollments, assignments and class configurations. Counts such as capacity,
 * numberOfRooms and numberOfBeds are stored values; nothing here derives them from DormitoryRooms.
 * Emptiness is read from id: 0 or below counts as empty for ToString and ==, and a positive id
 * forces IsNull to false. Equals and GetHashCode use only id and the exact runtime type, so two
 * separately loaded instances of one row are equal.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity;


public class Dormitory
{
    #region Constructeur...
    public Dormitory()
    {
        // Every collection starts as an empty set so rooms or enrollments can be added before
        // saving, without a null check.
        BoardingAffectations = new HashSet<BoardingAffectation>();
        BoardingEnrollments = new HashSet<BoardingEnrollment>();
        DormitoryGeneralClassConfigs = new HashSet<DormitoryGeneralClassConfig>();
        DormitoryRooms = new HashSet<DormitoryRoom>();
    }
    #endregion

    #region Properties...
	public long id { get; set; }
	public string? code { get; set; } = null;
	public string? name { get; set; } = null;
	public int? capacity { get; set; } = null;
	public long? genderId { get; set; } = null;
	public int? numberOfRooms { get; set; } = null;
	public int? numberOfBeds { get; set; } = null;
	public long? typeId { get; set; } = null;
	public long buildingId { get; set; } = 0;
	public string? location { get; set; } = null;
	public long? statusId { get; set; } = null;
	public bool? isActive { get; set; } = null;
	public string? equipments { get; set; } = null;
	public decimal? area { get; set; } = null;
	public string? description { get; set; } = null;
	public string? notes { get; set; } = null;
	public DateTime createdAt { get; set; }
	public DateTime? updatedAt { get; set; } = null;
    #endregion

    #region Navigation properties...
    //Foyer ayant plusieurs affectations de Boarding...
    public virtual ICollection<BoardingAffectation> BoardingAffectations { get; set; }
    //bâtiment de boarding où le dortoir est situé...
    public virtual BoardingBuilding BoardingBuilding { get; set; } = null!;

    //Foyer ayant plusieurs inscriptions de Boarding...
    public virtual ICollection<BoardingEnrollment> BoardingEnrollments { get; set; }



    //Dortoir ayant plusieurs configurations de boarding...
    public virtual ICollection<DormitoryGeneralClassConfig> DormitoryGeneralClassConfigs { get; set; }

    //Dortoir ayant plusieurs chambres...
    public virtual ICollection<DormitoryRoom> DormitoryRooms { get; set; }



    //Genre ayant plusieurs dortoirs...
    public virtual BoardingGender BoardingGender { get; set; } = null!;

    //Type de dortoir ayant plusieurs dortoirs...
    public virtual DormitoryType DormitoryType { get; set; } = null!;

    //Status de dortoir ayant plusieurs enregistrements de dortoirs...
    public virtual DormitoryStatuse DormitoryStatuse { get; set; } = null!;
    #endregion

    #region Methode...

    private bool _isNull = false;
	public bool IsNull
	{
		get
		{
			// The flag only matters while id is 0 or below; a positive id clears it on every read.
			if (id > 0)
				_isNull = false;
			return _isNull;
		}
		set
		{
			_isNull = value;
			// Marking null drops the key to 0, which == then treats as equal to null.
			if (_isNull)
				id = 0;
		}
	}

	public override string ToString()
	{
		string result = "---";

		// Example: code "D1" and name "Nord" give "D1 - Nord"; a null name gives "D1 - ".
		if (id > 0)
			result = code + " - " + name;

		return result;
	}

	public static bool operator ==(Dormitory dormitory, object? other)
	{
		var result = false;

		// Example: two dormitories with id 0 are equal, while id 3 against id 3 goes through
		// Equals and is true.
		if (dormitory is null || dormitory.id <= 0)
		{
			if (other is null)
				result = true;
			else if (other is Dormitory otherDormitory)
				result = !(otherDormitory.id > 0);
		}
		else
			result = dormitory.Equals(other);

		return result;
	}

	public static bool operator !=(Dormitory dormitory, object? other)
	{
		return !(dormitory == other);
	}

	public override bool Equals(object? obj)
	{
		// The cast to object keeps this a reference check instead of recursing through the
		// overloaded ==.
		if ((object)this == obj)
			return true;
		if (obj is null || this.GetType() != obj.GetType())
			return false;
		var that = (Dormitory)obj;

		return this.id == that.id;
	}

	/// <summary>
	/// The hash is based on id alone. Changing id while the object is held in a HashSet, including
	/// through IsNull = true, makes it unfindable there.
	/// </summary>
	public override int GetHashCode()
	{
		return id.GetHashCode();
	}
	#endregion
}
