using System;

namespace Shared.DataAccess.Entity;


/// <summary>
/// Link row pairing one dormitory with one general class. An id of 0 means that side is unset, and
/// nothing here prevents duplicate pairs.
/// </summary>
public class DormitoryGeneralClassConfig
{
    #region Properties...
	public long id { get; set; }
	public string? code { get; set; } = null;
	public long dormitoryId { get; set; } = 0;
	public long generalClassId { get; set; } = 0;
	public DateTime createdAt { get; set; }
	public DateTime? updatedAt { get; set; } = null;
    #endregion

    #region Navigation properties...
    //Dortoir ayant plusieurs configurations de boarding...
    public virtual Dormitory Dormitory { get; set; } = null!;

    //classe géneral ayant plusieurs configurations de boarding...
    public virtual GeneralClass GeneralClass { get; set; } = null!;
    #endregion
}
