// Stand-in for ComponentFactory.Krypton.Toolkit (Krypton Toolkit), which no package registry serves:
// a plain WinForms grid column holding DateTime cells shown in the column's date format.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonDataGridViewDateTimePickerColumn : DataGridViewColumn
    {
        private DateTimePickerFormat _format = DateTimePickerFormat.Long;
        private string _customFormat;

        public KryptonDataGridViewDateTimePickerColumn() : base(new KryptonDataGridViewDateTimePickerCell())
        {
            ValueType = typeof(DateTime);
            UpdateFormat();
        }

        public DateTime CalendarTodayDate { get; set; } = DateTime.Today;
        public bool Checked { get; set; }

        public DateTimePickerFormat Format
        {
            get => _format;
            set { _format = value; UpdateFormat(); }
        }

        public string CustomFormat
        {
            get => _customFormat;
            set { _customFormat = value; UpdateFormat(); }
        }

        /// <summary>The .NET format string matching Format and CustomFormat.</summary>
        internal string FormatString
        {
            get
            {
                switch (_format)
                {
                    case DateTimePickerFormat.Long: return "D";
                    case DateTimePickerFormat.Time: return "T";
                    case DateTimePickerFormat.Custom when !string.IsNullOrEmpty(_customFormat): return _customFormat;
                    default: return "d";
                }
            }
        }

        private void UpdateFormat()
        {
            DefaultCellStyle.Format = FormatString;
        }

        public override object Clone()
        {
            var column = (KryptonDataGridViewDateTimePickerColumn)base.Clone();
            column.CalendarTodayDate = CalendarTodayDate;
            column.Checked = Checked;
            column.CustomFormat = CustomFormat;
            column.Format = Format;
            return column;
        }
    }

    /// <summary>A text cell that holds a DateTime and reads typed text in its column's format.</summary>
    public class KryptonDataGridViewDateTimePickerCell : DataGridViewTextBoxCell
    {
        public override Type ValueType => typeof(DateTime);

        /// <summary>
        /// Typed text is read with the column's own format string, and text that does not match
        /// that format goes to the base parser; the Krypton column edits its cells through a date
        /// picker rather than as free text.
        /// </summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            if (formattedValue is string text && OwningColumn is KryptonDataGridViewDateTimePickerColumn column
                && DateTime.TryParseExact(text, column.FormatString, CultureInfo.CurrentCulture, DateTimeStyles.None, out var date))
            {
                return date;
            }
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }
}
