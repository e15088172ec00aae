// Stand-in for ComponentFactory.Krypton.Toolkit (Krypton Toolkit), which no package registry serves:
// a plain WinForms grid column holding decimal cells, with the members this project sets.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonDataGridViewNumericUpDownColumn : DataGridViewColumn
    {
        private int _decimalPlaces;
        private bool _thousandsSeparator;

        public KryptonDataGridViewNumericUpDownColumn() : base(new KryptonDataGridViewNumericUpDownCell())
        {
            ValueType = typeof(decimal);
            UpdateFormat();
        }

        public decimal Minimum { get; set; }
        public decimal Maximum { get; set; } = 100m;

        public int DecimalPlaces
        {
            get => _decimalPlaces;
            set { _decimalPlaces = value; UpdateFormat(); }
        }

        public bool ThousandsSeparator
        {
            get => _thousandsSeparator;
            set { _thousandsSeparator = value; UpdateFormat(); }
        }

        private void UpdateFormat()
        {
            DefaultCellStyle.Format = (_thousandsSeparator ? "N" : "F") + _decimalPlaces;
        }

        public override object Clone()
        {
            var column = (KryptonDataGridViewNumericUpDownColumn)base.Clone();
            column.Minimum = Minimum;
            column.Maximum = Maximum;
            column.DecimalPlaces = DecimalPlaces;
            column.ThousandsSeparator = ThousandsSeparator;
            return column;
        }
    }

    /// <summary>A text cell that keeps a decimal within its column's range.</summary>
    public class KryptonDataGridViewNumericUpDownCell : DataGridViewTextBoxCell
    {
        public override Type ValueType => typeof(decimal);

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            // Typed text may carry the thousands separators the cell shows, which the base parser refuses.
            if (!(formattedValue is string text) || string.IsNullOrWhiteSpace(text))
            {
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
            var value = decimal.Parse(text, NumberStyles.Number, cellStyle.FormatProvider ?? CultureInfo.CurrentCulture);
            if (OwningColumn is KryptonDataGridViewNumericUpDownColumn column)
            {
                value = Math.Max(column.Minimum, Math.Min(column.Maximum, value));
            }
            return value;
        }
    }
}
