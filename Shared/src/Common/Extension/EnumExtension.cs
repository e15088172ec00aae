/*
 * Turns enum values into display text or stored database values by reading attributes through
 * reflection, and turns stored values back into enum members. GetDescription reads a
 * DescriptionAttribute and GetDbValue reads a DbValueAttribute, each from the member whose name
 * matches the value's ToString text. FromDbValue scans the public static fields of an enum for a
 * matching DbValueAttribute. The FormatItem overloads give each enum type its own entry point.
 * With db false they return the description, and with db true they return the stored value,
 * falling back to the member name with its first letter lowered. Overloads without a db flag only
 * return the description.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Shared.Common.Attributes;
using Shared.Common.Enumeration;
using Shared.Common.Utility;

namespace Shared.Common.Extension
{
    /// <summary>
    /// Holds only stateless static extension methods. Each FormatItem overload binds to one enum
    /// type, so the value's static type decides which formatter runs, and an enum with no overload
    /// here cannot call FormatItem through this class.
    /// </summary>
    public static class EnumExtension
    {
        /// <summary>
        /// Retrieves the description of an enum value.
        /// </summary>
        /// <param name="value">Enum value.</param>
        /// <returns>Description of the enum value or its name if no description is defined.</returns>
        public static string GetDescription(this Enum value)
        {
            // The field is looked up by the text ToString produces, so the lookup relies on that
            // text being one declared member name.
            FieldInfo field = value.GetType().GetField(value.ToString());
            DescriptionAttribute attribute = field.GetCustomAttribute<DescriptionAttribute>();
            // Without a DescriptionAttribute the member name itself is returned, so an undecorated
            // member formats as its own identifier.
            return attribute == null ? value.ToString() : attribute.Description;
        }

        /// <summary>
        /// Get the database value from the enum value.
        /// </summary>
        public static object GetDbValue(this Enum enumValue)
        {
            // GetMember also uses the ToString text. A value with no named member renders as its
            // number, finds no member and yields null.
            MemberInfo memberInfo = enumValue.GetType().GetMember(enumValue.ToString()).FirstOrDefault();
            if (memberInfo == null) return null;

            // Inherited attributes are not searched (false), and only the first DbValueAttribute
            // counts. A member without one gives null, which FormatItem treats as the cue to fall
            // back to the member name.
            return (memberInfo.GetCustomAttributes(typeof(DbValueAttribute), false).FirstOrDefault() as DbValueAttribute)?.Value;
        }

        /// <summary>
        /// Retrieves the enum value based on its database value.
        /// </summary>
        /// <typeparam name="TEnum">The type of the enum.</typeparam>
        /// <param name="dbValue">The database value of the enum.</param>
        /// <returns>The enum value that corresponds to the database value.</returns>
        public static TEnum FromDbValue<TEnum>(this string dbValue) where TEnum : Enum
        {
            // The public static fields of an enum are its members, so this loop visits each member
            // once. Members without a DbValueAttribute are skipped and can never be matched, not
            // even by their names.
            foreach (var field in typeof(TEnum).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (field.GetCustomAttributes(typeof(DbValueAttribute), false).FirstOrDefault() is DbValueAttribute attribute)
                {
                    // The comparison is on the string form of the attribute value and ignores
                    // case, so a stored ACTIVE matches an attribute value of active. A null
                    // dbValue never equals a non-null string, so it falls through to the
                    // exception.
                    if (attribute.Value?.ToString() != null && string.Equals(attribute.Value.ToString(), dbValue, StringComparison.OrdinalIgnoreCase))
                    {
                        // The first match returns at once. If two members share a database value,
                        // the one returned depends on the order in which reflection yields the
                        // fields.
                        return (TEnum)field.GetValue(null);
                    }
                }
            }

            // When no member matches, this throws rather than returning a default member, so code
            // reading stored data gets an Unsupported CustomException for unknown text.
            throw new CustomException($"Valeur de base de données '{dbValue}' non reconnue pour l'enum {typeof(TEnum).Name}.", customExceptionType: CustomExceptionType.Unsupported);
        }

        /// <summary>
        /// Format the enumeration CustomPermission
        /// </summary>
        public static string FormatItem(this CustomPermissionName item, bool db = false)
        {
            // Display path: with db false, the default, this returns the description or, lacking
            // one, the plain member name.
            if (!db) return item.GetDescription();

            // Storage path: the DbValueAttribute value is preferred when the member has one.
            var bd_values = item.GetDbValue();
            // Falls back to ConvertToCamelCase of the member name, which lowers only the first
            // letter: a name such as OnHold gives onHold, and a one-letter name is lowered whole.
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format the enumeration HiringStatus
        /// </summary>
        public static string FormatItem(this HiringStatus item, bool db = false)
        {
            // Follows the same two-path rule as the CustomPermissionName overload: the description
            // for display, and the DbValueAttribute or camel-cased name when db is true.
            if (!db) return item.GetDescription();

            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format enum CourseSchedulePeriodStatus
        /// </summary>
        public static string FormatItem(this CourseSchedulePeriodStatus item, bool db = false)
        {
            if (!db) return item.GetDescription();

            // A DbValueAttribute whose value is not a string still works, because the result is
            // that value's ToString text rather than the object itself.
            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format enum SchoolClassStatus
        /// </summary>
        public static string FormatItem(this SchoolClassStatus item, bool db = false)
        {
            // Both paths read attributes through reflection on every call. Nothing is cached, so
            // formatting the same member again repeats the lookup.
            if (!db) return item.GetDescription();

            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format enum IssueBookStatus
        /// </summary>
        public static string FormatItem(this IssueBookStatus item, bool db = false)
        {
            if (!db) return item.GetDescription();

            // Only the attribute branch can be read back through FromDbValue, which compares the
            // attribute value's string form ignoring case. A camel-cased name fallback has no
            // attribute behind it, so FromDbValue throws for that text.
            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format the enumeration EnrollmentStatus
        /// </summary>
        public static string FormatItem(this EnrollmentStatus item, bool db = false)
        {
            // Callers that omit db get the human-readable text, never the stored value.
            if (!db) return item.GetDescription();

            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format enum SchoolYearEvaluationPeriodType
        /// </summary>
        public static string FormatItem(this SchoolYearEvaluationPeriodType item, bool db = false)
        {
            if (!db) return item.GetDescription();

            // For a named member the db branch never returns null. When the attribute is missing,
            // or holds a null value, the ?. and ?? chain ends at the camel-cased name.
            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format the enumeration TeachingCourseStatus
        /// </summary>
        public static string FormatItem(this TeachingCourseStatus item, bool db = false)
        {
            if (!db) return item.GetDescription();

            // The stored form is the attribute's text as written, not a case-converted name, so
            // its casing is whatever the attribute declares.
            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format the enumeration TeachingCourseEvaluationType
        /// </summary>
        public static string FormatItem(this TeachingCourseEvaluationType item, bool db = false)
        {
            if (!db) return item.GetDescription();

            // When db is true, an evaluation type decorated only with a DescriptionAttribute does
            // not use that description. It gets the camel-cased name instead.
            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format the enumeration TeachingCourseEvaluationResultStatus
        /// </summary>
        public static string FormatItem(this TeachingCourseEvaluationResultStatus item, bool db = false)
        {
            if (!db) return item.GetDescription();

            // The display and storage texts come from different attributes, so a member can show
            // one text and be stored under another.
            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format enumeration AdvancePayment
        /// </summary>
        public static string FormatItem(this AdvancePayment item, bool db = false)
        {
            if (!db) return item.GetDescription();

            // Follows the same pattern: with db false it returns the description, otherwise the
            // DbValue text or the member name with a lowered first letter.
            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format PresenceStudentPointingType
        /// </summary>
        public static string FormatItem(this PresenceStudentPointingType item, bool db = false)
        {
            if (!db) return item.GetDescription();

            // The pointing type is formatted like the other status enums, with no special cases.
            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format EmployeeAttendanceRecordPointingType
        /// </summary>
        public static string FormatItem(this EmployeeAttendanceRecordPointingType item, bool db = false)
        {
            if (!db) return item.GetDescription();

            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format the enumeration DiagramType
        /// </summary>
        public static string FormatItem(this DiagramType type)
        {
            // DiagramType has no storage form here. Like the other single-argument overloads, it
            // returns the description or, lacking one, the member name.
            return type.GetDescription();
        }

        /// <summary>
        /// Format the enumeration GroupingMode
        /// </summary>
        public static string FormatItem(this GroupingMode mode)
        {
            // Display-only formatting, so grouping modes are never mapped to database text by this
            // class.
            return mode.GetDescription();
        }

        /// <summary>
        /// Format the enumeration GroupingType
        /// </summary>
        public static string FormatItem(this GroupingType groupingType)
        {
            return groupingType.GetDescription();
        }

        /// <summary>
        /// Format PaymentMethod
        /// </summary>
        public static string FormatItem(this PaymentMethod item, bool db = false)
        {
            if (!db) return item.GetDescription();

            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format the enumeration AuthResult
        /// </summary>
        public static string FormatItem(this AuthResult authResult)
        {
            return authResult.GetDescription();
        }

        /// <summary>
        /// Format the enumeration CustomExceptionType
        /// </summary>
        public static string FormatItem(this CustomExceptionType customExceptionType)
        {
            // Gives text for CustomExceptionType, the same type FromDbValue and other callers tag
            // their failures with.
            return customExceptionType.GetDescription();
        }

        /// <summary>
        /// Format the enumeration DbTableName
        /// </summary>
        public static string FormatItem(this DbTableName dbTableName)
        {
            // Table-name text comes only from the DescriptionAttribute here. This overload never
            // consults a DbValueAttribute.
            return dbTableName.GetDescription();
        }

        /// <summary>
        /// Format the enumeration FeeStatus
        /// </summary>
        public static string FormatItem(this FeeStatus item, bool db = false)
        {
            if (!db) return item.GetDescription();

            // Payment-status storage follows the shared rule: attribute value first, then the name
            // with a lowered first letter.
            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format the enumeration Gender
        /// </summary>
        public static string FormatItem(this Gender item, bool db = false)
        {
            if (!db) return item.GetDescription();

            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format LeaveStatus
        /// </summary>
        public static string FormatItem(this LeaveStatus item, bool db = false)
        {
            if (!db) return item.GetDescription();

            // Passing db true is what selects the stored form. Without it the description is
            // returned even when a DbValueAttribute exists.
            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format the enumeration SchoolPeriod
        /// </summary>
        public static string FormatItem(this SchoolPeriod item, bool db = false)
        {
            if (!db) return item.GetDescription();

            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format enum OperationCRUD
        /// </summary>
        public static string FormatItem(this OperationCRUD item, bool db = false)
        {
            if (!db) return item.GetDescription();

            // CRUD operations can be stored under their DbValue text. An operation without that
            // attribute is stored as its camel-cased member name.
            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format the enumeration OrderByFollowCourse
        /// </summary>
        public static string FormatItem(this OrderByFollowCourse orderBy)
        {
            // Ordering options only have display text, so no db flag is accepted.
            return orderBy.GetDescription();
        }

        /// <summary>
        /// Format the enumeration PunctualityRate
        /// </summary>
        public static string FormatItem(this PunctualityRate item, bool db = false)
        {
            if (!db) return item.GetDescription();

            // Rates are named members like any other enum here. No numeric conversion happens,
            // only attribute or name text is returned.
            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format the enumeration BulletinType
        /// </summary>
        public static string FormatItem(this BulletinType item, bool db = false)
        {
            if (!db) return item.GetDescription();

            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format the enumeration RemunerationItemStatus
        /// </summary>
        public static string FormatItem(this RemunerationItemStatus item, bool db = false)
        {
            if (!db) return item.GetDescription();

            // Same two-path lookup: DescriptionAttribute for display, and DbValueAttribute with a
            // camel-case fallback for storage.
            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format the enumeration DepartmentStatus
        /// </summary>
        public static string FormatItem(this DepartmentStatus item, bool db = false)
        {
            if (!db) return item.GetDescription();

            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format the enumeration LessPrivilege
        /// </summary>
        public static string FormatItem(this LessPrivilege lessPrivilege)
        {
            // Privilege levels are display-only here, so no database text is produced by this
            // class.
            return lessPrivilege.GetDescription();
        }

        /// <summary>
        /// Format VehicleType
        /// </summary>
        public static string FormatItem(this VehicleType item, bool db = false)
        {
            if (!db) return item.GetDescription();

            // Vehicle types use the shared rule, so adding a DbValueAttribute to a member changes
            // its stored text without touching this method.
            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format DriverVehicleStatus
        /// </summary>
        public static string FormatItem(this DriverVehicleStatus item, bool db = false)
        {
            if (!db) return item.GetDescription();

            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format BusScheduleServiceType
        /// </summary>
        public static string FormatItem(this BusScheduleServiceType item, bool db = false)
        {
            if (!db) return item.GetDescription();

            // Service types without a DbValueAttribute are stored as their member names with only
            // the first letter lowered.
            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format BusLineType
        /// </summary>
        public static string FormatItem(this BusLineType item, bool db = false)
        {
            if (!db) return item.GetDescription();

            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format BusSubscriptionStatus
        /// </summary>
        public static string FormatItem(this BusSubscriptionStatus item, bool db = false)
        {
            if (!db) return item.GetDescription();

            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format BoardingBuildingClass
        /// </summary>
        public static string FormatItem(this BoardingBuildingClass item, bool db = false)
        {
            if (!db) return item.GetDescription();

            // Building classes follow the same pattern. When db is true, the description never
            // reaches the database.
            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format BoardingFeeType
        /// </summary>
        public static string FormatItem(this BoardingFeeType item, bool db = false)
        {
            if (!db) return item.GetDescription();

            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }


        /// <summary>
        /// Format BoardingFeeGeneralClassStatus
        /// </summary>
        public static string FormatItem(this BoardingFeeGeneralClassStatus item, bool db = false)
        {
            if (!db) return item.GetDescription();

            // The fallback lowers only the first character, so a multi-word name keeps its inner
            // capitals in storage.
            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format BoardingEnrollmentStatus
        /// </summary>
        public static string FormatItem(this BoardingEnrollmentStatus item, bool db = false)
        {
            if (!db) return item.GetDescription();

            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format BoardingFeeStatus
        /// </summary>
        public static string FormatItem(this BoardingFeeStatus item, bool db = false)
        {
            if (!db) return item.GetDescription();

            // Fee statuses need a DbValueAttribute on each member if stored text is to be read
            // back with FromDbValue.
            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format BoardingFeePayStatus
        /// </summary>
        public static string FormatItem(this BoardingFeePayStatus item, bool db = false)
        {
            if (!db) return item.GetDescription();

            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }

        /// <summary>
        /// Format BoardingAffectationStatus
        /// </summary>
        public static string FormatItem(this BoardingAffectationStatus item, bool db = false)
        {
            if (!db) return item.GetDescription();

            // This is the last of the per-enum overloads, and it uses the same
            // description-or-stored-value rule as those above.
            var bd_values = item.GetDbValue();
            return bd_values?.ToString() ?? item.ToString().ConvertToCamelCase();
        }
    }
}
