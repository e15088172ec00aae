namespace Solrerex.CourseMonitoring.View.UC
{
    partial class fCourseMonitoringDashboard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.stbSchoolAwards = new Siticone.UI.WinForms.SiticoneTileButton();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.stbFollowCourse = new Siticone.UI.WinForms.SiticoneTileButton();
            this.stbTeachingSchedule = new Siticone.UI.WinForms.SiticoneTileButton();
            this.stbTeachingCourse = new Siticone.UI.WinForms.SiticoneTileButton();
            this.stpLesson = new Siticone.UI.WinForms.SiticoneTileButton();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.stbSchoolAwards, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(424, 151);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(222, 196);
            this.tableLayoutPanel2.TabIndex = 19;
            // 
            // stbSchoolAwards
            // 
            this.stbSchoolAwards.CheckedState.Parent = this.stbSchoolAwards;
            this.stbSchoolAwards.CustomImages.Parent = this.stbSchoolAwards;
            this.stbSchoolAwards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbSchoolAwards.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(67)))), ((int)(((byte)(53)))));
            this.stbSchoolAwards.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbSchoolAwards.ForeColor = System.Drawing.Color.White;
            this.stbSchoolAwards.HoveredState.Parent = this.stbSchoolAwards;
            this.stbSchoolAwards.Image = global::Solrerex.CourseMonitoring.Properties.Resources.icons8_bulletin_scolaire_64;
            this.stbSchoolAwards.ImageSize = new System.Drawing.Size(40, 40);
            this.stbSchoolAwards.Location = new System.Drawing.Point(3, 3);
            this.stbSchoolAwards.Name = "stbSchoolAwards";
            this.stbSchoolAwards.ShadowDecoration.Parent = this.stbSchoolAwards;
            this.stbSchoolAwards.Size = new System.Drawing.Size(105, 92);
            this.stbSchoolAwards.TabIndex = 3;
            this.stbSchoolAwards.Text = "Palmarès scolaire";
            this.stbSchoolAwards.Click += new System.EventHandler(this.stbSchoolAwards_Click);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.stbFollowCourse, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.stbTeachingSchedule, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.stbTeachingCourse, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.stpLesson, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(196, 151);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(222, 196);
            this.tableLayoutPanel4.TabIndex = 18;
            // 
            // stbFollowCourse
            // 
            this.stbFollowCourse.CheckedState.Parent = this.stbFollowCourse;
            this.stbFollowCourse.CustomImages.Parent = this.stbFollowCourse;
            this.stbFollowCourse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbFollowCourse.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(168)))), ((int)(((byte)(83)))));
            this.stbFollowCourse.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbFollowCourse.ForeColor = System.Drawing.Color.White;
            this.stbFollowCourse.HoveredState.Parent = this.stbFollowCourse;
            this.stbFollowCourse.Image = global::Solrerex.CourseMonitoring.Properties.Resources.icons8_étude_de_groupe_en_ligne_64;
            this.stbFollowCourse.ImageSize = new System.Drawing.Size(40, 40);
            this.stbFollowCourse.Location = new System.Drawing.Point(114, 101);
            this.stbFollowCourse.Name = "stbFollowCourse";
            this.stbFollowCourse.ShadowDecoration.Parent = this.stbFollowCourse;
            this.stbFollowCourse.Size = new System.Drawing.Size(105, 92);
            this.stbFollowCourse.TabIndex = 6;
            this.stbFollowCourse.Text = "Suivi de cours";
            this.stbFollowCourse.Click += new System.EventHandler(this.stbFollowCourse_Click);
            // 
            // stbTeachingSchedule
            // 
            this.stbTeachingSchedule.CheckedState.Parent = this.stbTeachingSchedule;
            this.stbTeachingSchedule.CustomImages.Parent = this.stbTeachingSchedule;
            this.stbTeachingSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbTeachingSchedule.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(168)))), ((int)(((byte)(83)))));
            this.stbTeachingSchedule.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbTeachingSchedule.ForeColor = System.Drawing.Color.White;
            this.stbTeachingSchedule.HoveredState.Parent = this.stbTeachingSchedule;
            this.stbTeachingSchedule.Image = global::Solrerex.CourseMonitoring.Properties.Resources.icons8_heures_supplémentaires_64;
            this.stbTeachingSchedule.ImageSize = new System.Drawing.Size(40, 40);
            this.stbTeachingSchedule.Location = new System.Drawing.Point(3, 101);
            this.stbTeachingSchedule.Name = "stbTeachingSchedule";
            this.stbTeachingSchedule.ShadowDecoration.Parent = this.stbTeachingSchedule;
            this.stbTeachingSchedule.Size = new System.Drawing.Size(105, 92);
            this.stbTeachingSchedule.TabIndex = 5;
            this.stbTeachingSchedule.Text = "Horaire de cours";
            this.stbTeachingSchedule.Click += new System.EventHandler(this.stbTeachingSchedule_Click);
            // 
            // stbTeachingCourse
            // 
            this.stbTeachingCourse.CheckedState.Parent = this.stbTeachingCourse;
            this.stbTeachingCourse.CustomImages.Parent = this.stbTeachingCourse;
            this.stbTeachingCourse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbTeachingCourse.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(168)))), ((int)(((byte)(83)))));
            this.stbTeachingCourse.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbTeachingCourse.ForeColor = System.Drawing.Color.White;
            this.stbTeachingCourse.HoveredState.Parent = this.stbTeachingCourse;
            this.stbTeachingCourse.Image = global::Solrerex.CourseMonitoring.Properties.Resources.icons8_salle_de_classe_64;
            this.stbTeachingCourse.ImageSize = new System.Drawing.Size(40, 40);
            this.stbTeachingCourse.Location = new System.Drawing.Point(114, 3);
            this.stbTeachingCourse.Name = "stbTeachingCourse";
            this.stbTeachingCourse.ShadowDecoration.Parent = this.stbTeachingCourse;
            this.stbTeachingCourse.Size = new System.Drawing.Size(105, 92);
            this.stbTeachingCourse.TabIndex = 4;
            this.stbTeachingCourse.Text = "Enseignement cours";
            this.stbTeachingCourse.Click += new System.EventHandler(this.stbTeachingCourse_Click);
            // 
            // stpLesson
            // 
            this.stpLesson.CheckedState.Parent = this.stpLesson;
            this.stpLesson.CustomImages.Parent = this.stpLesson;
            this.stpLesson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stpLesson.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(168)))), ((int)(((byte)(83)))));
            this.stpLesson.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stpLesson.ForeColor = System.Drawing.Color.White;
            this.stpLesson.HoveredState.Parent = this.stpLesson;
            this.stpLesson.Image = global::Solrerex.CourseMonitoring.Properties.Resources.icons8_prof_64;
            this.stpLesson.ImageSize = new System.Drawing.Size(40, 40);
            this.stpLesson.Location = new System.Drawing.Point(3, 3);
            this.stpLesson.Name = "stpLesson";
            this.stpLesson.ShadowDecoration.Parent = this.stpLesson;
            this.stpLesson.Size = new System.Drawing.Size(105, 92);
            this.stpLesson.TabIndex = 3;
            this.stpLesson.Text = "Leçon";
            this.stpLesson.Click += new System.EventHandler(this.stpLesson_Click);
            // 
            // fCourseMonitoringDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 498);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Name = "fCourseMonitoringDashboard";
            this.ShowIcon = false;
            this.Text = "Suivi des cours";
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Siticone.UI.WinForms.SiticoneTileButton stbSchoolAwards;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Siticone.UI.WinForms.SiticoneTileButton stbTeachingCourse;
        private Siticone.UI.WinForms.SiticoneTileButton stpLesson;
        private Siticone.UI.WinForms.SiticoneTileButton stbFollowCourse;
        private Siticone.UI.WinForms.SiticoneTileButton stbTeachingSchedule;
    }
}
