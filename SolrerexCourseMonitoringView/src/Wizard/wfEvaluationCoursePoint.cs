/*
 * Enters the points of one evaluation per student and question. The load handler loads the
 * evaluation's questions and binds the grid to the table from BLL.GetEvaluationCoursePoints.
 * "Valider" reads that table back by position, checks every value, and passes a
 * student-to-question-to-points map to DbManager.UpdateTeachingCourseEvaluationResults, closing
 * the form on success. Question column i+2 is paired with _questions[i], so both must list the
 * questions in the same order.
 */
using Shared.Business.Service;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.CourseMonitoring.View.Wizard
{
    /// <summary>
    /// Grading of an evaluation: one row per student of the class, one column per question. The
    /// points entered are saved as the students' answers, and each student's result holds their
    /// sum.
    /// </summary>
    public class wfEvaluationCoursePoint : Form, ICalledForm
    {
        bool ICalledForm.SuccessOperation => _successOperation;
        private bool _successOperation = false;

        private readonly TeachingCourseEvaluation _teachingCourseEvaluation;
        /// <summary>
        /// The questions in the order of the grid's question columns, which start at the third
        /// column (after StudentId and Student).
        /// </summary>
        private List<TeachingCourseEvaluationQuestion> _questions;
        private IContainer components = null;
        private Label lHead;
        private DataGridView dgvItems;
        private Button btnValidate;

        public wfEvaluationCoursePoint(TeachingCourseEvaluation teachingCourseEvaluation)
        {
            InitializeComponent();
            _teachingCourseEvaluation = teachingCourseEvaluation;
        }

        private void wfEvaluationCoursePoint_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                lHead.Text = $"Cotation : {_teachingCourseEvaluation.code} {_teachingCourseEvaluation.wording} (sur {_teachingCourseEvaluation.totalPoints})";
                _questions = DbManager.GetTeachingCourseEvaluationQuestions(_teachingCourseEvaluation.id);
                dgvItems.DataSource = BLL.GetEvaluationCoursePoints(_teachingCourseEvaluation.id);
                // Without columns, the lookups by name below would find no column to set.
                if (dgvItems.Columns.Count == 0)
                    return;
                dgvItems.Columns["StudentId"].Visible = false;
                dgvItems.Columns["Student"].ReadOnly = true;
                dgvItems.Columns["Student"].HeaderText = "Élève";
                // Total is only shown; edits go to the question columns.
                dgvItems.Columns["Total"].ReadOnly = true;
            }));
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so the bound table holds its value.
            dgvItems.EndEdit();
            var points = new Dictionary<long, Dictionary<long, double?>>();
            // The data source set in Load is read as a DataTable, so this walks its rows, not the
            // grid's.
            foreach (DataRow row in ((DataTable)dgvItems.DataSource).Rows)
            {
                var studentPoints = new Dictionary<long, double?>();
                for (int i = 0; i < _questions.Count; i++)
                {
                    // Skips column 0 (StudentId) and column 1 (Student); question 1 is column 2.
                    object value = row[i + 2];
                    // An empty cell is DBNull and gives a null point.
                    double? point = value == DBNull.Value ? (double?)null : Convert.ToDouble(value);
                    // A null point compares false both ways and passes. Example: on a 5-point
                    // question, 6 shows the message and returns before anything is saved.
                    if (point < 0 || point > _questions[i].points)
                    {
                        Helper.MsgBox($"Points invalides : {row["Student"]}, question {_questions[i].questionNo}.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    studentPoints.Add(_questions[i].id, point);
                }
                // A repeated StudentId would make Add throw.
                points.Add((long)row["StudentId"], studentPoints);
            }

            if (DbManager.UpdateTeachingCourseEvaluationResults(_teachingCourseEvaluation.id, points))
            {
                _successOperation = true;
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lHead = new Label();
            dgvItems = new DataGridView();
            btnValidate = new Button();
            ((ISupportInitialize)dgvItems).BeginInit();
            SuspendLayout();
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lHead.Location = new Point(8, 9);
            lHead.Text = "Cotation";
            dgvItems.AllowUserToAddRows = false;
            dgvItems.AllowUserToDeleteRows = false;
            dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvItems.BackgroundColor = SystemColors.Control;
            dgvItems.Location = new Point(12, 36);
            dgvItems.Name = "dgvItems";
            dgvItems.RowHeadersVisible = false;
            dgvItems.Size = new Size(561, 380);
            btnValidate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnValidate.Location = new Point(498, 424);
            btnValidate.Size = new Size(75, 26);
            btnValidate.Text = "Valider";
            btnValidate.Click += btnValidate_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(585, 462);
            Controls.AddRange(new Control[] { lHead, dgvItems, btnValidate });
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "wfEvaluationCoursePoint";
            ShowIcon = false;
            Text = "Cotation :: Evaluation cours";
            Load += wfEvaluationCoursePoint_Load;
            ((ISupportInitialize)dgvItems).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
