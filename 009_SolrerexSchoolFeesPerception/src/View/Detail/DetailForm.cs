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

        protected DetailForm(string title)
        {
            InitializeComponent();
            Text = lHead.Text = title;
        }

        protected void AddLine(string label, string value)
        {
            tlpInfos.Controls.Add(new Label { Text = label, AutoSize = true, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(3, 4, 12, 4) });
            tlpInfos.Controls.Add(new Label { Text = string.IsNullOrWhiteSpace(value) ? "-" : value, AutoSize = true, MaximumSize = new Size(420, 0), Margin = new Padding(3, 4, 3, 4) });
        }

        protected Button AddButton(string text, EventHandler click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            flpButtons.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Puts a control (a grid of related rows) under the lines.
        /// </summary>
        protected void AddBelow(Control control)
        {
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
            control.BringToFront();
            Height += 180;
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
            lHead.Dock = DockStyle.Top;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold);
            lHead.Height = 32;
            lHead.Padding = new Padding(6, 6, 0, 0);
            // 
            // tlpInfos
            // 
            tlpInfos.AutoSize = true;
            tlpInfos.ColumnCount = 2;
            tlpInfos.Dock = DockStyle.Top;
            tlpInfos.Padding = new Padding(8, 0, 8, 8);
            // 
            // flpButtons
            // 
            flpButtons.AutoSize = true;
            flpButtons.Dock = DockStyle.Bottom;
            flpButtons.FlowDirection = FlowDirection.RightToLeft;
            flpButtons.Padding = new Padding(6);
            // 
            // DetailForm
            // 
            AutoSize = true;
            ClientSize = new Size(560, 80);
            Controls.Add(tlpInfos);
            Controls.Add(lHead);
            Controls.Add(flpButtons);
            Font = new Font("Segoe UI", 8.25F);
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
