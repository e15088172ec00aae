namespace Torsatix.View.UC
{
    partial class fGuardian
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pbCancelSearch = new System.Windows.Forms.PictureBox();
            this.pbSearchParent = new System.Windows.Forms.PictureBox();
            this.tbSearchTerm = new System.Windows.Forms.TextBox();
            this.separator2 = new ReaLTaiizor.Controls.Separator();
            this.separator1 = new ReaLTaiizor.Controls.Separator();
            this.checkEnrollmentsCurrentSY = new System.Windows.Forms.CheckBox();
            this.checkWithEnrollments = new System.Windows.Forms.CheckBox();
            this.checkWithStudents = new System.Windows.Forms.CheckBox();
            this.cbPage = new System.Windows.Forms.ComboBox();
            this.lvParents = new CysaNo.SellaraListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.kryptonSeparator2 = new ComponentFactory.Krypton.Toolkit.KryptonSeparator();
            this.pbDelete = new System.Windows.Forms.PictureBox();
            this.pbEdit = new System.Windows.Forms.PictureBox();
            this.pbAdd = new System.Windows.Forms.PictureBox();
            this.pbDetail = new System.Windows.Forms.PictureBox();
            this.pbRefreshParent = new System.Windows.Forms.PictureBox();
            this.pbPreviousParent = new System.Windows.Forms.PictureBox();
            this.pbForwardParent = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCancelSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchParent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshParent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreviousParent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbForwardParent)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tuteur";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.pbCancelSearch);
            this.groupBox1.Controls.Add(this.pbSearchParent);
            this.groupBox1.Controls.Add(this.tbSearchTerm);
            this.groupBox1.Controls.Add(this.separator2);
            this.groupBox1.Controls.Add(this.separator1);
            this.groupBox1.Controls.Add(this.checkEnrollmentsCurrentSY);
            this.groupBox1.Controls.Add(this.checkWithEnrollments);
            this.groupBox1.Controls.Add(this.checkWithStudents);
            this.groupBox1.Location = new System.Drawing.Point(622, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(166, 198);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filtre";
            // 
            // pbCancelSearch
            // 
            this.pbCancelSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCancelSearch.Image = global::Torsatix.Properties.Resources.cancel_30px;
            this.pbCancelSearch.Location = new System.Drawing.Point(105, 163);
            this.pbCancelSearch.Name = "pbCancelSearch";
            this.pbCancelSearch.Size = new System.Drawing.Size(21, 21);
            this.pbCancelSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbCancelSearch.TabIndex = 28;
            this.pbCancelSearch.TabStop = false;
            this.toolTip1.SetToolTip(this.pbCancelSearch, "Annuler recherche");
            this.pbCancelSearch.Click += new System.EventHandler(this.pbCancelSearch_Click);
            // 
            // pbSearchParent
            // 
            this.pbSearchParent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSearchParent.Image = global::Torsatix.Properties.Resources.search_30px;
            this.pbSearchParent.Location = new System.Drawing.Point(132, 163);
            this.pbSearchParent.Name = "pbSearchParent";
            this.pbSearchParent.Size = new System.Drawing.Size(21, 21);
            this.pbSearchParent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSearchParent.TabIndex = 27;
            this.pbSearchParent.TabStop = false;
            this.toolTip1.SetToolTip(this.pbSearchParent, "Chercher");
            this.pbSearchParent.Click += new System.EventHandler(this.pbSearchParent_Click_1);
            // 
            // tbSearchTerm
            // 
            this.tbSearchTerm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.tbSearchTerm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbSearchTerm.Location = new System.Drawing.Point(14, 135);
            this.tbSearchTerm.Name = "tbSearchTerm";
            this.tbSearchTerm.Size = new System.Drawing.Size(139, 22);
            this.tbSearchTerm.TabIndex = 26;
            // 
            // separator2
            // 
            this.separator2.LineColor = System.Drawing.Color.Gray;
            this.separator2.Location = new System.Drawing.Point(14, 119);
            this.separator2.Name = "separator2";
            this.separator2.Size = new System.Drawing.Size(139, 10);
            this.separator2.TabIndex = 25;
            this.separator2.Text = "separator2";
            // 
            // separator1
            // 
            this.separator1.LineColor = System.Drawing.Color.Gray;
            this.separator1.Location = new System.Drawing.Point(14, 44);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(139, 10);
            this.separator1.TabIndex = 24;
            this.separator1.Text = "separator1";
            // 
            // checkEnrollmentsCurrentSY
            // 
            this.checkEnrollmentsCurrentSY.AutoSize = true;
            this.checkEnrollmentsCurrentSY.Location = new System.Drawing.Point(14, 83);
            this.checkEnrollmentsCurrentSY.Name = "checkEnrollmentsCurrentSY";
            this.checkEnrollmentsCurrentSY.Size = new System.Drawing.Size(124, 30);
            this.checkEnrollmentsCurrentSY.TabIndex = 23;
            this.checkEnrollmentsCurrentSY.Text = "Inscriptions année \r\nen cours";
            this.checkEnrollmentsCurrentSY.UseVisualStyleBackColor = true;
            this.checkEnrollmentsCurrentSY.CheckedChanged += new System.EventHandler(this.checkEnrollmentsCurrentSY_CheckedChanged);
            // 
            // checkWithEnrollments
            // 
            this.checkWithEnrollments.AutoSize = true;
            this.checkWithEnrollments.Location = new System.Drawing.Point(14, 60);
            this.checkWithEnrollments.Name = "checkWithEnrollments";
            this.checkWithEnrollments.Size = new System.Drawing.Size(139, 17);
            this.checkWithEnrollments.TabIndex = 22;
            this.checkWithEnrollments.Text = "Ayant des inscriptions";
            this.checkWithEnrollments.UseVisualStyleBackColor = true;
            this.checkWithEnrollments.CheckedChanged += new System.EventHandler(this.checkWithEnrollments_CheckedChanged);
            // 
            // checkWithStudents
            // 
            this.checkWithStudents.AutoSize = true;
            this.checkWithStudents.Location = new System.Drawing.Point(14, 21);
            this.checkWithStudents.Name = "checkWithStudents";
            this.checkWithStudents.Size = new System.Drawing.Size(110, 17);
            this.checkWithStudents.TabIndex = 21;
            this.checkWithStudents.Text = "Ayant des élèves";
            this.checkWithStudents.UseVisualStyleBackColor = true;
            this.checkWithStudents.CheckedChanged += new System.EventHandler(this.checkWithStudents_CheckedChanged);
            // 
            // cbPage
            // 
            this.cbPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPage.FormattingEnabled = true;
            this.cbPage.Location = new System.Drawing.Point(732, 417);
            this.cbPage.Name = "cbPage";
            this.cbPage.Size = new System.Drawing.Size(56, 21);
            this.cbPage.TabIndex = 7;
            this.cbPage.Visible = false;
            this.cbPage.SelectedIndexChanged += new System.EventHandler(this.cbbPage_SelectedIndexChanged);
            // 
            // lvParents
            // 
            this.lvParents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvParents.ColIndexStartSearch = 1;
            this.lvParents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.lvParents.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lvParents.FullRowSelect = true;
            this.lvParents.HideSelection = false;
            this.lvParents.Location = new System.Drawing.Point(12, 31);
            this.lvParents.MultiSelect = false;
            this.lvParents.Name = "lvParents";
            this.lvParents.Size = new System.Drawing.Size(604, 380);
            this.lvParents.TabIndex = 10;
            this.lvParents.UseCompatibleStateImageBehavior = false;
            this.lvParents.View = System.Windows.Forms.View.Details;
            this.lvParents.DoubleClick += new System.EventHandler(this.lvParents_DoubleClick);
            this.lvParents.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvParents_MouseUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "N°";
            this.columnHeader1.Width = 35;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Matricule";
            this.columnHeader2.Width = 97;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Nom complet";
            this.columnHeader3.Width = 119;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Genre";
            this.columnHeader4.Width = 106;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Téléphone";
            this.columnHeader5.Width = 114;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Adresse e-mail";
            this.columnHeader6.Width = 117;
            // 
            // kryptonSeparator2
            // 
            this.kryptonSeparator2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.kryptonSeparator2.Location = new System.Drawing.Point(39, 417);
            this.kryptonSeparator2.Name = "kryptonSeparator2";
            this.kryptonSeparator2.Size = new System.Drawing.Size(3, 21);
            this.kryptonSeparator2.TabIndex = 15;
            // 
            // pbDelete
            // 
            this.pbDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDelete.Image = global::Torsatix.Properties.Resources.trash_30px;
            this.pbDelete.Location = new System.Drawing.Point(129, 417);
            this.pbDelete.Name = "pbDelete";
            this.pbDelete.Size = new System.Drawing.Size(21, 21);
            this.pbDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDelete.TabIndex = 19;
            this.pbDelete.TabStop = false;
            this.toolTip1.SetToolTip(this.pbDelete, "Supprimer");
            this.pbDelete.Click += new System.EventHandler(this.pbDelete_Click);
            // 
            // pbEdit
            // 
            this.pbEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEdit.Image = global::Torsatix.Properties.Resources.edit_property_30px;
            this.pbEdit.Location = new System.Drawing.Point(102, 417);
            this.pbEdit.Name = "pbEdit";
            this.pbEdit.Size = new System.Drawing.Size(21, 21);
            this.pbEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbEdit.TabIndex = 18;
            this.pbEdit.TabStop = false;
            this.toolTip1.SetToolTip(this.pbEdit, "Modifier");
            this.pbEdit.Click += new System.EventHandler(this.pbEdit_Click);
            // 
            // pbAdd
            // 
            this.pbAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAdd.Image = global::Torsatix.Properties.Resources.create_document_30px;
            this.pbAdd.Location = new System.Drawing.Point(75, 417);
            this.pbAdd.Name = "pbAdd";
            this.pbAdd.Size = new System.Drawing.Size(21, 21);
            this.pbAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbAdd.TabIndex = 17;
            this.pbAdd.TabStop = false;
            this.toolTip1.SetToolTip(this.pbAdd, "Ajouter");
            this.pbAdd.Click += new System.EventHandler(this.pbAdd_Click);
            // 
            // pbDetail
            // 
            this.pbDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDetail.Image = global::Torsatix.Properties.Resources.view_details_30px;
            this.pbDetail.Location = new System.Drawing.Point(48, 417);
            this.pbDetail.Name = "pbDetail";
            this.pbDetail.Size = new System.Drawing.Size(21, 21);
            this.pbDetail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDetail.TabIndex = 16;
            this.pbDetail.TabStop = false;
            this.toolTip1.SetToolTip(this.pbDetail, "Afficher détails");
            this.pbDetail.Click += new System.EventHandler(this.pbDetail_Click);
            // 
            // pbRefreshParent
            // 
            this.pbRefreshParent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbRefreshParent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRefreshParent.Image = global::Torsatix.Properties.Resources.refresh_30px;
            this.pbRefreshParent.Location = new System.Drawing.Point(12, 417);
            this.pbRefreshParent.Name = "pbRefreshParent";
            this.pbRefreshParent.Size = new System.Drawing.Size(21, 21);
            this.pbRefreshParent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRefreshParent.TabIndex = 14;
            this.pbRefreshParent.TabStop = false;
            this.toolTip1.SetToolTip(this.pbRefreshParent, "Actualiser");
            this.pbRefreshParent.Click += new System.EventHandler(this.pbRefreshParent_Click);
            // 
            // pbPreviousParent
            // 
            this.pbPreviousParent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPreviousParent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPreviousParent.Image = global::Torsatix.Properties.Resources.back_to_30px;
            this.pbPreviousParent.Location = new System.Drawing.Point(678, 417);
            this.pbPreviousParent.Name = "pbPreviousParent";
            this.pbPreviousParent.Size = new System.Drawing.Size(21, 21);
            this.pbPreviousParent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPreviousParent.TabIndex = 9;
            this.pbPreviousParent.TabStop = false;
            this.toolTip1.SetToolTip(this.pbPreviousParent, "Précédent");
            this.pbPreviousParent.Visible = false;
            this.pbPreviousParent.Click += new System.EventHandler(this.pbPreviousParent_Click);
            // 
            // pbForwardParent
            // 
            this.pbForwardParent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbForwardParent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbForwardParent.Image = global::Torsatix.Properties.Resources.next_page_30px;
            this.pbForwardParent.Location = new System.Drawing.Point(705, 417);
            this.pbForwardParent.Name = "pbForwardParent";
            this.pbForwardParent.Size = new System.Drawing.Size(21, 21);
            this.pbForwardParent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbForwardParent.TabIndex = 8;
            this.pbForwardParent.TabStop = false;
            this.toolTip1.SetToolTip(this.pbForwardParent, "Suivant");
            this.pbForwardParent.Visible = false;
            this.pbForwardParent.Click += new System.EventHandler(this.pbForwardParent_Click);
            // 
            // fGuardian
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.pbDelete);
            this.Controls.Add(this.pbEdit);
            this.Controls.Add(this.pbAdd);
            this.Controls.Add(this.pbDetail);
            this.Controls.Add(this.kryptonSeparator2);
            this.Controls.Add(this.pbRefreshParent);
            this.Controls.Add(this.lvParents);
            this.Controls.Add(this.pbPreviousParent);
            this.Controls.Add(this.pbForwardParent);
            this.Controls.Add(this.cbPage);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fGuardian";
            this.ShowIcon = false;
            this.Text = "Tuteur";
            this.Load += new System.EventHandler(this.fParent_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCancelSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchParent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshParent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreviousParent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbForwardParent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbPage;
        private System.Windows.Forms.PictureBox pbForwardParent;
        private System.Windows.Forms.PictureBox pbPreviousParent;
        private System.Windows.Forms.PictureBox pbCancelSearch;
        private System.Windows.Forms.PictureBox pbSearchParent;
        private System.Windows.Forms.TextBox tbSearchTerm;
        private ReaLTaiizor.Controls.Separator separator2;
        private ReaLTaiizor.Controls.Separator separator1;
        private System.Windows.Forms.CheckBox checkEnrollmentsCurrentSY;
        private System.Windows.Forms.CheckBox checkWithEnrollments;
        private System.Windows.Forms.CheckBox checkWithStudents;
        private CysaNo.SellaraListView lvParents;
        private System.Windows.Forms.PictureBox pbRefreshParent;
        private ComponentFactory.Krypton.Toolkit.KryptonSeparator kryptonSeparator2;
        private System.Windows.Forms.PictureBox pbAdd;
        private System.Windows.Forms.PictureBox pbDetail;
        private System.Windows.Forms.PictureBox pbDelete;
        private System.Windows.Forms.PictureBox pbEdit;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
