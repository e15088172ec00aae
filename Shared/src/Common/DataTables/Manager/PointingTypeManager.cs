/*
 * Builds an in-memory table that pairs each pointing type with a display label. It returns either
 * that table or a copy without the All entry. The constructor fills the table once, and
 * GetPointingTypes only reads it.
 */
using Shared.Common.Enumeration;
using System.Data;
using System.Linq;

namespace Shared.Common.DataTables.Manager
{
    public class PointingTypeManager
    {
        private DataTable _pointingTypes;

        public PointingTypeManager()
        {
            _pointingTypes = new DataTable();
            // The column is typed as the enum, so the cast in the filter below unboxes directly.
            _pointingTypes.Columns.Add("value", typeof(PresenceStudentPointingType));
            _pointingTypes.Columns.Add("display", typeof(string));

            // Adding data
            _pointingTypes.Rows.Add(PresenceStudentPointingType.All, "---");
            _pointingTypes.Rows.Add(PresenceStudentPointingType.Present, "Présent");
            _pointingTypes.Rows.Add(PresenceStudentPointingType.Absent, "Absent");
            _pointingTypes.Rows.Add(PresenceStudentPointingType.Justification, "Justification");
        }

        public DataTable GetPointingTypes(bool forDisplay = true)
        {
            if (forDisplay)
            {
                // Returns the shared instance itself, so any change a caller makes shows up in
                // later calls.
                return _pointingTypes;
            }
            else
            {
                // Drops the All row, leaving Present, Absent and Justification.
                var filteredRows = _pointingTypes.AsEnumerable()
                                                 .Where(row => (PresenceStudentPointingType)row["value"] != PresenceStudentPointingType.All);

                // Clone copies only the schema, so each kept row is imported into the empty copy.
                var filteredDataTable = _pointingTypes.Clone();
                foreach (var row in filteredRows)
                {
                    filteredDataTable.ImportRow(row);
                }

                return filteredDataTable;

            }
        }

    }
}
