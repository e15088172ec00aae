/*
 * Configures a Krypton grid column for money-style numbers: two decimal places, thousands
 * separators, a symmetric range of twenty-one nines and right-aligned cells.
 */
using ComponentFactory.Krypton.Toolkit;
using System.Windows.Forms;
namespace CysaNo
{
    public class SellaraKryptonDataGridViewNumericUpDownColumn : KryptonDataGridViewNumericUpDownColumn
    {
        public SellaraKryptonDataGridViewNumericUpDownColumn()
        {
            ThousandsSeparator = true;
            DecimalPlaces = 2;
            Minimum = -999999999999999999999m;
            Maximum = 999999999999999999999m;
            DefaultCellStyle.Alignment =DataGridViewContentAlignment.MiddleRight;

        }
    }
}
