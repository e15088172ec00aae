namespace PellaLor.UC.Other
{
    partial class fDisciplineDashboard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SetupTile(Siticone.UI.WinForms.SiticoneTileButton tile, string name, string text, System.Drawing.Color fillColor, int tabIndex, System.EventHandler click)
        {
            tile.CheckedState.Parent = tile;
            tile.CustomImages.Parent = tile;
            tile.Dock = System.Windows.Forms.DockStyle.Fill;
            tile.FillColor = fillColor;
            tile.Font = new System.Drawing.Font("Segoe UI", 11F);
            tile.ForeColor = System.Drawing.Color.White;
            tile.HoveredState.Parent = tile;
            tile.ImageSize = new System.Drawing.Size(40, 40);
            tile.Name = name;
            tile.ShadowDecoration.Parent = tile;
            tile.Size = new System.Drawing.Size(105, 92);
            tile.TabIndex = tabIndex;
            tile.Text = text;
            tile.Click += click;
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.stbOffenseSanction = new Siticone.UI.WinForms.SiticoneTileButton();
            this.stbPresencesPointing = new Siticone.UI.WinForms.SiticoneTileButton();
            this.stbStudentAttendanceBooks = new Siticone.UI.WinForms.SiticoneTileButton();
            this.stbReportStat = new Siticone.UI.WinForms.SiticoneTileButton();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.stbOffenseSanction, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.stbPresencesPointing, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.stbStudentAttendanceBooks, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.stbReportStat, 1, 1);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(289, 127);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(222, 196);
            this.tableLayoutPanel4.TabIndex = 17;
            // 
            // tiles
            // 
            SetupTile(this.stbOffenseSanction, "stbOffenseSanction", "Infraction/ sanction", System.Drawing.Color.FromArgb(234, 67, 53), 0, new System.EventHandler(this.stbOffenseSanction_Click));
            SetupTile(this.stbPresencesPointing, "stbPresencesPointing", "Pointage présences", System.Drawing.Color.FromArgb(52, 168, 83), 1, new System.EventHandler(this.stbPresencesPointing_Click));
            SetupTile(this.stbStudentAttendanceBooks, "stbStudentAttendanceBooks", "Registre présences", System.Drawing.Color.FromArgb(52, 168, 83), 2, new System.EventHandler(this.stbStudentAttendanceBooks_Click));
            SetupTile(this.stbReportStat, "stbReportStat", "Rapport/stat.", System.Drawing.Color.FromArgb(66, 133, 244), 3, new System.EventHandler(this.stbReportStat_Click));
            // 
            // fDisciplineDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fDisciplineDashboard";
            this.ShowIcon = false;
            this.Text = "Discipline";
            this.tableLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Siticone.UI.WinForms.SiticoneTileButton stbOffenseSanction;
        private Siticone.UI.WinForms.SiticoneTileButton stbPresencesPointing;
        private Siticone.UI.WinForms.SiticoneTileButton stbStudentAttendanceBooks;
        private Siticone.UI.WinForms.SiticoneTileButton stbReportStat;
    }
}
