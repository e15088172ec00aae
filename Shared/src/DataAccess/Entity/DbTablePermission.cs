using System;

namespace Shared.DataAccess.Entity;


/// <summary>
/// One permission row per role and table. Every can and withGrant flag starts false, so a new row
/// allows nothing until set.
/// </summary>
public class DbTablePermission
{
    #region Properties...
	public long id { get; set; }
	public string? code { get; set; } = null;
	public bool canCreate { get; set; } = false;
	public bool canRead { get; set; } = false;
	public bool canUpdate { get; set; } = false;
	public bool canDelete { get; set; } = false;
	/// <summary>
	/// 0 means the row is not yet linked to a table or role.
	/// </summary>
	public long tableId { get; set; } = 0;
	public long roleId { get; set; } = 0;
	public bool withGrantCreate { get; set; } = false;
	public bool withGrantRead { get; set; } = false;
	public bool withGrantUpdate { get; set; } = false;
	public bool withGrantDelete { get; set; } = false;
	/// <summary>
	/// The granter ids are nullable and independent of the withGrant flags. Nothing here requires a
	/// granter when a flag is true.
	/// </summary>
	public long? granterCreateUserId { get; set; } = null;
	public long? granterReadUserId { get; set; } = null;
	public long? granterUpdateUserId { get; set; } = null;
	public long? granterDeleteUserId { get; set; } = null;
	public string? description { get; set; } = null;
	public DateTime createdAt { get; set; }
	public DateTime? updatedAt { get; set; } = null;
    #endregion

    #region Navigation properties...
    // table sur laquelle porte les permissions...
    public virtual DbTable DbTable { get; set; } = null!;

    // Role proprietaire de la permission...
    public virtual Role Role { get; set; } = null!;

    // Utilisateur qui a delegué les permissions de créations...
    public virtual User User { get; set; } = null!;

    // Utilisateur qui a delegué les permissions de lecture...
    public virtual User User1 { get; set; } = null!;

    // Utilisateur qui a delegué les permissions de modification...
    public virtual User User2 { get; set; } = null!;

    // Utilisateur qui a delegué les permissions de suppression...
    public virtual User User3 { get; set; } = null!;
    #endregion
}
