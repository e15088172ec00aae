namespace Torsatix.View.UC
{
    partial class fStudent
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.tbSearchTerm = new System.Windows.Forms.TextBox();
            this.pbCancelSearch = new System.Windows.Forms.PictureBox();
            this.pbSearch = new System.Windows.Forms.PictureBox();
            this.sepPagination = new ComponentFactory.Krypton.Toolkit.KryptonSeparator();
            this.pbPrevious = new System.Windows.Forms.PictureBox();
            this.pbForward = new System.Windows.Forms.PictureBox();
            this.cbPage = new System.Windows.Forms.ComboBox();
            this.pbDelete = new System.Windows.Forms.PictureBox();
            this.pbEdit = new System.Windows.Forms.PictureBox();
            this.pbDetail = new System.Windows.Forms.PictureBox();
            this.kryptonSeparator1 = new ComponentFactory.Krypton.Toolkit.KryptonSeparator();
            this.pbRefresh = new System.Windows.Forms.PictureBox();
            this.kryptonSeparator3 = new ComponentFactory.Krypton.Toolkit.KryptonSeparator();
            this.lvStudents = new CysaNo.SellaraListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbCancelSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sepPagination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrevious)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbForward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSeparator3)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 19);
            this.label1.TabIndex = 1;
            this.label1.Text = "Elève";
            // 
            // tbSearchTerm
            // 
            this.tbSearchTerm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbSearchTerm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.tbSearchTerm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbSearchTerm.Location = new System.Drawing.Point(12, 417);
            this.tbSearchTerm.Name = "tbSearchTerm";
            this.tbSearchTerm.Size = new System.Drawing.Size(139, 20);
            this.tbSearchTerm.TabIndex = 27;
            // 
            // pbCancelSearch
            // 
            this.pbCancelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbCancelSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCancelSearch.Image = global::Torsatix.Properties.Resources.cancel_30px;
            this.pbCancelSearch.Location = new System.Drawing.Point(184, 417);
            this.pbCancelSearch.Name = "pbCancelSearch";
            this.pbCancelSearch.Size = new System.Drawing.Size(21, 21);
            this.pbCancelSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbCancelSearch.TabIndex = 30;
            this.pbCancelSearch.TabStop = false;
            this.toolTip1.SetToolTip(this.pbCancelSearch, "Annuler recherche");
            this.pbCancelSearch.Click += new System.EventHandler(this.pbCancelSearch_Click);
            // 
            // pbSearch
            // 
            this.pbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSearch.Image = global::Torsatix.Properties.Resources.search_30px;
            this.pbSearch.Location = new System.Drawing.Point(157, 417);
            this.pbSearch.Name = "pbSearch";
            this.pbSearch.Size = new System.Drawing.Size(21, 21);
            this.pbSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSearch.TabIndex = 29;
            this.pbSearch.TabStop = false;
            this.toolTip1.SetToolTip(this.pbSearch, "Chercher");
            this.pbSearch.Click += new System.EventHandler(this.pbSearch_Click);
            // 
            // sepPagination
            // 
            this.sepPagination.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sepPagination.Location = new System.Drawing.Point(211, 417);
            this.sepPagination.Name = "sepPagination";
            this.sepPagination.Size = new System.Drawing.Size(3, 21);
            this.sepPagination.TabIndex = 31;
            this.sepPagination.Visible = false;
            // 
            // pbPrevious
            // 
            this.pbPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPrevious.Image = global::Torsatix.Properties.Resources.back_to_30px;
            this.pbPrevious.Location = new System.Drawing.Point(220, 417);
            this.pbPrevious.Name = "pbPrevious";
            this.pbPrevious.Size = new System.Drawing.Size(21, 21);
            this.pbPrevious.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrevious.TabIndex = 34;
            this.pbPrevious.TabStop = false;
            this.toolTip1.SetToolTip(this.pbPrevious, "Précédent");
            this.pbPrevious.Visible = false;
            this.pbPrevious.Click += new System.EventHandler(this.pbPrevious_Click);
            // 
            // pbForward
            // 
            this.pbForward.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbForward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbForward.Image = global::Torsatix.Properties.Resources.next_page_30px;
            this.pbForward.Location = new System.Drawing.Point(247, 417);
            this.pbForward.Name = "pbForward";
            this.pbForward.Size = new System.Drawing.Size(21, 21);
            this.pbForward.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbForward.TabIndex = 33;
            this.pbForward.TabStop = false;
            this.toolTip1.SetToolTip(this.pbForward, "Suivant");
            this.pbForward.Visible = false;
            this.pbForward.Click += new System.EventHandler(this.pbForward_Click);
            // 
            // cbPage
            // 
            this.cbPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbPage.FormattingEnabled = true;
            this.cbPage.Location = new System.Drawing.Point(274, 417);
            this.cbPage.Name = "cbPage";
            this.cbPage.Size = new System.Drawing.Size(56, 21);
            this.cbPage.TabIndex = 32;
            this.cbPage.Visible = false;
            this.cbPage.SelectedIndexChanged += new System.EventHandler(this.cbPage_SelectedIndexChanged);
            // 
            // pbDelete
            // 
            this.pbDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDelete.Image = global::Torsatix.Properties.Resources.trash_30px;
            this.pbDelete.Location = new System.Drawing.Point(767, 417);
            this.pbDelete.Name = "pbDelete";
            this.pbDelete.Size = new System.Drawing.Size(21, 21);
            this.pbDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDelete.TabIndex = 40;
            this.pbDelete.TabStop = false;
            this.toolTip1.SetToolTip(this.pbDelete, "Supprimer");
            this.pbDelete.Click += new System.EventHandler(this.pbDelete_Click);
            // 
            // pbEdit
            // 
            this.pbEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEdit.Image = global::Torsatix.Properties.Resources.edit_property_30px;
            this.pbEdit.Location = new System.Drawing.Point(740, 417);
            this.pbEdit.Name = "pbEdit";
            this.pbEdit.Size = new System.Drawing.Size(21, 21);
            this.pbEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbEdit.TabIndex = 39;
            this.pbEdit.TabStop = false;
            this.toolTip1.SetToolTip(this.pbEdit, "Modifier");
            this.pbEdit.Click += new System.EventHandler(this.pbEdit_Click);
            // 
            // pbDetail
            // 
            this.pbDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDetail.Image = global::Torsatix.Properties.Resources.view_details_30px;
            this.pbDetail.Location = new System.Drawing.Point(704, 417);
            this.pbDetail.Name = "pbDetail";
            this.pbDetail.Size = new System.Drawing.Size(21, 21);
            this.pbDetail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDetail.TabIndex = 37;
            this.pbDetail.TabStop = false;
            this.toolTip1.SetToolTip(this.pbDetail, "Afficher détails");
            this.pbDetail.Click += new System.EventHandler(this.pbDetail_Click);
            // 
            // kryptonSeparator1
            // 
            this.kryptonSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonSeparator1.Location = new System.Drawing.Point(731, 417);
            this.kryptonSeparator1.Name = "kryptonSeparator1";
            this.kryptonSeparator1.Size = new System.Drawing.Size(3, 21);
            this.kryptonSeparator1.TabIndex = 36;
            // 
            // pbRefresh
            // 
            this.pbRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRefresh.Image = global::Torsatix.Properties.Resources.refresh_30px;
            this.pbRefresh.Location = new System.Drawing.Point(668, 417);
            this.pbRefresh.Name = "pbRefresh";
            this.pbRefresh.Size = new System.Drawing.Size(21, 21);
            this.pbRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRefresh.TabIndex = 35;
            this.pbRefresh.TabStop = false;
            this.toolTip1.SetToolTip(this.pbRefresh, "Actualiser");
            this.pbRefresh.Click += new System.EventHandler(this.pbRefresh_Click);
            // 
            // kryptonSeparator3
            // 
            this.kryptonSeparator3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonSeparator3.Location = new System.Drawing.Point(695, 417);
            this.kryptonSeparator3.Name = "kryptonSeparator3";
            this.kryptonSeparator3.Size = new System.Drawing.Size(3, 21);
            this.kryptonSeparator3.TabIndex = 41;
            // 
            // lvStudents
            // 
            this.lvStudents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvStudents.ColIndexStartSearch = 1;
            this.lvStudents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lvStudents.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lvStudents.FullRowSelect = true;
            this.lvStudents.HideSelection = false;
            this.lvStudents.Location = new System.Drawing.Point(12, 31);
            this.lvStudents.MultiSelect = false;
            this.lvStudents.Name = "lvStudents";
            this.lvStudents.Size = new System.Drawing.Size(776, 380);
            this.lvStudents.TabIndex = 42;
            this.lvStudents.UseCompatibleStateImageBehavior = false;
            this.lvStudents.View = System.Windows.Forms.View.Details;
            this.lvStudents.DoubleClick += new System.EventHandler(this.lvStudents_DoubleClick);
            this.lvStudents.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvStudents_MouseUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "N°";
            this.columnHeader1.Width = 38;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Matricule";
            this.columnHeader2.Width = 109;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Nom complet";
            this.columnHeader3.Width = 174;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Genre";
            this.columnHeader4.Width = 115;
            // 
            // fStudent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lvStudents);
            this.Controls.Add(this.kryptonSeparator3);
            this.Controls.Add(this.pbDelete);
            this.Controls.Add(this.pbEdit);
            this.Controls.Add(this.pbDetail);
            this.Controls.Add(this.kryptonSeparator1);
            this.Controls.Add(this.pbRefresh);
            this.Controls.Add(this.pbPrevious);
            this.Controls.Add(this.pbForward);
            this.Controls.Add(this.cbPage);
            this.Controls.Add(this.sepPagination);
            this.Controls.Add(this.pbCancelSearch);
            this.Controls.Add(this.pbSearch);
            this.Controls.Add(this.tbSearchTerm);
            this.Controls.Add(this.label1);
            this.Name = "fStudent";
            this.ShowIcon = false;
            this.Text = "Elève";
            this.Load += new System.EventHandler(this.fStudent_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbCancelSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sepPagination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbForward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSeparator3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbSearchTerm;
        private System.Windows.Forms.PictureBox pbCancelSearch;
        private System.Windows.Forms.PictureBox pbSearch;
        private ComponentFactory.Krypton.Toolkit.KryptonSeparator sepPagination;
        private System.Windows.Forms.PictureBox pbPrevious;
        private System.Windows.Forms.PictureBox pbForward;
        private System.Windows.Forms.ComboBox cbPage;
        private System.Windows.Forms.PictureBox pbDelete;
        private System.Windows.Forms.PictureBox pbEdit;
        private System.Windows.Forms.PictureBox pbDetail;
        private ComponentFactory.Krypton.Toolkit.KryptonSeparator kryptonSeparator1;
        private System.Windows.Forms.PictureBox pbRefresh;
        private ComponentFactory.Krypton.Toolkit.KryptonSeparator kryptonSeparator3;
        private CysaNo.SellaraListView lvStudents;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip toolTip2;
    }
}
