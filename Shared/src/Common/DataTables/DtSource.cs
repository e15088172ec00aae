using Shared.Common.Extension;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Shared.Common.Enumeration;

namespace Shared.Common.DataTables
{
	/// <summary>
	/// Each property builds a new DataTable on every get. Callers can bind, filter or edit their
	/// copy without touching any other list, but every read costs a fresh build, so keep the result
	/// if it is read more than once.
	/// </summary>
	public static class DtSource
	{
		public static DataTable BoardingAffectationStatusDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display", typeof(string))
				});
				// A null value in a typed column is stored as DBNull.Value, so a control bound to
				// this row returns DBNull rather than a null enum. Check for DBNull before casting
				// the selected value.
				dt.Rows.Add(new object[] { null, "---" });
				// Enum.GetValues returns the members sorted by their underlying value, so the list
				// order follows the enum's numbers, not its declaration order. A member added to
				// the enum appears here without any change to this code.
				foreach (BoardingAffectationStatus item in Enum.GetValues(typeof(BoardingAffectationStatus)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}

		/// <summary>
		/// This table has no "---" row, so one of the two values is always selected.
		/// </summary>
		public static DataTable LessPrivilegeDt
		{
			get 
			{ 
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display"),
				});
				dt.Rows.Add(LessPrivilege.Strict, LessPrivilege.Strict.FormatItem());
				dt.Rows.Add(LessPrivilege.Flexible, LessPrivilege.Flexible.FormatItem());
				return dt;
			}
		}

		public static DataTable TeachingCourseEvaluationTypeDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display", typeof(string))
				});
				dt.Rows.Add(new object[] { null , "---" });
				foreach (TeachingCourseEvaluationType item in Enum.GetValues(typeof(TeachingCourseEvaluationType)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}

		public static DataTable CourseSchedulePeriodStatusDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display", typeof(string))
				});
				// This table has no empty choice, so a bound list always holds an actual status.
				foreach (CourseSchedulePeriodStatus item in Enum.GetValues(typeof(CourseSchedulePeriodStatus)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}

		public static DataTable TeachingCourseStatusDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display",typeof(string)),
				});
				dt.Rows.Add(new object[] { null , "---" });
				foreach (TeachingCourseStatus item in Enum.GetValues(typeof(TeachingCourseStatus)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}

		public static DataTable SchoolYearEvaluationPeriodTypeDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display", typeof(string)),
				});
				dt.Rows.Add(new object[] { null, "---" });
				foreach (SchoolYearEvaluationPeriodType item in Enum.GetValues(typeof(SchoolYearEvaluationPeriodType)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}

		public static DataTable PunctualityRateDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						new DataColumn("value", typeof(PunctualityRate)),
						new DataColumn("display", typeof(string)),
				});
				foreach (PunctualityRate item in Enum.GetValues(typeof(PunctualityRate)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}

		public static DataTable FeeStatusDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						new DataColumn("value", typeof(FeeStatus)),
						new DataColumn("display", typeof(string)),
				});
				dt.Rows.Add(new object[] { null, "---" });
				foreach (FeeStatus item in Enum.GetValues(typeof(FeeStatus)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}

		public static DataTable SchoolClassStatusDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display", typeof(string)),
				});
				dt.Rows.Add(new object[] { null, "---" });
				foreach (SchoolClassStatus item in Enum.GetValues(typeof(SchoolClassStatus)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}

		public static DataTable LeaveStatusDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display", typeof(string)),
				});
				dt.Rows.Add(new object[] { null, "---" });
				foreach (LeaveStatus item in Enum.GetValues(typeof(LeaveStatus)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}

		public static DataTable DepartmentStatusDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display", typeof(string)),
				});
				dt.Rows.Add(new object[] { null, "---" });
				foreach (DepartmentStatus item in Enum.GetValues(typeof(DepartmentStatus)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}

		public static DataTable BusScheduleServiceTypeDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display", typeof(string))
				});
				dt.Rows.Add(new object[] { null, "---" });
				foreach (BusScheduleServiceType item in Enum.GetValues(typeof(BusScheduleServiceType)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}

		public static DataTable BusLineTypeDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						new DataColumn("value", typeof(BusLineType)),
						new DataColumn("display", typeof(string))
				});
				dt.Rows.Add(new object[] { null, "---" });
				foreach (BusLineType item in Enum.GetValues(typeof(BusLineType)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}

		public static DataTable DriverVehicleStatusDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display",typeof(string)),
				});
				foreach (DriverVehicleStatus item in Enum.GetValues(typeof(DriverVehicleStatus)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}

		public static DataTable GroupingTypeDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display", typeof(string)),
				});
				foreach (GroupingType item in Enum.GetValues(typeof(GroupingType)))
				{
					// This table calls FormatItem with no argument, unlike the lists that pass
					// false. Keep the same call if its labels must stay unchanged.
					dt.Rows.Add(new object[] { item, item.FormatItem() });
				}
				return dt;
			}
		}

		public static DataTable BoardingFeeGeneralClassStatusDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display", typeof(string)),
				});
				dt.Rows.Add(new object[] { null, "---" });
				foreach (BoardingFeeGeneralClassStatus item in Enum.GetValues(typeof(BoardingFeeGeneralClassStatus)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}

		public static DataTable BoardingEnrollmentStatusDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display", typeof(string)),
				});
				dt.Rows.Add(new object[] { null, "---" });
				foreach (BoardingEnrollmentStatus item in Enum.GetValues(typeof(BoardingEnrollmentStatus)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}

		public static DataTable DiagramTypeDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						new DataColumn("value", typeof(DiagramType)),
						new DataColumn("display",typeof(string)),
				});
				foreach (DiagramType item in Enum.GetValues(typeof(DiagramType)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem() });
				}
				return dt;
			}
		}

		public static DataTable BoardingFeePayStatusDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display",typeof(string)),
				});
				dt.Rows.Add(new object[] { null, "---" });
				foreach (BoardingFeePayStatus item in Enum.GetValues(typeof(BoardingFeePayStatus)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}

		public static DataTable BoardingFeeStatusDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display", typeof(string)),
				});
				dt.Rows.Add(new object[] { null, "---" });
				foreach (BoardingFeeStatus item in Enum.GetValues(typeof(BoardingFeeStatus)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}

		public static DataTable BoardingFeeTypeDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display",typeof(string)),
				});
				dt.Rows.Add(new object[] { null, "---" });
				foreach (BoardingFeeType item in Enum.GetValues(typeof(BoardingFeeType)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}

		/// <summary>
		/// Lists every region that has a specific culture. The value is the two-letter ISO region
		/// code and the display is the English region name.
		/// </summary>
		public static DataTable CountryDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						new DataColumn("value",typeof(string)),
						new DataColumn("display",typeof(string)),
				});
				dt.Rows.Add(new object[] { null, "---" });
				// Several cultures share one region, for example two languages spoken in the same
				// country. Keying on EnglishName keeps each country only once, with the code of
				// the first culture found. Rows follow the order of GetCultures and are not
				// sorted.
				HashSet<string> processedRegions = new HashSet<string>();
				foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
				{
					// RegionInfo is built from the culture name, so the region is the country part
					// of that culture.
					RegionInfo region = new RegionInfo(culture.Name);
					if (!processedRegions.Contains(region.EnglishName))
					{
						dt.Rows.Add(new object[] { region.TwoLetterISORegionName, region.EnglishName });
						processedRegions.Add(region.EnglishName);
					}
				}
				return dt;
			}
		}

		public static DataTable BusSubscriptionStatusDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display", typeof(string)),
				});
				dt.Rows.Add(new object[] { null, "---" });
				foreach (BusSubscriptionStatus item in Enum.GetValues(typeof(BusSubscriptionStatus)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}
		public static DataTable IssueBookStatusDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						new DataColumn("value", typeof(IssueBookStatus)),
						new DataColumn("display", typeof(string)),
				});
				dt.Rows.Add(new object[] { null, "---" });
				foreach (IssueBookStatus item in Enum.GetValues(typeof(IssueBookStatus)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}

		public static DataTable GenderDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display", typeof(string)),
				});
				dt.Rows.Add(new object[] { null, "---" });
				foreach (Gender item in Enum.GetValues(typeof(Gender)))	
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}
		
		public static DataTable RemunerationStatusDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						new DataColumn("value", typeof(RemunerationItemStatus)),
						new DataColumn("display", typeof(string)),
				});
				foreach (RemunerationItemStatus item in Enum.GetValues(typeof(RemunerationItemStatus)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}

		public static DataTable BoardingBuildingClassDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display", typeof(string)),
				});
				dt.Rows.Add(new object[] { null, "---" });
				foreach (BoardingBuildingClass item in Enum.GetValues(typeof(BoardingBuildingClass)))
				{
					dt.Rows.Add(new object[] { item, item.FormatItem(false) });
				}
				return dt;
			}
		}

		/// <summary>
		/// The value is the month number from 1 to 12, matching DateTime.Month. The names follow
		/// the current culture, not fixed French text.
		/// </summary>
		public static DataTable MonthDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						new DataColumn("value", typeof(int)),
						new DataColumn("display",typeof(string))
				});
				// MonthNames has 13 entries, and the last is empty outside 13-month calendars. The
				// loop stops at 12 so that the empty name never appears.
				string[] monthNames = CultureInfo.CurrentCulture.DateTimeFormat.MonthNames;
				for (int i = 0; i < 12; i++)
				{
					dt.Rows.Add(new object[] { i + 1, monthNames[i] });
				}
				return dt;
			}
		}

		public static DataTable OrderByFollowCourseDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						new DataColumn("value", typeof(OrderByFollowCourse)),
						new DataColumn("display")
				});
				dt.Rows.Add(new object[] { OrderByFollowCourse.Class, OrderByFollowCourse.Class.FormatItem() });
				dt.Rows.Add(new object[] { OrderByFollowCourse.Course, OrderByFollowCourse.Course.FormatItem() });
				return dt;
			}
		}

		/// <summary>
		/// Members are listed one by one, so a new AdvancePayment member will not appear until a
		/// row is added here. The row order is the display order.
		/// </summary>
		public static DataTable AdvancePaymentDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						new DataColumn("value", typeof(AdvancePayment)),
						new DataColumn("display", typeof (string))
				});
				dt.Rows.Add(new object[] { null, "---" });
				dt.Rows.Add(new object[] { AdvancePayment.Yes, AdvancePayment.Yes.FormatItem(false) });
				dt.Rows.Add(new object[] { AdvancePayment.FullAmount, AdvancePayment.FullAmount.FormatItem(false) });
				dt.Rows.Add(new object[] { AdvancePayment.OneQuarter, AdvancePayment.OneQuarter.FormatItem(false) });
				dt.Rows.Add(new object[] { AdvancePayment.Half, AdvancePayment.Half.FormatItem(false) });
				dt.Rows.Add(new object[] { AdvancePayment.ThreeQuarters, AdvancePayment.ThreeQuarters.FormatItem(false) });
				return dt;
			}
		}

		public static DataTable BulletinTypeDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display", typeof(string))
				});
				// None is a real enum value shown as an ordinary choice. This list has no null
				// row.
				dt.Rows.Add(new object[] { BulletinType.None, BulletinType.None.FormatItem(false) });
				dt.Rows.Add(new object[] { BulletinType.Branch, BulletinType.Branch.FormatItem(false) });
				dt.Rows.Add(new object[] { BulletinType.Domain, BulletinType.Domain.FormatItem(false) });
				dt.Rows.Add(new object[] { BulletinType.Maxima, BulletinType.Maxima.FormatItem(false) });
				return dt;
			}
		}

		/// <summary>
		/// The column type is byte, so each int literal is converted to byte when the row is added.
		/// The values run from 1 to 8 and each is paired with a fixed French ordinal.
		/// </summary>
		public static DataTable ClassDesignationDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
					new DataColumn("value", typeof(byte)),
					new DataColumn("display")
				});
				dt.Rows.Add(new object[] { 1, "Première" });
				dt.Rows.Add(new object[] { 2, "Deuxième" });
				dt.Rows.Add(new object[] { 3, "Troisième" });
				dt.Rows.Add(new object[] { 4, "Quatrième" });
				dt.Rows.Add(new object[] { 5, "Cinquième" });
				dt.Rows.Add(new object[] { 6, "Sixième" });
				dt.Rows.Add(new object[] { 7, "Septième" });
				dt.Rows.Add(new object[] { 8, "Huitième" });
				return dt;
			}
		}

		/// <summary>
		/// The value is the ISO currency code and the display is the short symbol shown to users.
		/// </summary>
		public static DataTable CurrencyDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
					new DataColumn("value", typeof(string)),
					new DataColumn("display", typeof(string)),
				});
				dt.Rows.Add(new object[] { "CDF", "FC" });
				dt.Rows.Add(new object[] { "USD", "$" });
				return dt;
			}
		}

		/// <summary>
		/// Rows start on Monday even though DayOfWeek.Sunday has the value 0. The value stored is
		/// the DayOfWeek enum, so the display order does not change what is saved.
		/// </summary>
		public static DataTable DayOfWeekDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display"),
				});
				dt.Rows.Add(new object[] { null, "---" });
				// Day labels are fixed French text and do not follow the current culture, unlike
				// MonthDt.
				dt.Rows.Add(new object[] { DayOfWeek.Monday, "Lundi" });
				dt.Rows.Add(new object[] { DayOfWeek.Tuesday, "Mardi" });
				dt.Rows.Add(new object[] { DayOfWeek.Wednesday, "Mercredi" });
				dt.Rows.Add(new object[] { DayOfWeek.Thursday, "Jeudi" });
				dt.Rows.Add(new object[] { DayOfWeek.Friday, "Vendredi" });
				dt.Rows.Add(new object[] { DayOfWeek.Saturday, "Samedi" });
				dt.Rows.Add(new object[] { DayOfWeek.Sunday, "Dimanche" });
				return dt;
			}
		}
		/// <summary>
		/// Statuses are listed one by one, so any HiringStatus member not written here cannot be
		/// picked from this list.
		/// </summary>
		public static DataTable HiringStatusDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
					// object, not the enum type: Mono keeps an enum column's values as numbers, which
					// SelectedValue would not match.
					new DataColumn("value", typeof(object)),
					new DataColumn("display"),
				});
				dt.Rows.Add(new object[] { null, "---" });
				dt.Rows.Add(new object[] { HiringStatus.Ongoing, HiringStatus.Ongoing.FormatItem(false) });
				dt.Rows.Add(new object[] { HiringStatus.Suspended, HiringStatus.Suspended.FormatItem(false) });
				dt.Rows.Add(new object[] { HiringStatus.Dismissed, HiringStatus.Dismissed.FormatItem(false) });
				dt.Rows.Add(new object[] { HiringStatus.Fired, HiringStatus.Fired.FormatItem(false) });
				return dt;
			}
		}

		public static DataTable GroupingModeDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display")
				});
				dt.Rows.Add(new object[] { GroupingMode.Default, GroupingMode.Default.FormatItem() });
				dt.Rows.Add(new object[] { GroupingMode.WithMissingData, GroupingMode.WithMissingData.FormatItem() });
				return dt;
			}
		}

		/// <summary>
		/// Each method is added by hand in a set order after the empty choice. A new PaymentMethod
		/// member needs its own row here.
		/// </summary>
		public static DataTable PaymentMethodDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display", typeof(string)),
				});
				dt.Rows.Add(new object[] { null, "---" });
				dt.Rows.Add(new object[] { PaymentMethod.Cash, PaymentMethod.Cash.FormatItem(false) });
				dt.Rows.Add(new object[] { PaymentMethod.CreditDebitCards, PaymentMethod.CreditDebitCards.FormatItem(false) });
				dt.Rows.Add(new object[] { PaymentMethod.BankTransferts, PaymentMethod.BankTransferts.FormatItem(false) });
				dt.Rows.Add(new object[] { PaymentMethod.Checks, PaymentMethod.Checks.FormatItem(false) });
				dt.Rows.Add(new object[] { PaymentMethod.EWallets, PaymentMethod.EWallets.FormatItem(false) });
				dt.Rows.Add(new object[] { PaymentMethod.MobilePayments, PaymentMethod.MobilePayments.FormatItem(false) });
				dt.Rows.Add(new object[] { PaymentMethod.GiftCards, PaymentMethod.GiftCards.FormatItem(false) });
				dt.Rows.Add(new object[] { PaymentMethod.CryptoCurrency, PaymentMethod.CryptoCurrency.FormatItem(false) });
				dt.Rows.Add(new object[] { PaymentMethod.Others, PaymentMethod.Others.FormatItem(false) });
				return dt;
			}
		}

		/// <summary>
		/// Despite its name, this list holds SchoolPeriod values. None is a selectable value, not
		/// an empty row.
		/// </summary>
		public static DataTable ResultTypeDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display", typeof(string))
				});
				dt.Rows.Add(new object[] { SchoolPeriod.None, SchoolPeriod.None.FormatItem(false) });
				dt.Rows.Add(new object[] { SchoolPeriod.Quarter, SchoolPeriod.Quarter.FormatItem(false) });
				dt.Rows.Add(new object[] { SchoolPeriod.Semester, SchoolPeriod.Semester.FormatItem(false) });
				return dt;
			}
		}

		public static DataTable VehicleTypeDt
		{
			get
			{
				var dt = new DataTable();
				dt.Columns.AddRange(new DataColumn[]
				{
						// object, not the enum type: Mono keeps an enum column's values as numbers, which
						// SelectedValue would not match.
						new DataColumn("value", typeof(object)),
						new DataColumn("display")
				});
				// Labels here are fixed text and not FormatItem output, so renaming a VehicleType
				// member does not change what users see.
				dt.Rows.Add(new object[] { null, "---" });
				dt.Rows.Add(new object[] { VehicleType.Bus, @"Bus" });
				dt.Rows.Add(new object[] { VehicleType.Minibus, @"Mini-Bus" });
				dt.Rows.Add(new object[] { VehicleType.Other, @"Autres" });
				return dt;
			}
		}

	}
}
