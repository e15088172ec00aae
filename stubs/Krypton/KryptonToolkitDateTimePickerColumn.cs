// Stand-in for the Krypton Toolkit date column under its newer namespace Krypton.Toolkit (part 006's
// fExpense names it so): the same column as ComponentFactory.Krypton.Toolkit's stand-in.
namespace Krypton.Toolkit
{
    public class KryptonDataGridViewDateTimePickerColumn : ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn
    {
    }
}
