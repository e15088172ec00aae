namespace Solrerex.Boarding.View.Other
{
    partial class fBoardingDashboard
    {
        #region Windows Form Designer generated code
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.stbReportStat = new Siticone.UI.WinForms.SiticoneTileButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.stbBed = new Siticone.UI.WinForms.SiticoneTileButton();
            this.stbRoom = new Siticone.UI.WinForms.SiticoneTileButton();
            this.stbDormitory = new Siticone.UI.WinForms.SiticoneTileButton();
            this.stbBuilding = new Siticone.UI.WinForms.SiticoneTileButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.stbPayment = new Siticone.UI.WinForms.SiticoneTileButton();
            this.stbFeeClass = new Siticone.UI.WinForms.SiticoneTileButton();
            this.stbFee = new Siticone.UI.WinForms.SiticoneTileButton();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.stbAffectation = new Siticone.UI.WinForms.SiticoneTileButton();
            this.stbSubscription = new Siticone.UI.WinForms.SiticoneTileButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.stbReportStat, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(424, 252);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(222, 196);
            this.tableLayoutPanel1.TabIndex = 7;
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
            this.stbReportStat.Image = global::Solrerex.Boarding.Properties.Resources.icons8_résultats_de_test_96;
            this.stbReportStat.ImageSize = new System.Drawing.Size(40, 40);
            this.stbReportStat.Location = new System.Drawing.Point(3, 3);
            this.stbReportStat.Name = "stbReportStat";
            this.stbReportStat.ShadowDecoration.Parent = this.stbReportStat;
            this.stbReportStat.Size = new System.Drawing.Size(105, 92);
            this.stbReportStat.TabIndex = 3;
            this.stbReportStat.Text = "Rapport/stat.";
            this.stbReportStat.Click += new System.EventHandler(this.stbReportStat_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.stbBed, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.stbRoom, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.stbDormitory, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.stbBuilding, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(196, 252);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(222, 196);
            this.tableLayoutPanel2.TabIndex = 8;
            // 
            // stbBed
            // 
            this.stbBed.CheckedState.Parent = this.stbBed;
            this.stbBed.CustomImages.Parent = this.stbBed;
            this.stbBed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbBed.FillColor = System.Drawing.Color.FromArgb(234, 67, 53);
            this.stbBed.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbBed.ForeColor = System.Drawing.Color.White;
            this.stbBed.HoveredState.Parent = this.stbBed;
            this.stbBed.Image = global::Solrerex.Boarding.Properties.Resources.icons8_lit_96;
            this.stbBed.ImageSize = new System.Drawing.Size(40, 40);
            this.stbBed.Location = new System.Drawing.Point(114, 101);
            this.stbBed.Name = "stbBed";
            this.stbBed.ShadowDecoration.Parent = this.stbBed;
            this.stbBed.Size = new System.Drawing.Size(105, 92);
            this.stbBed.TabIndex = 6;
            this.stbBed.Text = "Lit";
            this.stbBed.Click += new System.EventHandler(this.stbBed_Click);
            // 
            // stbRoom
            // 
            this.stbRoom.CheckedState.Parent = this.stbRoom;
            this.stbRoom.CustomImages.Parent = this.stbRoom;
            this.stbRoom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbRoom.FillColor = System.Drawing.Color.FromArgb(234, 67, 53);
            this.stbRoom.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbRoom.ForeColor = System.Drawing.Color.White;
            this.stbRoom.HoveredState.Parent = this.stbRoom;
            this.stbRoom.Image = global::Solrerex.Boarding.Properties.Resources.icons8_chambre_96;
            this.stbRoom.ImageSize = new System.Drawing.Size(40, 40);
            this.stbRoom.Location = new System.Drawing.Point(3, 101);
            this.stbRoom.Name = "stbRoom";
            this.stbRoom.ShadowDecoration.Parent = this.stbRoom;
            this.stbRoom.Size = new System.Drawing.Size(105, 92);
            this.stbRoom.TabIndex = 5;
            this.stbRoom.Text = "Chambre";
            this.stbRoom.Click += new System.EventHandler(this.stbRoom_Click);
            // 
            // stbDormitory
            // 
            this.stbDormitory.CheckedState.Parent = this.stbDormitory;
            this.stbDormitory.CustomImages.Parent = this.stbDormitory;
            this.stbDormitory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbDormitory.FillColor = System.Drawing.Color.FromArgb(234, 67, 53);
            this.stbDormitory.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbDormitory.ForeColor = System.Drawing.Color.White;
            this.stbDormitory.HoveredState.Parent = this.stbDormitory;
            this.stbDormitory.Image = global::Solrerex.Boarding.Properties.Resources.icons8_chambre_d_enfant_96;
            this.stbDormitory.ImageSize = new System.Drawing.Size(40, 40);
            this.stbDormitory.Location = new System.Drawing.Point(114, 3);
            this.stbDormitory.Name = "stbDormitory";
            this.stbDormitory.ShadowDecoration.Parent = this.stbDormitory;
            this.stbDormitory.Size = new System.Drawing.Size(105, 92);
            this.stbDormitory.TabIndex = 4;
            this.stbDormitory.Text = "Dortoir";
            this.stbDormitory.Click += new System.EventHandler(this.stbDormitory_Click);
            // 
            // stbBuilding
            // 
            this.stbBuilding.CheckedState.Parent = this.stbBuilding;
            this.stbBuilding.CustomImages.Parent = this.stbBuilding;
            this.stbBuilding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbBuilding.FillColor = System.Drawing.Color.FromArgb(234, 67, 53);
            this.stbBuilding.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbBuilding.ForeColor = System.Drawing.Color.White;
            this.stbBuilding.HoveredState.Parent = this.stbBuilding;
            this.stbBuilding.Image = global::Solrerex.Boarding.Properties.Resources.icons8_département_96;
            this.stbBuilding.ImageSize = new System.Drawing.Size(40, 40);
            this.stbBuilding.Location = new System.Drawing.Point(3, 3);
            this.stbBuilding.Name = "stbBuilding";
            this.stbBuilding.ShadowDecoration.Parent = this.stbBuilding;
            this.stbBuilding.Size = new System.Drawing.Size(105, 92);
            this.stbBuilding.TabIndex = 3;
            this.stbBuilding.Text = "Bâtiment";
            this.stbBuilding.Click += new System.EventHandler(this.stbBuilding_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.stbPayment, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.stbFeeClass, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.stbFee, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(196, 50);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(222, 196);
            this.tableLayoutPanel3.TabIndex = 9;
            // 
            // stbPayment
            // 
            this.stbPayment.CheckedState.Parent = this.stbPayment;
            this.stbPayment.CustomImages.Parent = this.stbPayment;
            this.stbPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbPayment.FillColor = System.Drawing.Color.FromArgb(255, 184, 5);
            this.stbPayment.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbPayment.ForeColor = System.Drawing.Color.White;
            this.stbPayment.HoveredState.Parent = this.stbPayment;
            this.stbPayment.Image = global::Solrerex.Boarding.Properties.Resources.icons8_argent_liquide_en_main_96;
            this.stbPayment.ImageSize = new System.Drawing.Size(40, 40);
            this.stbPayment.Location = new System.Drawing.Point(3, 101);
            this.stbPayment.Name = "stbPayment";
            this.stbPayment.ShadowDecoration.Parent = this.stbPayment;
            this.stbPayment.Size = new System.Drawing.Size(105, 92);
            this.stbPayment.TabIndex = 5;
            this.stbPayment.Text = "Paiement";
            this.stbPayment.Click += new System.EventHandler(this.stbPayment_Click);
            // 
            // stbFeeClass
            // 
            this.stbFeeClass.CheckedState.Parent = this.stbFeeClass;
            this.stbFeeClass.CustomImages.Parent = this.stbFeeClass;
            this.stbFeeClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbFeeClass.FillColor = System.Drawing.Color.FromArgb(255, 184, 5);
            this.stbFeeClass.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbFeeClass.ForeColor = System.Drawing.Color.White;
            this.stbFeeClass.HoveredState.Parent = this.stbFeeClass;
            this.stbFeeClass.Image = global::Solrerex.Boarding.Properties.Resources.icons8_coûteux_96;
            this.stbFeeClass.ImageSize = new System.Drawing.Size(40, 40);
            this.stbFeeClass.Location = new System.Drawing.Point(114, 3);
            this.stbFeeClass.Name = "stbFeeClass";
            this.stbFeeClass.ShadowDecoration.Parent = this.stbFeeClass;
            this.stbFeeClass.Size = new System.Drawing.Size(105, 92);
            this.stbFeeClass.TabIndex = 4;
            this.stbFeeClass.Text = "Frais - Classe";
            this.stbFeeClass.Click += new System.EventHandler(this.stbFeeClass_Click);
            // 
            // stbFee
            // 
            this.stbFee.CheckedState.Parent = this.stbFee;
            this.stbFee.CustomImages.Parent = this.stbFee;
            this.stbFee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbFee.FillColor = System.Drawing.Color.FromArgb(255, 184, 5);
            this.stbFee.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbFee.ForeColor = System.Drawing.Color.White;
            this.stbFee.HoveredState.Parent = this.stbFee;
            this.stbFee.Image = global::Solrerex.Boarding.Properties.Resources.icons8_coûteux_96;
            this.stbFee.ImageSize = new System.Drawing.Size(40, 40);
            this.stbFee.Location = new System.Drawing.Point(3, 3);
            this.stbFee.Name = "stbFee";
            this.stbFee.ShadowDecoration.Parent = this.stbFee;
            this.stbFee.Size = new System.Drawing.Size(105, 92);
            this.stbFee.TabIndex = 3;
            this.stbFee.Text = "Frais";
            this.stbFee.Click += new System.EventHandler(this.stbFee_Click);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.stbAffectation, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.stbSubscription, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(424, 50);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(222, 196);
            this.tableLayoutPanel4.TabIndex = 10;
            // 
            // stbAffectation
            // 
            this.stbAffectation.CheckedState.Parent = this.stbAffectation;
            this.stbAffectation.CustomImages.Parent = this.stbAffectation;
            this.stbAffectation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbAffectation.FillColor = System.Drawing.Color.FromArgb(52, 168, 83);
            this.stbAffectation.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbAffectation.ForeColor = System.Drawing.Color.White;
            this.stbAffectation.HoveredState.Parent = this.stbAffectation;
            this.stbAffectation.Image = global::Solrerex.Boarding.Properties.Resources.icons8_affectation_96;
            this.stbAffectation.ImageSize = new System.Drawing.Size(40, 40);
            this.stbAffectation.Location = new System.Drawing.Point(114, 3);
            this.stbAffectation.Name = "stbAffectation";
            this.stbAffectation.ShadowDecoration.Parent = this.stbAffectation;
            this.stbAffectation.Size = new System.Drawing.Size(105, 92);
            this.stbAffectation.TabIndex = 4;
            this.stbAffectation.Text = "Affectation";
            this.stbAffectation.Click += new System.EventHandler(this.stbAffectation_Click);
            // 
            // stbSubscription
            // 
            this.stbSubscription.CheckedState.Parent = this.stbSubscription;
            this.stbSubscription.CustomImages.Parent = this.stbSubscription;
            this.stbSubscription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbSubscription.FillColor = System.Drawing.Color.FromArgb(52, 168, 83);
            this.stbSubscription.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbSubscription.ForeColor = System.Drawing.Color.White;
            this.stbSubscription.HoveredState.Parent = this.stbSubscription;
            this.stbSubscription.Image = global::Solrerex.Boarding.Properties.Resources.icons8_modifier_l_utilisateur_homme_96;
            this.stbSubscription.ImageSize = new System.Drawing.Size(40, 40);
            this.stbSubscription.Location = new System.Drawing.Point(3, 3);
            this.stbSubscription.Name = "stbSubscription";
            this.stbSubscription.ShadowDecoration.Parent = this.stbSubscription;
            this.stbSubscription.Size = new System.Drawing.Size(105, 92);
            this.stbSubscription.TabIndex = 3;
            this.stbSubscription.Text = "Souscription";
            this.stbSubscription.Click += new System.EventHandler(this.stbSubscription_Click);
            // 
            // fBoardingDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 498);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "fBoardingDashboard";
            this.ShowIcon = false;
            this.Text = "Internat";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private Siticone.UI.WinForms.SiticoneTileButton stbReportStat;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Siticone.UI.WinForms.SiticoneTileButton stbBed;
        private Siticone.UI.WinForms.SiticoneTileButton stbRoom;
        private Siticone.UI.WinForms.SiticoneTileButton stbDormitory;
        private Siticone.UI.WinForms.SiticoneTileButton stbBuilding;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Siticone.UI.WinForms.SiticoneTileButton stbPayment;
        private Siticone.UI.WinForms.SiticoneTileButton stbFeeClass;
        private Siticone.UI.WinForms.SiticoneTileButton stbFee;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Siticone.UI.WinForms.SiticoneTileButton stbAffectation;
        private Siticone.UI.WinForms.SiticoneTileButton stbSubscription;
    }
}
