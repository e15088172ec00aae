/*
 * Holds one cycle row, which belongs to a section and owns general classes, together with the
 * identity logic used for display and comparison. IsNull keeps a flag that matters only while id
 * is not positive. ToString, == and != read that flag, while Equals and GetHashCode use id alone.
 * Because == tests IsNull rather than id, a new Cycle with id 0 and the flag unset is not equal to
 * null.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity;


public class Cycle
{
    #region Constructeur...
    public Cycle()
    {
        // Starts with an empty set so classes can be added before anything is loaded, without a
        // null check.
        GeneralClasses = new HashSet<GeneralClass>();
    }
    #endregion

    #region Properties...
    public long id { get; set; }
    public string? code { get; set; } = null;
    public string? designation { get; set; } = null;
    public string? abbreviation { get; set; } = null;
    public bool? isActive { get; set; }
    public int displayOrder { get; set; }
    public long sectionId { get; set; } = 0;
    public string? description { get; set; } = null;
    public string? comments { get; set; } = null;
    public DateTime createdAt { get; set; }
    public DateTime? updatedAt { get; set; } = null;
    public int? duration { get; set; }
    #endregion

    #region Navigation properties...
    //Classes géneral appartenant au cycle...
    public virtual ICollection<GeneralClass> GeneralClasses { get; set; }

    //Section a laquelle appartient le cycle...
    public virtual Section Section { get; set; } = null!;
    #endregion

    #region Methode...
    private bool _isNull = false;
    /// <summary>
    /// The getter clears the flag whenever id is positive, so a row with a real key never reports
    /// null. For an id of 0 or below it returns the last value set, which is false by default.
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
            // Marking the object null also drops its key to 0; only a new positive id makes it
            // real again.
            if (_isNull)
                id = 0;
        }
    }

    public override string ToString()
    {
        var result = "---";
        if (!IsNull)
            result = designation!;
        return result;
    }

    /// <summary>
    /// Falls back to "--- (aucun)" when the abbreviation is null, empty or whitespace.
    /// </summary>
    public string Abrege
    {
        get
        {
            string result;
            if (string.IsNullOrWhiteSpace(this.abbreviation))
                result = "--- (aucun)";
            else
                result = this.abbreviation!;
            return result;
        }
    }
    public static bool operator ==(Cycle cycle, object? other)
    {
        var result = false;
        // Example: a Cycle with IsNull set to true equals null and equals any other null-flagged
        // Cycle. One with id 7 goes to Equals.
        if (cycle is null || cycle.IsNull)
        {
            if (other is null)
                result = true;
            else if (other is Cycle otherCycle)
                result = otherCycle.IsNull;
        }
        else
            result = cycle.Equals(other);

        return result;
    }

    public static bool operator !=(Cycle cycle, object? other)
    {
        return !(cycle == other);
    }

    public override bool Equals(object? obj)
    {
        // The cast forces a reference comparison. Without it the call would bind to the overloaded
        // == above, which calls Equals again.
        if ((object)this == obj)
            return true;
        if (obj is null || this.GetType() != obj.GetType())
            return false;
        var that = (Cycle)obj;

        return this.id == that.id;
    }

    /// <summary>
    /// The hash depends only on id, matching Equals. Changing id, including through IsNull = true,
    /// while the object sits in a HashSet leaves it in the wrong bucket.
    /// </summary>
    public override int GetHashCode()
    {
        return id.GetHashCode();
    }
    #endregion
}
