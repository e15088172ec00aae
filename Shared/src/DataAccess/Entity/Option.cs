/*
 * Represents an option offered within a section and linked to its general classes. It has equality
 * by id, a null-object flag, and display text for its title and abbreviation.
 */
namespace Shared.DataAccess.Entity;

using System;
using System.Collections.Generic;

public class Option
{
    private Boolean _isNull = false;

    public Option()
    {
        // Starting empty keeps GeneralClasses non-null before anything is loaded.
        GeneralClasses = new HashSet<GeneralClass>();
    }

    public Int64 id { get; set; }
    public String code { get; set; }
    public String title { get; set; }
    public String abbreviation { get; set; }
    public Boolean isActive { get; set; }
    public Int64 sectionId { get; set; }
    public String category { get; set; }
    public Int32? credits { get; set; }
    public String prerequisites { get; set; }
    public String programs { get; set; }
    public String description { get; set; }
    public DateTime createdAt { get; set; }
    public DateTime? updatedAt { get; set; }

    public virtual ICollection<GeneralClass> GeneralClasses { get; set; }

    public virtual Section Section { get; set; }


    public Boolean IsNull
    {
        // Set IsNull true (id becomes 0), then assign id 5: the getter returns false and clears
        // the stored flag.
        get => id > 0 ? _isNull = false : _isNull;
        set
        {
            _isNull = value;
            if (_isNull) id = 0;
        }
    }

    public override string ToString() => IsNull ? "---" : this.title;

    /// <summary>
    /// Falls back to the placeholder text when abbreviation is null, empty or only whitespace.
    /// </summary>
    public String Abrege => String.IsNullOrWhiteSpace(abbreviation) ? "--- (aucun)" : abbreviation;

    /// <summary>
    /// A null or IsNull left side matches only null or another IsNull option; otherwise Equals
    /// needs an Option with the same id.
    /// </summary>
    public static Boolean operator ==(Option option, object other) => (option is null || option.IsNull) ? other is null || other is Option && ((Option)other).IsNull : option.Equals(other);

    public static Boolean operator !=(Option option, object other) => !(option == other);

    public override Boolean Equals(object obj)
    {
        if (ReferenceEquals(this, obj)) return true;
        if (obj is null || GetType() != obj.GetType()) return false;
        return this.id == ((Option)obj).id;
    }

    public override Int32 GetHashCode() => id.GetHashCode();

}
