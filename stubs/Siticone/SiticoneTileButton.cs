// Stand-in for Siticone.UI.WinForms (Siticone UI), which no package registry serves:
// a plain WinForms button with the members the dashboards' tiles set.
using System.Drawing;
using System.Windows.Forms;

namespace Siticone.UI.WinForms
{
    public class SiticoneTileButton : Button
    {
        public StateSettings CheckedState { get; } = new StateSettings();
        public StateSettings CustomImages { get; } = new StateSettings();
        public StateSettings HoveredState { get; } = new StateSettings();
        public StateSettings ShadowDecoration { get; } = new StateSettings();

        /// <summary>The tile's colour; kept as the back colour so that the tiles' white text stays readable.</summary>
        public Color FillColor
        {
            get => BackColor;
            set => BackColor = value;
        }

        public Size ImageSize { get; set; }

        /// <summary>The designers link each of these settings back to the button.</summary>
        public class StateSettings
        {
            public Control Parent { get; set; }
        }
    }
}
