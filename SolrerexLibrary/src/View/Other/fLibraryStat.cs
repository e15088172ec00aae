/*
 * A statistics window for the library. LoadStats fills four read-only counters from the four-item
 * tuple DbManager.GetStatIssueBooks returns, then rebuilds the per-book grid from GetStatBooks. It
 * runs once, queued after the Load handler, and again on each "Actualiser" click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Shared.DataAccess.Manager;

namespace Solrerex.Library.View.Other
{
    /// <summary>
    /// Library statistics: the counts of titles, copies and loans, and the loans per book.
    /// </summary>
    public class fLibraryStat : Form
    {
        private IContainer components;
        private Label lHead;
        private Label label1;
        private TextBox tbNbBooks;
        private Label label2;
        private TextBox tbNbCopies;
        private Label label3;
        private TextBox tbNbIssues;
        private Label label4;
        private TextBox tbNbNotReturned;
        private DataGridView dgvBooks;
        private DataGridViewTextBoxColumn colBook;
        private DataGridViewTextBoxColumn colCount;
        private Button btnRefresh;

        public fLibraryStat()
        {
            InitializeComponent();
        }

        private void fLibraryStat_Load(object sender, EventArgs e)
        {
            // Queued so the first load runs on the UI thread after the Load handler has returned.
            BeginInvoke(new MethodInvoker(LoadStats));
        }

        private void LoadStats()
        {
            var stats = DbManager.GetStatIssueBooks();
            // Tuple positions map by order to titles, copies, loans and unreturned loans, matching
            // the labels given in InitializeComponent.
            tbNbBooks.Text = stats.Item1.ToString();
            tbNbCopies.Text = stats.Item2.ToString();
            tbNbIssues.Text = stats.Item3.ToString();
            tbNbNotReturned.Text = stats.Item4.ToString();

            // Cleared first so a refresh replaces the rows instead of appending to them; Rows.Add
            // works only because the grid has no DataSource.
            dgvBooks.Rows.Clear();
            foreach (var item in DbManager.GetStatBooks())
            {
                // Cells follow column order: the key's text goes to colBook and the value to the
                // right-aligned colCount.
                dgvBooks.Rows.Add(item.Key.ToString(), item.Value);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reruns both queries synchronously on the UI thread.
            LoadStats();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Counters sit in one column: label at x 12, value at x 180, rows 28 px apart.
        /// </summary>
        private void SetupCounter(Label label, string text, TextBox value, string name, int y)
        {
            label.AutoSize = true;
            // The label sits 3 px below the box's top edge. Rows at 45, 73, 101 and 129 are 28 px
            // apart.
            label.Location = new Point(12, y + 3);
            label.Text = text;
            value.Location = new Point(180, y);
            value.Name = name;
            value.ReadOnly = true;
            value.Size = new Size(90, 22);
            value.TextAlign = HorizontalAlignment.Right;
            Controls.Add(label);
            Controls.Add(value);
        }

        /// <summary>
        /// The counters end at x 270 (180 + 90), so the grid starts at x 290. Its four-side anchor
        /// lets it grow with the window, and MinimumSize keeps the window from shrinking below the
        /// designed layout.
        /// </summary>
        private void InitializeComponent()
        {
            lHead = new Label();
            label1 = new Label();
            tbNbBooks = new TextBox();
            label2 = new Label();
            tbNbCopies = new TextBox();
            label3 = new Label();
            tbNbIssues = new TextBox();
            label4 = new Label();
            tbNbNotReturned = new TextBox();
            dgvBooks = new DataGridView();
            colBook = new DataGridViewTextBoxColumn();
            colCount = new DataGridViewTextBoxColumn();
            btnRefresh = new Button();
            ((ISupportInitialize)dgvBooks).BeginInit();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lHead.Location = new Point(8, 9);
            lHead.Name = "lHead";
            lHead.Text = "Rapport et statistiques";
            Controls.Add(lHead);
            // 
            // counters
            // 
            SetupCounter(label1, "Nombre de livres (titres)", tbNbBooks, "tbNbBooks", 45);
            SetupCounter(label2, "Nombre d'exemplaires", tbNbCopies, "tbNbCopies", 73);
            SetupCounter(label3, "Nombre de prêts", tbNbIssues, "tbNbIssues", 101);
            SetupCounter(label4, "Prêts non rendus", tbNbNotReturned, "tbNbNotReturned", 129);
            // 
            // dgvBooks
            // 
            colBook.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colBook.HeaderText = "Livre";
            colBook.Name = "colBook";
            colCount.Width = 130;
            colCount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colCount.HeaderText = "Nombre de prêts";
            colCount.Name = "colCount";
            dgvBooks.AllowUserToAddRows = false;
            dgvBooks.AllowUserToDeleteRows = false;
            dgvBooks.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvBooks.BackgroundColor = SystemColors.Control;
            dgvBooks.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvBooks.Columns.AddRange(new DataGridViewColumn[] { colBook, colCount });
            dgvBooks.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvBooks.Location = new Point(290, 45);
            dgvBooks.Name = "dgvBooks";
            dgvBooks.RowHeadersVisible = false;
            dgvBooks.Size = new Size(420, 317);
            Controls.Add(dgvBooks);
            // 
            // btnRefresh
            // 
            btnRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnRefresh.Location = new Point(635, 370);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(75, 26);
            btnRefresh.Text = "Actualiser";
            btnRefresh.UseVisualStyleBackColor = true;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            Controls.Add(btnRefresh);
            // 
            // fLibraryStat
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(722, 408);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MinimumSize = new Size(738, 447);
            Name = "fLibraryStat";
            ShowIcon = false;
            Text = "Rapport et statistiques :: Bibliothèque";
            Load += new EventHandler(fLibraryStat_Load);
            ((ISupportInitialize)dgvBooks).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
