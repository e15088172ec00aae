/*
 * Holds a department in a parent/child hierarchy, with its employees, positions and attendance
 * logs. Unlike Cycle, ToString and == decide emptiness from id alone: any id of 0 or below counts
 * as empty, whatever the IsNull flag says. Equals and GetHashCode compare ids of the exact same
 * runtime type. Status maps the raw status string to DepartmentStatus through the extension
 * methods in Shared.Common.Extension.
 */
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity;


public class Department
{
	#region Constructeur...
	public Department()
	{
		// Department1 holds the sub-departments. All four collections start empty so callers can
		// add items without a null check.
		Department1 = new HashSet<Department>();
		EmployeeAttendanceLogs = new HashSet<EmployeeAttendanceLog>();
		EmployeeDepartments = new HashSet<EmployeeDepartment>();
		JobPositions = new HashSet<JobPosition>();
	}
	#endregion

	#region Properties...
	public long id { get; set; }
	public string? code { get; set; } = null;
	public string? name { get; set; } = null;
	public string? abbreviation { get; set; } = null;
	public int? departmentLevel { get; set; } = null;
	public string? description { get; set; } = null;
	public long? headDepartmentId { get; set; } = null;
	public string? address { get; set; } = null;
	public string? contactInfos { get; set; } = null;
	public decimal? budget { get; set; } = null;
	public int? employeesNumber { get; set; } = null;
	public long? parentDepartmentId { get; set; } = null;
	public string? status { get; set; } = null;
	public DateTime createdAt { get; set; }
	public DateTime? updatedAt { get; set; } = null;
	#endregion

	#region Navigation properties...
	//Departements appartenant a un departement parent...
	public virtual ICollection<Department> Department1 { get; set; }

	// Departement parent...
	public virtual Department ParentDepartment { get; set; } = null!;

	// Departement appartenant au responsable...
	public virtual Employee Responsible { get; set; } = null!;

	//Departement ayant plusieurs journaux de présences emplyées...
	public virtual ICollection<EmployeeAttendanceLog> EmployeeAttendanceLogs { get; set; }

	//Departement ayant plusieurs employéesdepartement...
	public virtual ICollection<EmployeeDepartment> EmployeeDepartments { get; set; }

	//Departement ayant plusieurs postes...
	public virtual ICollection<JobPosition> JobPositions { get; set; }
	#endregion

	#region Methode...

	private bool _isNull = false;
	/// <summary>
	/// Returns false for any positive id. Otherwise it returns the last value assigned, false by
	/// default.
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
			// Setting true also resets id to 0, which makes ToString and == treat the object as
			// empty.
			_isNull = value;
			if (_isNull)
				id = 0;
		}
	}

	public override string ToString()
	{
		string result = "---";

		// Example: id 0 gives "---" even if name is filled; id 4 gives name, which may be null.
		if (id > 0)
			result = this.name!;

		return result;
	}

	public static bool operator ==(Department department, object? other)
	{
		var result = false;

		// Two unsaved departments (id 0) compare equal, and either equals null. Departments with
		// id 5 on both sides go through Equals and compare equal.
		if (department is null || department.id <= 0)
		{
			if (other is null)
				result = true;
            else if (other is Department otherDepartment)
				result = !(otherDepartment.id > 0);
        }
		else
			result = department.Equals(other);

		return result;
	}

	public static bool operator !=(Department department, object? other)
	{
		return !(department == other);
	}

	public override bool Equals(object? obj)
	{
		// The cast to object avoids the overloaded ==, which would call Equals again and recurse.
		if ((object)this == obj)
			return true;
		// Requires the exact same runtime type, so an instance of a derived type with the same id
		// is not equal.
		if (obj is null || this.GetType() != obj.GetType())
			return false;
		var that = (Department)obj;

		return this.id == that.id;
	}

	public override int GetHashCode()
	{
		return id.GetHashCode();
	}
	#endregion

	#region Accesseurs...	
	public DepartmentStatus Status
	{
		get => status.FromDbValue<DepartmentStatus>();
		// When GetDbValue yields null, the stored status becomes null.
		set => status = value.GetDbValue()?.ToString();
	}
    #endregion
}
