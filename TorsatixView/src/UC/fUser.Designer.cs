namespace Torsatix.View.UC
{
    partial class fUser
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pbDeleteUser = new System.Windows.Forms.PictureBox();
            this.lvUsers = new CysaNo.SellaraListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.pbDetailsUser = new System.Windows.Forms.PictureBox();
            this.kryptonSeparator1 = new ComponentFactory.Krypton.Toolkit.KryptonSeparator();
            this.pbUserWizard = new System.Windows.Forms.PictureBox();
            this.pbRefreshUser = new System.Windows.Forms.PictureBox();
            this.tpRole = new System.Windows.Forms.TabPage();
            this.lvRoles = new CysaNo.SellaraListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.pbRefreshRole = new System.Windows.Forms.PictureBox();
            this.kryptonSeparator3 = new ComponentFactory.Krypton.Toolkit.KryptonSeparator();
            this.pbDeleteRole = new System.Windows.Forms.PictureBox();
            this.pbAddRole = new System.Windows.Forms.PictureBox();
            this.kryptonSeparator2 = new ComponentFactory.Krypton.Toolkit.KryptonSeparator();
            this.pbUpdateRole = new System.Windows.Forms.PictureBox();
            this.pbDetailsRole = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetailsUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUserWizard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshUser)).BeginInit();
            this.tpRole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAddRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpdateRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetailsRole)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 19);
            this.label1.TabIndex = 3;
            this.label1.Text = "Utilisateur";
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tpRole);
            this.tabControl.Location = new System.Drawing.Point(12, 31);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(776, 407);
            this.tabControl.TabIndex = 4;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pbDeleteUser);
            this.tabPage1.Controls.Add(this.lvUsers);
            this.tabPage1.Controls.Add(this.pbDetailsUser);
            this.tabPage1.Controls.Add(this.kryptonSeparator1);
            this.tabPage1.Controls.Add(this.pbUserWizard);
            this.tabPage1.Controls.Add(this.pbRefreshUser);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(768, 381);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Utilisateur";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pbDeleteUser
            // 
            this.pbDeleteUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDeleteUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDeleteUser.Image = global::Torsatix.Properties.Resources.trash_30px;
            this.pbDeleteUser.Location = new System.Drawing.Point(741, 354);
            this.pbDeleteUser.Name = "pbDeleteUser";
            this.pbDeleteUser.Size = new System.Drawing.Size(21, 21);
            this.pbDeleteUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDeleteUser.TabIndex = 39;
            this.pbDeleteUser.TabStop = false;
            this.toolTip1.SetToolTip(this.pbDeleteUser, "Supprimer");
            this.pbDeleteUser.Click += new System.EventHandler(this.pbDeleteUser_Click);
            // 
            // lvUsers
            // 
            this.lvUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvUsers.ColIndexStartSearch = 1;
            this.lvUsers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lvUsers.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lvUsers.FullRowSelect = true;
            this.lvUsers.HideSelection = false;
            this.lvUsers.Location = new System.Drawing.Point(6, 6);
            this.lvUsers.MultiSelect = false;
            this.lvUsers.Name = "lvUsers";
            this.lvUsers.Size = new System.Drawing.Size(756, 342);
            this.lvUsers.TabIndex = 38;
            this.lvUsers.UseCompatibleStateImageBehavior = false;
            this.lvUsers.View = System.Windows.Forms.View.Details;
            this.lvUsers.DoubleClick += new System.EventHandler(this.lvUsers_DoubleClick);
            this.lvUsers.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvUsers_MouseUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "N°";
            this.columnHeader1.Width = 35;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Nom d'utilisateur";
            this.columnHeader2.Width = 142;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Rôle(s)";
            this.columnHeader3.Width = 292;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Actif";
            this.columnHeader4.Width = 82;
            // 
            // pbDetailsUser
            // 
            this.pbDetailsUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDetailsUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDetailsUser.Image = global::Torsatix.Properties.Resources.view_details_30px;
            this.pbDetailsUser.Location = new System.Drawing.Point(714, 354);
            this.pbDetailsUser.Name = "pbDetailsUser";
            this.pbDetailsUser.Size = new System.Drawing.Size(21, 21);
            this.pbDetailsUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDetailsUser.TabIndex = 36;
            this.pbDetailsUser.TabStop = false;
            this.toolTip1.SetToolTip(this.pbDetailsUser, "Afficher détails");
            this.pbDetailsUser.Click += new System.EventHandler(this.pbDetailsUser_Click);
            // 
            // kryptonSeparator1
            // 
            this.kryptonSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonSeparator1.Location = new System.Drawing.Point(705, 354);
            this.kryptonSeparator1.Name = "kryptonSeparator1";
            this.kryptonSeparator1.Size = new System.Drawing.Size(3, 21);
            this.kryptonSeparator1.TabIndex = 35;
            // 
            // pbUserWizard
            // 
            this.pbUserWizard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbUserWizard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUserWizard.Image = global::Torsatix.Properties.Resources.maintenance_30px;
            this.pbUserWizard.Location = new System.Drawing.Point(678, 354);
            this.pbUserWizard.Name = "pbUserWizard";
            this.pbUserWizard.Size = new System.Drawing.Size(21, 21);
            this.pbUserWizard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbUserWizard.TabIndex = 34;
            this.pbUserWizard.TabStop = false;
            this.toolTip1.SetToolTip(this.pbUserWizard, "Utilitaire");
            this.pbUserWizard.Click += new System.EventHandler(this.pbUserWizard_Click);
            // 
            // pbRefreshUser
            // 
            this.pbRefreshUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbRefreshUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRefreshUser.Image = global::Torsatix.Properties.Resources.refresh_30px;
            this.pbRefreshUser.Location = new System.Drawing.Point(651, 354);
            this.pbRefreshUser.Name = "pbRefreshUser";
            this.pbRefreshUser.Size = new System.Drawing.Size(21, 21);
            this.pbRefreshUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRefreshUser.TabIndex = 33;
            this.pbRefreshUser.TabStop = false;
            this.toolTip1.SetToolTip(this.pbRefreshUser, "Actualiser");
            this.pbRefreshUser.Click += new System.EventHandler(this.pbRefreshUser_Click);
            // 
            // tpRole
            // 
            this.tpRole.Controls.Add(this.lvRoles);
            this.tpRole.Controls.Add(this.pbRefreshRole);
            this.tpRole.Controls.Add(this.kryptonSeparator3);
            this.tpRole.Controls.Add(this.pbDeleteRole);
            this.tpRole.Controls.Add(this.pbAddRole);
            this.tpRole.Controls.Add(this.kryptonSeparator2);
            this.tpRole.Controls.Add(this.pbUpdateRole);
            this.tpRole.Controls.Add(this.pbDetailsRole);
            this.tpRole.Location = new System.Drawing.Point(4, 22);
            this.tpRole.Name = "tpRole";
            this.tpRole.Padding = new System.Windows.Forms.Padding(3);
            this.tpRole.Size = new System.Drawing.Size(768, 381);
            this.tpRole.TabIndex = 1;
            this.tpRole.Text = "Rôle d'utilisateur";
            this.tpRole.UseVisualStyleBackColor = true;
            // 
            // lvRoles
            // 
            this.lvRoles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvRoles.ColIndexStartSearch = 1;
            this.lvRoles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6});
            this.lvRoles.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lvRoles.FullRowSelect = true;
            this.lvRoles.HideSelection = false;
            this.lvRoles.Location = new System.Drawing.Point(6, 6);
            this.lvRoles.MultiSelect = false;
            this.lvRoles.Name = "lvRoles";
            this.lvRoles.Size = new System.Drawing.Size(756, 342);
            this.lvRoles.TabIndex = 45;
            this.lvRoles.UseCompatibleStateImageBehavior = false;
            this.lvRoles.View = System.Windows.Forms.View.Details;
            this.lvRoles.DoubleClick += new System.EventHandler(this.lvRoles_DoubleClick);
            this.lvRoles.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvRoles_MouseUp);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "N°";
            this.columnHeader5.Width = 32;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Rôle";
            this.columnHeader6.Width = 274;
            // 
            // pbRefreshRole
            // 
            this.pbRefreshRole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbRefreshRole.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRefreshRole.Image = global::Torsatix.Properties.Resources.refresh_30px;
            this.pbRefreshRole.Location = new System.Drawing.Point(615, 354);
            this.pbRefreshRole.Name = "pbRefreshRole";
            this.pbRefreshRole.Size = new System.Drawing.Size(21, 21);
            this.pbRefreshRole.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRefreshRole.TabIndex = 44;
            this.pbRefreshRole.TabStop = false;
            this.toolTip1.SetToolTip(this.pbRefreshRole, "Actualiser");
            this.pbRefreshRole.Click += new System.EventHandler(this.pbRefreshRole_Click);
            // 
            // kryptonSeparator3
            // 
            this.kryptonSeparator3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonSeparator3.Location = new System.Drawing.Point(642, 354);
            this.kryptonSeparator3.Name = "kryptonSeparator3";
            this.kryptonSeparator3.Size = new System.Drawing.Size(3, 21);
            this.kryptonSeparator3.TabIndex = 43;
            // 
            // pbDeleteRole
            // 
            this.pbDeleteRole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDeleteRole.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDeleteRole.Image = global::Torsatix.Properties.Resources.trash_30px;
            this.pbDeleteRole.Location = new System.Drawing.Point(741, 354);
            this.pbDeleteRole.Name = "pbDeleteRole";
            this.pbDeleteRole.Size = new System.Drawing.Size(21, 21);
            this.pbDeleteRole.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDeleteRole.TabIndex = 42;
            this.pbDeleteRole.TabStop = false;
            this.toolTip1.SetToolTip(this.pbDeleteRole, "Supprimer");
            this.pbDeleteRole.Click += new System.EventHandler(this.pbDeleteRole_Click);
            // 
            // pbAddRole
            // 
            this.pbAddRole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbAddRole.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAddRole.Image = global::Torsatix.Properties.Resources.create_document_30px;
            this.pbAddRole.Location = new System.Drawing.Point(705, 354);
            this.pbAddRole.Name = "pbAddRole";
            this.pbAddRole.Size = new System.Drawing.Size(21, 21);
            this.pbAddRole.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbAddRole.TabIndex = 41;
            this.pbAddRole.TabStop = false;
            this.toolTip1.SetToolTip(this.pbAddRole, "Ajouter");
            this.pbAddRole.Click += new System.EventHandler(this.pbAddRole_Click);
            // 
            // kryptonSeparator2
            // 
            this.kryptonSeparator2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonSeparator2.Location = new System.Drawing.Point(732, 354);
            this.kryptonSeparator2.Name = "kryptonSeparator2";
            this.kryptonSeparator2.Size = new System.Drawing.Size(3, 21);
            this.kryptonSeparator2.TabIndex = 40;
            // 
            // pbUpdateRole
            // 
            this.pbUpdateRole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbUpdateRole.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUpdateRole.Image = global::Torsatix.Properties.Resources.edit_property_30px;
            this.pbUpdateRole.Location = new System.Drawing.Point(678, 354);
            this.pbUpdateRole.Name = "pbUpdateRole";
            this.pbUpdateRole.Size = new System.Drawing.Size(21, 21);
            this.pbUpdateRole.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbUpdateRole.TabIndex = 39;
            this.pbUpdateRole.TabStop = false;
            this.toolTip1.SetToolTip(this.pbUpdateRole, "Modifier");
            this.pbUpdateRole.Click += new System.EventHandler(this.pbUpdateRole_Click);
            // 
            // pbDetailsRole
            // 
            this.pbDetailsRole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDetailsRole.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDetailsRole.Image = global::Torsatix.Properties.Resources.view_details_30px;
            this.pbDetailsRole.Location = new System.Drawing.Point(651, 354);
            this.pbDetailsRole.Name = "pbDetailsRole";
            this.pbDetailsRole.Size = new System.Drawing.Size(21, 21);
            this.pbDetailsRole.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDetailsRole.TabIndex = 38;
            this.pbDetailsRole.TabStop = false;
            this.toolTip1.SetToolTip(this.pbDetailsRole, "Afficher détails");
            this.pbDetailsRole.Click += new System.EventHandler(this.pbDetailsRole_Click);
            // 
            // fUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fUser";
            this.ShowIcon = false;
            this.Text = "Utilisateur";
            this.Load += new System.EventHandler(this.fUser_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetailsUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUserWizard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshUser)).EndInit();
            this.tpRole.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAddRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpdateRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetailsRole)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tpRole;
        private System.Windows.Forms.PictureBox pbDetailsUser;
        private ComponentFactory.Krypton.Toolkit.KryptonSeparator kryptonSeparator1;
        private System.Windows.Forms.PictureBox pbUserWizard;
        private System.Windows.Forms.PictureBox pbRefreshUser;
        private CysaNo.SellaraListView lvUsers;
        private System.Windows.Forms.PictureBox pbDeleteRole;
        private System.Windows.Forms.PictureBox pbAddRole;
        private ComponentFactory.Krypton.Toolkit.KryptonSeparator kryptonSeparator2;
        private System.Windows.Forms.PictureBox pbUpdateRole;
        private System.Windows.Forms.PictureBox pbDetailsRole;
        private ComponentFactory.Krypton.Toolkit.KryptonSeparator kryptonSeparator3;
        private System.Windows.Forms.PictureBox pbRefreshRole;
        private CysaNo.SellaraListView lvRoles;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pbDeleteUser;
    }
}
