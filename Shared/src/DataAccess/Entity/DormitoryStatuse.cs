/*
 * Holds one dormitory status entry and the dormitories using it. The stored active column has no
 * effect on IsNull, ToString or equality, which depend only on id. An id of 0 or below is empty
 * for ToString and ==. Equals and GetHashCode compare ids of the exact same runtime type.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity;


public class DormitoryStatuse
{
    #region Constructeur...
    public DormitoryStatuse()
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
    //Status de dortoir ayant plusieurs enregistrements de dortoirs...
    public virtual ICollection<Dormitory> Dormitories { get; set; }
    #endregion

    #region Methode...

    private bool _isNull = false;
	public bool IsNull
	{
		get
		{
			// A positive id makes this return false regardless of what was set earlier.
			if (id > 0)
				_isNull = false;
			return _isNull;
		}
		set
		{
			_isNull = value;
			// Setting true also clears the key, so == then treats the status as equal to null.
			if (_isNull)
				id = 0;
		}
	}

	public override string ToString()
	{
		string result = "---";

		if (id > 0)
		{
			// Example: code "OUV" and title "Ouvert" give "OUV :: Ouvert". A null title leaves
			// "OUV :: ".
			result = code + " :: " + title;
		}

		return result;
	}

	public static bool operator ==(DormitoryStatuse statuse, object? other)
	{
		var result = false;

		// Two statuses whose ids are 0 or below are equal. With a positive left id the result
		// comes from Equals.
		if (statuse is null || statuse.id <= 0)
		{
			if (other is null)
				result = true;
			else if (other is DormitoryStatuse otherDormitoryStatuse)
				result = !(otherDormitoryStatuse.id > 0);
		}
		else
			result = statuse.Equals(other);

		return result;
	}

	public static bool operator !=(DormitoryStatuse statuse, object? other)
	{
		return !(statuse == other);
	}

	public override bool Equals(object? obj)
	{
		// Reference check through object, so the overloaded == is not re-entered.
		if ((object)this == obj)
			return true;
		if (obj is null || this.GetType() != obj.GetType())
			return false;
		var that = (DormitoryStatuse)obj;

		return this.id == that.id;
	}

	public override int GetHashCode()
	{
		// Hash comes from id only; changing id while the status sits in a HashSet leaves it in the
		// wrong bucket.
		return id.GetHashCode();
	}
	#endregion
}
