using System.Windows.Forms;

namespace Solrerex.StudentEnrollment.View.UC
{
    partial class fStudentEnrollmentDashboard
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel2 = new TableLayoutPanel();
            stbStatistiques2 = new Siticone.UI.WinForms.SiticoneTileButton();
            stbStatistiques1 = new Siticone.UI.WinForms.SiticoneTileButton();
            tableLayoutPanel4 = new TableLayoutPanel();
            stbStudentAbandonment = new Siticone.UI.WinForms.SiticoneTileButton();
            stpEnrollment = new Siticone.UI.WinForms.SiticoneTileButton();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.Anchor = AnchorStyles.None;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Controls.Add(stbStatistiques2, 1, 0);
            tableLayoutPanel2.Controls.Add(stbStatistiques1, 0, 0);
            tableLayoutPanel2.Location = new System.Drawing.Point(424, 151);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new System.Drawing.Size(222, 196);
            tableLayoutPanel2.TabIndex = 19;
            // 
            // stbStatistiques2
            // 
            stbStatistiques2.CheckedState.Parent = stbStatistiques2;
            stbStatistiques2.CustomImages.Parent = stbStatistiques2;
            stbStatistiques2.Dock = DockStyle.Fill;
            stbStatistiques2.FillColor = System.Drawing.Color.FromArgb(234, 67, 53);
            stbStatistiques2.Font = new System.Drawing.Font("Segoe UI", 11F);
            stbStatistiques2.ForeColor = System.Drawing.Color.White;
            stbStatistiques2.HoveredState.Parent = stbStatistiques2;
            stbStatistiques2.Image = Properties.Resources.icons8_statistiques_64;
            stbStatistiques2.ImageSize = new System.Drawing.Size(40, 40);
            stbStatistiques2.Location = new System.Drawing.Point(114, 3);
            stbStatistiques2.Name = "stbStatistiques2";
            stbStatistiques2.ShadowDecoration.Parent = stbStatistiques2;
            stbStatistiques2.Size = new System.Drawing.Size(105, 92);
            stbStatistiques2.TabIndex = 4;
            stbStatistiques2.Text = "Stat. inscriptions 2";
            stbStatistiques2.Click += stbStatistiques2_Click_1;
            // 
            // stbStatistiques1
            // 
            stbStatistiques1.CheckedState.Parent = stbStatistiques1;
            stbStatistiques1.CustomImages.Parent = stbStatistiques1;
            stbStatistiques1.Dock = DockStyle.Fill;
            stbStatistiques1.FillColor = System.Drawing.Color.FromArgb(234, 67, 53);
            stbStatistiques1.Font = new System.Drawing.Font("Segoe UI", 11F);
            stbStatistiques1.ForeColor = System.Drawing.Color.White;
            stbStatistiques1.HoveredState.Parent = stbStatistiques1;
            stbStatistiques1.Image = Properties.Resources.icons8_statistiques_64;
            stbStatistiques1.ImageSize = new System.Drawing.Size(40, 40);
            stbStatistiques1.Location = new System.Drawing.Point(3, 3);
            stbStatistiques1.Name = "stbStatistiques1";
            stbStatistiques1.ShadowDecoration.Parent = stbStatistiques1;
            stbStatistiques1.Size = new System.Drawing.Size(105, 92);
            stbStatistiques1.TabIndex = 3;
            stbStatistiques1.Text = "Stat. inscriptions 1";
            stbStatistiques1.Click += stbStatistiques1_Click_1;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.Anchor = AnchorStyles.None;
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.Controls.Add(stbStudentAbandonment, 1, 0);
            tableLayoutPanel4.Controls.Add(stpEnrollment, 0, 0);
            tableLayoutPanel4.Location = new System.Drawing.Point(196, 151);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 2;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel4.Size = new System.Drawing.Size(222, 196);
            tableLayoutPanel4.TabIndex = 18;
            // 
            // stbStudentAbandonment
            // 
            stbStudentAbandonment.CheckedState.Parent = stbStudentAbandonment;
            stbStudentAbandonment.CustomImages.Parent = stbStudentAbandonment;
            stbStudentAbandonment.Dock = DockStyle.Fill;
            stbStudentAbandonment.FillColor = System.Drawing.Color.FromArgb(52, 168, 83);
            stbStudentAbandonment.Font = new System.Drawing.Font("Segoe UI", 11F);
            stbStudentAbandonment.ForeColor = System.Drawing.Color.White;
            stbStudentAbandonment.HoveredState.Parent = stbStudentAbandonment;
            stbStudentAbandonment.Image = Properties.Resources.icons8_delete_note_64;
            stbStudentAbandonment.ImageSize = new System.Drawing.Size(40, 40);
            stbStudentAbandonment.Location = new System.Drawing.Point(114, 3);
            stbStudentAbandonment.Name = "stbStudentAbandonment";
            stbStudentAbandonment.ShadowDecoration.Parent = stbStudentAbandonment;
            stbStudentAbandonment.Size = new System.Drawing.Size(105, 92);
            stbStudentAbandonment.TabIndex = 4;
            stbStudentAbandonment.Text = "Abandon";
            stbStudentAbandonment.Click += stbStudentAbandonment_Click;
            // 
            // stpEnrollment
            // 
            stpEnrollment.CheckedState.Parent = stpEnrollment;
            stpEnrollment.CustomImages.Parent = stpEnrollment;
            stpEnrollment.Dock = DockStyle.Fill;
            stpEnrollment.FillColor = System.Drawing.Color.FromArgb(52, 168, 83);
            stpEnrollment.Font = new System.Drawing.Font("Segoe UI", 11F);
            stpEnrollment.ForeColor = System.Drawing.Color.White;
            stpEnrollment.HoveredState.Parent = stpEnrollment;
            stpEnrollment.Image = Properties.Resources.icons8_tâche_64;
            stpEnrollment.ImageSize = new System.Drawing.Size(40, 40);
            stpEnrollment.Location = new System.Drawing.Point(3, 3);
            stpEnrollment.Name = "stpEnrollment";
            stpEnrollment.ShadowDecoration.Parent = stpEnrollment;
            stpEnrollment.Size = new System.Drawing.Size(105, 92);
            stpEnrollment.TabIndex = 3;
            stpEnrollment.Text = "Inscription";
            stpEnrollment.Click += stpEnrollment_Click;
            // 
            // fStudentEnrollmentDashboard
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(842, 498);
            Controls.Add(tableLayoutPanel2);
            Controls.Add(tableLayoutPanel4);
            Name = "fStudentEnrollmentDashboard";
            ShowIcon = false;
            Text = "Inscription";
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private TableLayoutPanel tableLayoutPanel2;
        private Siticone.UI.WinForms.SiticoneTileButton stbStatistiques2;
        private Siticone.UI.WinForms.SiticoneTileButton stbStatistiques1;
        private TableLayoutPanel tableLayoutPanel4;
        private Siticone.UI.WinForms.SiticoneTileButton stbStudentAbandonment;
        private Siticone.UI.WinForms.SiticoneTileButton stpEnrollment;
    }
}
