/*
 * Gives the detail screens one shared layout: a subclass constructor calls AddLine for label/value
 * pairs, AddButton for actions and AddBelow for one extra control, then OnLoad stacks the lines,
 * that control and the button row and sizes the window to fit. Positions are computed once at
 * load, so everything must be added before the form is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.SchoolFeesPerception.View.Detail
{
    /// <summary>
    /// Base of the detail screens (vf…) of the part: a head, label/value lines and a row of
    /// buttons at the bottom.
    /// </summary>
    public class DetailForm : Form
    {
        private Label lHead;
        private TableLayoutPanel tlpInfos;
        private FlowLayoutPanel flpButtons;
        /// <summary>
        /// Control from AddBelow; while it is null, OnLoad puts the buttons straight under the
        /// lines.
        /// </summary>
        private Control _below;

        protected DetailForm(string title)
        {
            InitializeComponent();
            Text = lHead.Text = title;
        }

        protected void AddLine(string label, string value)
        {
            // With two columns each call fills one row; a null or blank value shows as a dash, and
            // the zero maximum height lets it wrap past 420 pixels.
            tlpInfos.Controls.Add(new Label { Text = label, AutoSize = true, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(3, 4, 12, 4) });
            tlpInfos.Controls.Add(new Label { Text = string.IsNullOrWhiteSpace(value) ? "-" : value, AutoSize = true, MaximumSize = new Size(420, 0), Margin = new Padding(3, 4, 3, 4) });
        }

        protected Button AddButton(string text, EventHandler click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            // The panel flows right to left, so the first button added sits at the right edge.
            flpButtons.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Puts a control (a grid of related rows) under the lines.
        /// </summary>
        protected void AddBelow(Control control)
        {
            _below = control;
            Controls.Add(control);
        }

        /// <summary>
        /// Lays the lines, the control below them and the buttons out one under the other.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            tlpInfos.Size = tlpInfos.GetPreferredSize(Size.Empty);
            int y = tlpInfos.Bottom + 8;
            if (_below != null)
            {
                // Example: lines ending at 200 put this control at 208 to 368 and the 30-pixel
                // button row at 376, giving a client height of 414.
                _below.SetBounds(12, y, 536, 160);
                y = _below.Bottom + 8;
            }
            flpButtons.Location = new Point(12, y);
            ClientSize = new Size(560, flpButtons.Bottom + 8);
            base.OnLoad(e);
        }

        private void InitializeComponent()
        {
            lHead = new Label();
            tlpInfos = new TableLayoutPanel();
            flpButtons = new FlowLayoutPanel();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold);
            lHead.Location = new Point(8, 9);
            // 
            // tlpInfos
            // 
            tlpInfos.AutoSize = true;
            tlpInfos.ColumnCount = 2;
            tlpInfos.Location = new Point(12, 40);
            // 
            // flpButtons
            // 
            flpButtons.FlowDirection = FlowDirection.RightToLeft;
            flpButtons.Size = new Size(536, 30);
            // 
            // DetailForm
            // 
            ClientSize = new Size(560, 80);
            Controls.Add(lHead);
            Controls.Add(tlpInfos);
            Controls.Add(flpButtons);
            Font = new Font("Segoe UI", 8.25F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
