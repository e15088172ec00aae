/*
 * Describes a database table row, with the permissions granted on it. DbTableName converts between
 * the stored name string and the DbTableName enum. Reading it throws a CustomException of type
 * Unsupported when the string does not parse, and writing it stores the enum's name.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity;


public class DbTable
{
    #region Constructeur...
    public DbTable()
    {
        DbTablePermissions = new HashSet<DbTablePermission>();
    }
    #endregion

    #region Properties...
	public long id { get; set; }
	public string? code { get; set; } = null;
	public string? name { get; set; } = null;
	public string? normalizedName { get; set; } = null;
	public string? category { get; set; } = null;
	public string? description { get; set; } = null;
	public DateTime createdAt { get; set; }
	public DateTime? updatedAt { get; set; } = null;

    #endregion

    #region Navigation properties...
    // Autorisations sur la table...
    public virtual ICollection<DbTablePermission> DbTablePermissions { get; set; }
    #endregion

    #region Accesseur...
    public DbTableName DbTableName
    {
        get
        {
            // Enum.TryParse is case-sensitive here and also accepts numeric strings such as "2". A
            // null name fails and ends in the exception.
            if (Enum.TryParse<DbTableName>(this.name, out var result))
                return result;
            else
                throw new CustomException("Nom de table non pris en charge.", CustomExceptionType.Unsupported, null);
        }
        set
        {
            // For a value with no named member, ToString writes its digits, which the getter later
            // parses back.
            this.name = value.ToString();
        }
    }
    #endregion

}
