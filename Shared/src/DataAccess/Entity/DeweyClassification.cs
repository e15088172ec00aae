/*
 * Holds one Dewey classification entry and the books filed under it. Emptiness is decided by id:
 * any value of 0 or below counts as empty for ToString and ==, and IsNull reports false once id is
 * positive. Equals and GetHashCode rely only on id and the exact runtime type.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity;


public class DeweyClassification
{
	#region Constructeur...
	public DeweyClassification()
	{
		Books = new HashSet<Book>();
	}
	#endregion

	#region Properties...
	public long id { get; set; }
	public string? code { get; set; } = null;
	public string? deweyCode { get; set; } = null;
	public string? category { get; set; } = null;
	public string? description { get; set; } = null;
	public DateTime createdAt { get; set; }
	public DateTime? updatedAt { get; set; } = null;
    #endregion

    #region Navigation properties...
    // Classifications ayant plusieurs livres...
    public virtual ICollection<Book> Books { get; set; }
    #endregion

    #region Methode...

    private bool _isNull = false;
	public bool IsNull
	{
		get
		{
			// A positive id always overrides a stored true flag, so the getter returns false for
			// it.
			if (id > 0)
				_isNull = false;
			return _isNull;
		}
		set
		{
			_isNull = value;
			// Marking null zeroes the key, which ToString and == then read as empty.
			if (_isNull)
				id = 0;
		}
	}

	public override string ToString()
	{
		var result = "---";

		if (id > 0)
			result = deweyCode + " - " + category;

		return result;
	}

	public static bool operator ==(DeweyClassification classification, object? other)
	{
		var result = false;

		// Both sides with an id of 0 or below compare equal. A positive id on the left defers to
		// Equals.
		if (classification is null || classification.id <= 0)
		{
			if (other is null)
				result = true;
			else if (other is DeweyClassification otherClassification)
				result = !(otherClassification.id > 0);
		}
		else
			result = classification.Equals(other);

		return result;
	}

	public static bool operator !=(DeweyClassification classification, object? other)
	{
		return !(classification == other);
	}

	public override bool Equals(object? obj)
	{
		// The cast makes this a reference check instead of a call back into the overloaded ==.
		if ((object)this == obj)
			return true;
		if (obj is null || this.GetType() != obj.GetType())
			return false;
		var that = (DeweyClassification)obj;

		return this.id == that.id;
	}

	public override int GetHashCode()
	{
		return id.GetHashCode();
	}
	#endregion
}
