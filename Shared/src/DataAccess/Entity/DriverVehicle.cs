/*
 * Links an employee acting as driver to a vehicle, with assignment dates, role and a status
 * string. Status converts that string to and from DriverVehicleStatus through the
 * Shared.Common.Extension methods, and StatusStr formats the converted value. VehicleNo and
 * VehicleRegistNo read straight from the loaded Vehicle, so they need that navigation populated.
 */
using Shared.Common.Extension;
using System;

namespace Shared.DataAccess.Entity;


public class DriverVehicle
{
    #region Properties...
	public long id { get; set; }
	public string? code { get; set; } = null;
	public long driverId { get; set; } = 0;
	public long vehicleId { get; set; } = 0;
	/// <summary>
	/// Unlike the other text columns, this has no explicit initializer and so starts as null by
	/// default.
	/// </summary>
	public string? driverRole { get; set; }
	public bool isMainDriver { get; set; } = false;
	public string? status { get; set; } = null;
	public DateTime? assignmentDate { get; set; } = null;
	public DateTime? endDate { get; set; } = null;
	public string? assignmentReason { get; set; } = null;
	public string? assignmentLocation { get; set; } = null;
	public string? observation { get; set; } = null;
	public DateTime createdAt { get; set; }
	public DateTime? updatedAt { get; set; } = null;
    #endregion

    #region Navigation properties...
    //Un employé qui conduit le véhicule...
    public virtual Employee Employee { get; set; } = null!;

    //Le véhicule conduit par l'employé...
    public virtual Vehicle Vehicle { get; set; } = null!;
    #endregion

    #region Accesseurs...
    public Shared.Common.Enumeration.DriverVehicleStatus Status
    {
        get => status.FromDbValue<Common.Enumeration.DriverVehicleStatus>();
        // A null result from GetDbValue stores a null status string.
        set => status = value.GetDbValue()?.ToString();
    }

    public string StatusStr
    {
        // Reads Status on each call, so it reflects the current raw status string.
        get => Status.FormatItem(false);
    }

    public string VehicleNo
    {
        // Throws NullReferenceException when Vehicle has not been loaded or assigned.
        get => this.Vehicle.vehicleNumber;
    }
    public string VehicleRegistNo
    {
        get => this.Vehicle.registrationNumber;
    }
    #endregion
}
