namespace Solrerex.Library.View.UC
{
    partial class fLibraryDashboard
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

        private void InitializeComponent()
        {
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.stbReportStat = new Siticone.UI.WinForms.SiticoneTileButton();
            this.stbBorrow = new Siticone.UI.WinForms.SiticoneTileButton();
            this.stbBook = new Siticone.UI.WinForms.SiticoneTileButton();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.stbReportStat, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.stbBorrow, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.stbBook, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(289, 127);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(222, 196);
            this.tableLayoutPanel4.TabIndex = 17;
            // 
            // stbReportStat
            // 
            this.stbReportStat.CheckedState.Parent = this.stbReportStat;
            this.stbReportStat.CustomImages.Parent = this.stbReportStat;
            this.stbReportStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbReportStat.FillColor = System.Drawing.Color.FromArgb(66, 133, 244);
            this.stbReportStat.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbReportStat.ForeColor = System.Drawing.Color.White;
            this.stbReportStat.HoveredState.Parent = this.stbReportStat;
            this.stbReportStat.Image = global::Solrerex.Library.Properties.Resources.icons8_résultats_de_test_96;
            this.stbReportStat.ImageSize = new System.Drawing.Size(40, 40);
            this.stbReportStat.Location = new System.Drawing.Point(3, 101);
            this.stbReportStat.Name = "stbReportStat";
            this.stbReportStat.ShadowDecoration.Parent = this.stbReportStat;
            this.stbReportStat.Size = new System.Drawing.Size(105, 92);
            this.stbReportStat.TabIndex = 3;
            this.stbReportStat.Text = "Rapport/stat.";
            this.stbReportStat.Click += new System.EventHandler(this.stbReportStat_Click);
            // 
            // stbBorrow
            // 
            this.stbBorrow.CheckedState.Parent = this.stbBorrow;
            this.stbBorrow.CustomImages.Parent = this.stbBorrow;
            this.stbBorrow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbBorrow.FillColor = System.Drawing.Color.FromArgb(52, 168, 83);
            this.stbBorrow.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbBorrow.ForeColor = System.Drawing.Color.White;
            this.stbBorrow.HoveredState.Parent = this.stbBorrow;
            this.stbBorrow.Image = global::Solrerex.Library.Properties.Resources.icons8_emprunter_un_livre_96;
            this.stbBorrow.ImageSize = new System.Drawing.Size(40, 40);
            this.stbBorrow.Location = new System.Drawing.Point(114, 3);
            this.stbBorrow.Name = "stbBorrow";
            this.stbBorrow.ShadowDecoration.Parent = this.stbBorrow;
            this.stbBorrow.Size = new System.Drawing.Size(105, 92);
            this.stbBorrow.TabIndex = 4;
            this.stbBorrow.Text = "Emprunt";
            this.stbBorrow.Click += new System.EventHandler(this.stbBorrow_Click);
            // 
            // stbBook
            // 
            this.stbBook.CheckedState.Parent = this.stbBook;
            this.stbBook.CustomImages.Parent = this.stbBook;
            this.stbBook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbBook.FillColor = System.Drawing.Color.FromArgb(52, 168, 83);
            this.stbBook.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbBook.ForeColor = System.Drawing.Color.White;
            this.stbBook.HoveredState.Parent = this.stbBook;
            this.stbBook.Image = global::Solrerex.Library.Properties.Resources.icons8_livre_96;
            this.stbBook.ImageSize = new System.Drawing.Size(40, 40);
            this.stbBook.Location = new System.Drawing.Point(3, 3);
            this.stbBook.Name = "stbBook";
            this.stbBook.ShadowDecoration.Parent = this.stbBook;
            this.stbBook.Size = new System.Drawing.Size(105, 92);
            this.stbBook.TabIndex = 3;
            this.stbBook.Text = "Livre";
            this.stbBook.Click += new System.EventHandler(this.stbBook_Click);
            // 
            // fLibraryDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fLibraryDashboard";
            this.ShowIcon = false;
            this.Text = "Bibliothèque";
            this.tableLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Siticone.UI.WinForms.SiticoneTileButton stbReportStat;
        private Siticone.UI.WinForms.SiticoneTileButton stbBorrow;
        private Siticone.UI.WinForms.SiticoneTileButton stbBook;
    }
}
