/*
 * On first creation, replaces NumericUpDown defaults with a right-aligned, two-decimal,
 * thousands-separated setup whose range is nearly unbounded. Only properties still at their
 * default values are replaced, so values chosen in the designer survive.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CysaNo
{
    public class SellaraNumericUpDown : NumericUpDown
    {
        private bool _initialized;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The flag stops these defaults from being applied again if OnCreateControl runs once
            // more.
            if (!_initialized)
            {
                if (this.Font == DefaultFont)
                {
                    this.Font = new Font("Segoe UI", 8.25F);
                }
                this.ThousandsSeparator = true;
                if (this.DecimalPlaces == 0)
                {
                    this.DecimalPlaces = 2;
                }
                // A Minimum of 0 or a Maximum of 100 set on purpose matches the default and is
                // replaced as well.
                if (this.Minimum == 0)
                {
                    this.Minimum =  - 999999999999999999999m;
                }
                if (this.Maximum == 100)
                {
                    this.Maximum =  999999999999999999999m;
                }
                if (this.TextAlign == 0)
                {
                    this.TextAlign = HorizontalAlignment.Right;
                }
                _initialized = true;
            }
        }
    }
}
