using CysaNo;
using Siticone.UI.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Solrerex.CourseMonitoring.View.Wizard
{
    using Shared.Business.DTO;
    using Shared.Business.Service;
    using Shared.Common;
    using Shared.Common.Enumeration;
    using Shared.Common.Interface;
    using Shared.Common.Utility;
    using Shared.DataAccess.Entity;
    using Shared.DataAccess.Manager;

    /// <summary>
    /// Dialog that creates or edits one evaluation of a teaching course, together with its question
    /// list, and saves both in a single call. The evaluation is new when no evaluation was passed
    /// in.
    /// </summary>
    public class wfTeachingCourseEvaluation : Form, ICalledForm
    {
        /// <summary>
        /// The course the evaluation belongs to. The first constructor sets it, and the second
        /// reaches it through its chained call. Load reads its course, class, maxima and teacher,
        /// and its id is sent on save.
        /// </summary>
        private TeachingCourse _teachingCourse;
        /// <summary>
        /// Stays null while the dialog creates a new evaluation and is set only by the second
        /// constructor. Load, the refresh button, save and the grading button all branch on it, and
        /// its id passed to save is null for a creation.
        /// </summary>
        private TeachingCourseEvaluation _teachingCourseEvaluation;

        /// <summary>
        /// Explicit interface implementation, so callers read it only through an ICalledForm
        /// reference.
        /// </summary>
        bool ICalledForm.SuccessOperation
        {
            get
            {
                return _successOperation;
            }
        }
        /// <summary>
        /// Becomes true only after a save reports success. Callers read it through ICalledForm.
        /// </summary>
        private bool _successOperation = false;
        /// <summary>
        /// This is the grid item being edited in the question form. Null means the next validation
        /// adds a new question instead of overwriting one.
        /// </summary>
        private TeachingCourseEvaluationQuestionDTO _questionDTO;

        /// <summary>
        /// Holds designer-created components, which Dispose releases; the controls themselves are
        /// released by the base form.
        /// </summary>
        private IContainer components = null;
        private Label label2;
        private TextBox tbSchoolClass;
        private Label label1;
        private Label label3;
        private TextBox tbCourse;
        private SiticoneSeparator siticoneSeparator1;
        private SiticoneSeparator siticoneSeparator2;
        private Label label4;
        private TextBox tbCode;
        private Label label5;
        private TextBox tbWording;
        /// <summary>
        /// Bound in Load to a one-item list.
        /// </summary>
        private ComboBox cbTeacher;
        private Label label6;
        private Label label7;
        private ComboBox cbEvaluationPeriod;
        /// <summary>
        /// The designer sets the mask to two, two and four digits with DateTime as ValidatingType;
        /// the save handler still parses the text itself, exactly as dd/MM/yyyy.
        /// </summary>
        private MaskedTextBox mtbEvaluationDate;
        private Label label8;
        private Label label9;
        private ComboBox cbEvaluationType;
        private Label label10;
        private Label label11;
        private TextBox tbNotes;
        private GroupBox groupBox1;
        private Button btnValidate;
        private TabControl tcQuestion;
        private TabPage tpItemsQuestion;
        private TabPage tpFormQuestion;
        private Button btnNewQuestion;
        private Button btnRefreshQuestions;
        private Button btnDeleteQuestion;
        private Button btnOpenQuestion;
        /// <summary>
        /// Configured for full-row selection and programmatic editing only, with user row adding
        /// and deleting turned off, so the list changes only through the question buttons.
        /// </summary>
        private DataGridView dgvQuestions;
        private Label lSchoolYear;
        private SiticoneSeparator siticoneSeparator3;
        private Panel panel1;
        private SiticoneVSeparator siticoneVSeparator1;
        private Panel panel2;
        private Panel panel3;
        private Button btnValidateQuestion;
        private Button btnInitQuestion;
        private Label label16;
        private TextBox tbQuestionAnswer;
        private Label label15;
        private TextBox tbQuestionText;
        private Label label14;
        private Label label13;
        private Label label12;
        private TextBox tbQuestionCode;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private Button btnCotation;
        private SiticoneVSeparator siticoneVSeparator2;
        /// <summary>
        /// Shows two decimals; save requires a value above zero.
        /// </summary>
        private SellaraNumericUpDown nudTotalPoints;
        private SellaraNumericUpDown nudQuestionPoints;
        /// <summary>
        /// Shows two decimals and its maximum is 999; the question handler rounds its value to an
        /// int before checking it.
        /// </summary>
        private SellaraNumericUpDown nudQuestionNo;
        private SellaraKryptonDataGridViewNumericUpDownColumn Column2;
        private SellaraKryptonDataGridViewNumericUpDownColumn Column3;
        private Label label17;
        /// <summary>
        /// Read-only, like nudMaxExam; both are filled from the followed course in Load.
        /// </summary>
        private SellaraNumericUpDown nudMaxPeriod;
        private Label label18;
        private SellaraNumericUpDown nudMaxExam;

        /// <summary>
        /// Used for a new evaluation, so _teachingCourseEvaluation stays null. The type combo shows
        /// the "display" column and returns the "value" column through SelectedValue, which
        /// btnValidate_Click casts to TeachingCourseEvaluationType.
        /// </summary>
        public wfTeachingCourseEvaluation(TeachingCourse teachingCourse)
        {
            InitializeComponent();
            _teachingCourse = teachingCourse;
            cbEvaluationType.DataSource = Shared.Common.DataTables.DtSource.TeachingCourseEvaluationTypeDt;
            cbEvaluationType.DisplayMember = "display";
            cbEvaluationType.ValueMember = "value";
            // Only the designer columns are shown. They bind through DataPropertyName to the DTO
            // properties.
            dgvQuestions.AutoGenerateColumns = false;
            // The grid source starts as a BindingList so the casts in the click handlers always
            // find a list, even for a new evaluation.
            dgvQuestions.DataSource = new BindingList<TeachingCourseEvaluationQuestionDTO>();

        }
        /// <summary>
        /// The chained constructor runs first, so the combo and grid setup is done before the
        /// evaluation is stored.
        /// </summary>
        public wfTeachingCourseEvaluation(TeachingCourseEvaluation teachingCourseEvaluation)
            :this(teachingCourseEvaluation.TeachingCourse)
        {
            _teachingCourseEvaluation = teachingCourseEvaluation;
        }

        #region Form events

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent.
        /// </summary>
        private void wfTeachingCourseEvaluation_Load(object sender, EventArgs e)
        {
            // Population is queued to run after the Load handler returns, on the UI thread. Every
            // field is therefore filled in one deferred pass.
            this.BeginInvoke((MethodInvoker)delegate ()
            {
                tbCourse.Text = _teachingCourse.FollowCourse.Course.ToString();
                tbSchoolClass.Text = _teachingCourse.SchoolClass.ToString();
                // The course maxima are displayed read-only; neither is passed to the save call.
                nudMaxPeriod.Value = Convert.ToDecimal(_teachingCourse.FollowCourse.maxPeriod);
                // A missing exam maximum is shown as 0.
                nudMaxExam.Value = Convert.ToDecimal(_teachingCourse.FollowCourse.maxExam ?? 0);
                lSchoolYear.Text = $"Année scolaire : {_teachingCourse.FollowCourse.SchoolYear}";

                // The periods must be loaded before the edit branch, because selecting the stored
                // period only works once it is in the list.
                LoadCbSchoolEvaluationPeriod();

                // Null means creation: a code, the course teacher and the server's current date
                // are proposed. Otherwise the stored values are copied in and the stored questions
                // are loaded.
                if (_teachingCourseEvaluation == null)
                {
                    
                    // The code box is read-only and this value is only displayed; the save call
                    // receives no code argument.
                    tbCode.Text = DbManager.GetNextCode(DbTableName.TeachingCourseEvaluation, null);
                    // The teacher list always holds exactly one entry. A placeholder flagged
                    // IsNull stands in when the course has no teacher.
                    cbTeacher.DataSource = new List<Employee>() { _teachingCourse.Teacher ?? new Employee() { IsNull = true } };
                    // The format matches the mask and the exact parse used on save.
                    mtbEvaluationDate.Text = DbManager.GetServerDateTime().ToString("dd/MM/yyyy");
                }
                else
                {
                    tbCode.Text = _teachingCourseEvaluation.code;
                    tbWording.Text = _teachingCourseEvaluation.wording;
                    tbNotes.Text = _teachingCourseEvaluation.notes;

                    cbTeacher.DataSource = new List<Employee>() { _teachingCourseEvaluation.Teacher ?? new Employee() { IsNull = true } };
                    // Matching relies on equality between the stored period and the items
                    // LoadCbSchoolEvaluationPeriod just bound.
                    cbEvaluationPeriod.SelectedItem = _teachingCourseEvaluation.SchoolYearEvaluationPeriod;
                    // Matched against the "value" column of the type table bound in the
                    // constructor.
                    cbEvaluationType.SelectedValue = _teachingCourseEvaluation.EvaluationType;
                    mtbEvaluationDate.Text = _teachingCourseEvaluation.evaluationDate.ToString("dd/MM/yyyy");
                    nudTotalPoints.Value = Convert.ToDecimal(_teachingCourseEvaluation.totalPoints);

                    // Replaces the empty BindingList set in the constructor with the stored
                    // questions.
                    LoadDgvQuestions();
                }

                // Runs in both branches, so the question form always starts in add mode with a
                // fresh question code.
                InitFormQuestion();
            });
        }
        /// <summary>
        /// For an existing evaluation, rebuilds the grid from stored questions. The old list is
        /// replaced, so additions, edits and deletions that have not been saved are dropped.
        /// </summary>
        private void LoadDgvQuestions()
        {
            if (_teachingCourseEvaluation == null)
            {
                // A new evaluation has nothing stored yet, so the unsaved in-memory questions are
                // kept and only redrawn.
                dgvQuestions.Refresh();
                return;
            }
            // Wrapped in a BindingList so the add, edit and delete handlers can cast DataSource
            // back, and list changes show up as grid rows.
            BindingList<TeachingCourseEvaluationQuestionDTO> dtos = new BindingList<TeachingCourseEvaluationQuestionDTO>(
                    BLL.GetTeachingCourseEvaluationQuestionDTOs(_teachingCourseEvaluation.id));
            dgvQuestions.DataSource = dtos;
            // The grid now holds new objects, so a previously opened question no longer belongs to
            // it.
            _questionDTO = null;
        }
        /// <summary>
        /// Of the four filters, only the class's generalClassId is given.
        /// </summary>
        private void LoadCbSchoolEvaluationPeriod()
        {
            var periods = DbManager.GetSchoolYearEvaluationPeriods(null, null, _teachingCourse.SchoolClass.generalClassId, null);
            // A placeholder flagged IsNull is placed first so the list opens with an empty choice.
            periods.Insert(0, new SchoolYearEvaluationPeriod() { IsNull = true });
            cbEvaluationPeriod.DataSource = periods;
        }
        /// <summary>
        /// Reads the header fields and the grid list, validates them, then sends the header and all
        /// questions in one save call.
        /// </summary>
        private void btnValidate_Click(object sender, EventArgs e)
        {
            string wording = tbWording.Text.Trim();
            SchoolYearEvaluationPeriod evaluationPeriod = cbEvaluationPeriod.SelectedItem as SchoolYearEvaluationPeriod;
            DateTime? evaluationDate=null;
            // An incomplete mask or an impossible day leaves the date null, which validation
            // reports.
            if (DateTime.TryParseExact(mtbEvaluationDate.Text, "dd/MM/yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime d))
            {
                evaluationDate = d;
            }
            
            TeachingCourseEvaluationType? evaluationType = null;
            try
            {
                // The cast throws when nothing is selected. Swallowing it leaves the type null for
                // validation to catch.
                evaluationType = (TeachingCourseEvaluationType)cbEvaluationType.SelectedValue;
            }
            catch { }
            double? totalPoint = null;
            try
            {
                totalPoint = Convert.ToDouble(nudTotalPoints.Value);
            }
            catch { }
            string notes = tbNotes.Text.Trim();

            // Falls back to an empty list so the emptiness check below still reports it.
            BindingList<TeachingCourseEvaluationQuestionDTO> dtos = dgvQuestions.DataSource as BindingList<TeachingCourseEvaluationQuestionDTO> ?? new BindingList<TeachingCourseEvaluationQuestionDTO>();

            // Checks run in order and only the first failure is shown.
            string invalidMsg = null;
            // Example: with a valid period and date but total points of 0, the total check fires.
            // Its message is shown even if the question list is also empty, because the later
            // checks are skipped.
            if (evaluationPeriod == null)
                invalidMsg = "Période d’évaluation invalide.";
            else if (evaluationDate == null)
                invalidMsg = "Date d’évaluation invalide.";
            else if (evaluationType == null)
                invalidMsg = "Type d’évaluation invalide.";
            else if (totalPoint == null|| totalPoint.Value <= 0d)
                invalidMsg = "Total des points d’évaluation invalide.";
            else if (dtos.Count == 0)
                invalidMsg = "Liste des questions d’évaluation vide.";

            // Returning leaves every entered value in place so the user can correct it and
            // validate again.
            if (invalidMsg != null)
            {
                Helper.MsgBox(invalidMsg,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                return;
            }

            // A null id means create; otherwise the existing evaluation is updated. Questions are
            // sent together with the header.
            bool? bRet = DbManager.UpdateTeachingCourseEvaluation(
                _teachingCourse.id,
                wording,
                evaluationPeriod.id,
                evaluationDate.Value,
                evaluationType.Value,
                totalPoint.Value,
                notes,
                dtos,
                _teachingCourseEvaluation?.id);

            // Null or false keeps the form open without a message here.
            if (bRet.HasValue && bRet.Value)
            {
                // Set only on this branch, so a caller checking ICalledForm after the dialog
                // closes sees false for every failed or abandoned save.
                _successOperation = true;
                Helper.MsgBox("Opération effectuée avec succès.",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1);
                // Setting DialogResult closes a modal form by itself; a modeless one needs the
                // explicit Close.
                DialogResult = DialogResult.OK;
                if (!Modal)
                    Close();
            }
        }
        /// <summary>
        /// Resets the question form to add mode and switches to its tab.
        /// </summary>
        private void btnNewQuestion_Click(object sender, EventArgs e)
        {
            InitFormQuestion();
            tcQuestion.SelectedTab = tpFormQuestion;
        }

        /// <summary>
        /// Shared reset used by Load, the new and clear buttons, and the end of each validated
        /// question. Clearing _questionDTO first is what takes the form out of edit mode.
        /// </summary>
        private void InitFormQuestion()
        {
            _questionDTO = null;
            tbQuestionCode.Clear();
            tbQuestionText.Clear();
            tbQuestionAnswer.Clear();
            // Zero is the reset state, and validation rejects it, so a number must be entered.
            nudQuestionNo.Value = 0m;
            nudQuestionPoints.Value = 0m;
            tbQuestionText.Focus();
            tbQuestionText.Select();
            // A fresh code is requested each time the question form is reset.
            tbQuestionCode.Text = DbManager.GetNextCode(DbTableName.TeachingCourseEvaluationQuestion, null);
        }

        private void tpFormQuestion_Click(object sender, EventArgs e)
        {

        }

        private void btnInitQuestion_Click(object sender, EventArgs e)
        {
            // Clearing the form also leaves edit mode, because InitFormQuestion nulls
            // _questionDTO.
            InitFormQuestion();
        }

        /// <summary>
        /// Reads and checks the question form, then adds a new DTO to the grid list or updates the
        /// one opened by btnOpenQuestion_Click. Nothing reaches storage until btnValidate_Click
        /// saves the whole list.
        /// </summary>
        private void btnValidateQuestion_Click(object sender, EventArgs e)
        {
            int? questionNo = null;
            try
            {
                // The control allows two decimals. Convert.ToInt32 rounds half to even, so 2.5
                // becomes 2 and 3.5 becomes 4.
                questionNo = Convert.ToInt32(nudQuestionNo.Value);
            }
            catch { }
            double? points = null;
            try
            {
                points = Convert.ToDouble(nudQuestionPoints.Value);
            }
            catch { }
            string questionText = tbQuestionText.Text.Trim();
            string questionAnswer = tbQuestionAnswer.Text.Trim();

            string invalidMsg = null;
            // Example: a number of 0.4 rounds to 0 and is rejected, while 0.6 rounds to 1 and is
            // accepted.
            if (questionNo == null || questionNo.Value <= 0)
                invalidMsg = "Numéro de question invalide.";  
            else if (points == null || points.Value <= 0d)
                invalidMsg = "Nombre de points invalide.";  
            else if (string.IsNullOrWhiteSpace(questionText))
                invalidMsg = "Texte de la question invalide.";
            else if (string.IsNullOrWhiteSpace(questionAnswer))
                invalidMsg = "Réponse invalide.";

            if (invalidMsg != null)
            {
                Helper.MsgBox(invalidMsg,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                return;
            }


            // The cast finds a list because the constructor and LoadDgvQuestions always assign a
            // BindingList.
            BindingList<TeachingCourseEvaluationQuestionDTO> dtos = dgvQuestions.DataSource as BindingList<TeachingCourseEvaluationQuestionDTO> ?? new BindingList<TeachingCourseEvaluationQuestionDTO>();

            // Editing changes the bound grid object in place rather than replacing it in the list.
            if (_questionDTO == null)
            {
                // Adding to the bound BindingList adds the grid row.
                TeachingCourseEvaluationQuestionDTO newDTO = new TeachingCourseEvaluationQuestionDTO(questionNo.Value, points.Value, questionText, questionAnswer);
                dtos.Add(newDTO);
            }
            else
            {
                // These writes reach the grid's item because _questionDTO is the bound row object
                // itself, not a copy.
                _questionDTO.QuestionNo = questionNo.Value;
                _questionDTO.Points = points.Value;
                _questionDTO.QuestionText = questionText;
                _questionDTO.QuestionAnswer = questionAnswer;
            }

            // Resetting also clears the edited item, so the next validation adds a new question.
            InitFormQuestion();
        }

        private void btnRefreshQuestions_Click(object sender, EventArgs e)
        {
            LoadDgvQuestions();
        }

        /// <summary>
        /// Loads the first selected row into the question form and enters edit mode by keeping the
        /// bound object in _questionDTO.
        /// </summary>
        private void btnOpenQuestion_Click(object sender, EventArgs e)
        {
            if (dgvQuestions.SelectedRows.Count > 0)
            {
                // With full-row selection only the first selected row is used.
                TeachingCourseEvaluationQuestionDTO dTO = dgvQuestions.SelectedRows[0].DataBoundItem as TeachingCourseEvaluationQuestionDTO;
                if (dTO != null)
                {
                    _questionDTO = dTO;
                    tbQuestionCode.Text = dTO.Code;
                    tbQuestionText.Text = dTO.QuestionText;
                    tbQuestionAnswer.Text = dTO.QuestionAnswer;
                    nudQuestionNo.Value = dTO.QuestionNo;
                    try
                    {
                        // Any conversion or range failure shows 0 points instead of aborting the
                        // open.
                        nudQuestionPoints.Value = Convert.ToDecimal(dTO.Points);
                    }
                    catch
                    {
                        nudQuestionPoints.Value = 0m;
                    }

                    tcQuestion.SelectedTab = tpFormQuestion;
                }
            }
        }

        /// <summary>
        /// Removes only from the in-memory list; the change is carried to storage only through the
        /// list passed to the next save.
        /// </summary>
        private void btnDeleteQuestion_Click(object sender, EventArgs e)
        {
            if (dgvQuestions.SelectedRows.Count > 0)
            {
                TeachingCourseEvaluationQuestionDTO dTO = dgvQuestions.SelectedRows[0].DataBoundItem as TeachingCourseEvaluationQuestionDTO;
                if (dTO != null)
                {
                    BindingList<TeachingCourseEvaluationQuestionDTO> dtos = dgvQuestions.DataSource as BindingList<TeachingCourseEvaluationQuestionDTO> ?? new BindingList<TeachingCourseEvaluationQuestionDTO>();

                    // Removing the item from the BindingList removes its row. The edit target is
                    // cleared so a later validation cannot modify the removed question.
                    dtos.Remove(dTO);
                    _questionDTO = null;
                }
            }
        }

        /// <summary>
        /// Opens the grading dialog as a modal child of this form. The first lambda does nothing,
        /// and the second builds the dialog for the passed-in evaluation.
        /// </summary>
        private void btnCotation_Click(object sender, EventArgs e)
        {
            // Grading needs an evaluation that was passed in; for a new one the button does
            // nothing.
            if (_teachingCourseEvaluation == null)
                return;
            HelperUtility.OFH.OpenShowDialogForm<wfEvaluationCoursePoint>(this, 
                () =>
                {
                    return;
                },
                () => 
                    { return new wfEvaluationCoursePoint(_teachingCourseEvaluation); }
            );
                
        }

        #endregion Form events

        /// <summary>
        /// Standard designer cleanup: components is released only when disposing is true, then the
        /// base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates and places the controls, binds the grid columns to the DTO
        /// properties Code, QuestionNo, Points, QuestionText and QuestionAnswer, and wires the
        /// button, tab and Load handlers. Layout is suspended during setup and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.label2 = new Label();
            this.tbSchoolClass = new TextBox();
            this.label1 = new Label();
            this.label3 = new Label();
            this.tbCourse = new TextBox();
            this.siticoneSeparator1 = new SiticoneSeparator();
            this.siticoneSeparator2 = new SiticoneSeparator();
            this.label4 = new Label();
            this.tbCode = new TextBox();
            this.label5 = new Label();
            this.tbWording = new TextBox();
            this.cbTeacher = new ComboBox();
            this.label6 = new Label();
            this.label7 = new Label();
            this.cbEvaluationPeriod = new ComboBox();
            this.mtbEvaluationDate = new MaskedTextBox();
            this.label8 = new Label();
            this.label9 = new Label();
            this.cbEvaluationType = new ComboBox();
            this.nudTotalPoints = new SellaraNumericUpDown();
            this.label10 = new Label();
            this.label11 = new Label();
            this.tbNotes = new TextBox();
            this.groupBox1 = new GroupBox();
            this.tcQuestion = new TabControl();
            this.tpItemsQuestion = new TabPage();
            this.panel2 = new Panel();
            this.dgvQuestions = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new SellaraKryptonDataGridViewNumericUpDownColumn();
            this.Column3 = new SellaraKryptonDataGridViewNumericUpDownColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.btnDeleteQuestion = new Button();
            this.btnOpenQuestion = new Button();
            this.btnRefreshQuestions = new Button();
            this.btnNewQuestion = new Button();
            this.siticoneVSeparator1 = new SiticoneVSeparator();
            this.tpFormQuestion = new TabPage();
            this.panel3 = new Panel();
            this.btnValidateQuestion = new Button();
            this.btnInitQuestion = new Button();
            this.label16 = new Label();
            this.tbQuestionAnswer = new TextBox();
            this.label15 = new Label();
            this.tbQuestionText = new TextBox();
            this.label14 = new Label();
            this.nudQuestionPoints = new SellaraNumericUpDown();
            this.label13 = new Label();
            this.nudQuestionNo = new SellaraNumericUpDown();
            this.label12 = new Label();
            this.tbQuestionCode = new TextBox();
            this.btnValidate = new Button();
            this.lSchoolYear = new Label();
            this.siticoneSeparator3 = new SiticoneSeparator();
            this.btnCotation = new Button();
            this.siticoneVSeparator2 = new SiticoneVSeparator();
            this.label17 = new Label();
            this.nudMaxPeriod = new SellaraNumericUpDown();
            this.label18 = new Label();
            this.nudMaxExam = new SellaraNumericUpDown();
            ((ISupportInitialize)(this.nudTotalPoints)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tcQuestion.SuspendLayout();
            this.tpItemsQuestion.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.dgvQuestions)).BeginInit();
            this.panel1.SuspendLayout();
            this.tpFormQuestion.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.nudQuestionPoints)).BeginInit();
            ((ISupportInitialize)(this.nudQuestionNo)).BeginInit();
            ((ISupportInitialize)(this.nudMaxPeriod)).BeginInit();
            ((ISupportInitialize)(this.nudMaxExam)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(8, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(134, 19);
            this.label2.TabIndex = 9;
            this.label2.Text = "Evaluation cours";
            // 
            // tbSchoolClass
            // 
            this.tbSchoolClass.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbSchoolClass.Location = new Point(318, 49);
            this.tbSchoolClass.Name = "tbSchoolClass";
            this.tbSchoolClass.ReadOnly = true;
            this.tbSchoolClass.Size = new Size(255, 22);
            this.tbSchoolClass.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(315, 33);
            this.label1.Name = "label1";
            this.label1.Size = new Size(39, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Classe";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(9, 33);
            this.label3.Name = "label3";
            this.label3.Size = new Size(37, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Cours";
            // 
            // tbCourse
            // 
            this.tbCourse.Location = new Point(12, 49);
            this.tbCourse.Name = "tbCourse";
            this.tbCourse.ReadOnly = true;
            this.tbCourse.Size = new Size(255, 22);
            this.tbCourse.TabIndex = 12;
            // 
            // siticoneSeparator1
            // 
            this.siticoneSeparator1.Location = new Point(12, 77);
            this.siticoneSeparator1.Name = "siticoneSeparator1";
            this.siticoneSeparator1.Size = new Size(255, 10);
            this.siticoneSeparator1.TabIndex = 14;
            // 
            // siticoneSeparator2
            // 
            this.siticoneSeparator2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.siticoneSeparator2.Location = new Point(318, 118);
            this.siticoneSeparator2.Name = "siticoneSeparator2";
            this.siticoneSeparator2.Size = new Size(255, 10);
            this.siticoneSeparator2.TabIndex = 15;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(9, 90);
            this.label4.Name = "label4";
            this.label4.Size = new Size(34, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Code";
            // 
            // tbCode
            // 
            this.tbCode.Location = new Point(12, 106);
            this.tbCode.Name = "tbCode";
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new Size(255, 22);
            this.tbCode.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(9, 131);
            this.label5.Name = "label5";
            this.label5.Size = new Size(40, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "Libellé";
            // 
            // tbWording
            // 
            this.tbWording.Location = new Point(12, 147);
            this.tbWording.Name = "tbWording";
            this.tbWording.Size = new Size(255, 22);
            this.tbWording.TabIndex = 18;
            // 
            // cbTeacher
            // 
            this.cbTeacher.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbTeacher.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTeacher.FormattingEnabled = true;
            this.cbTeacher.Location = new Point(318, 147);
            this.cbTeacher.Name = "cbTeacher";
            this.cbTeacher.Size = new Size(255, 21);
            this.cbTeacher.TabIndex = 20;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(315, 131);
            this.label6.Name = "label6";
            this.label6.Size = new Size(65, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "Enseignant";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(9, 172);
            this.label7.Name = "label7";
            this.label7.Size = new Size(103, 13);
            this.label7.TabIndex = 23;
            this.label7.Text = "Période évaluation";
            // 
            // cbEvaluationPeriod
            // 
            this.cbEvaluationPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEvaluationPeriod.FormattingEnabled = true;
            this.cbEvaluationPeriod.Location = new Point(12, 188);
            this.cbEvaluationPeriod.Name = "cbEvaluationPeriod";
            this.cbEvaluationPeriod.Size = new Size(179, 21);
            this.cbEvaluationPeriod.TabIndex = 22;
            // 
            // mtbEvaluationDate
            // 
            this.mtbEvaluationDate.Location = new Point(197, 188);
            this.mtbEvaluationDate.Mask = "00/00/0000";
            this.mtbEvaluationDate.Name = "mtbEvaluationDate";
            this.mtbEvaluationDate.Size = new Size(70, 22);
            this.mtbEvaluationDate.TabIndex = 24;
            this.mtbEvaluationDate.ValidatingType = typeof(DateTime);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(194, 172);
            this.label8.Name = "label8";
            this.label8.Size = new Size(31, 13);
            this.label8.TabIndex = 25;
            this.label8.Text = "Date";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(9, 212);
            this.label9.Name = "label9";
            this.label9.Size = new Size(87, 13);
            this.label9.TabIndex = 27;
            this.label9.Text = "Type évaluation";
            // 
            // cbEvaluationType
            // 
            this.cbEvaluationType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEvaluationType.FormattingEnabled = true;
            this.cbEvaluationType.Location = new Point(12, 228);
            this.cbEvaluationType.Name = "cbEvaluationType";
            this.cbEvaluationType.Size = new Size(179, 21);
            this.cbEvaluationType.TabIndex = 26;
            // 
            // nudTotalPoints
            // 
            this.nudTotalPoints.DecimalPlaces = 2;
            this.nudTotalPoints.Font = new Font("Segoe UI", 8.25F);
            this.nudTotalPoints.Location = new Point(197, 227);
            this.nudTotalPoints.Maximum = new decimal(new int[] { -1530494977, 232830, 0, 0 });
            this.nudTotalPoints.Minimum = new decimal(new int[] { -559939585, 902409669, 54, -2147483648 });
            this.nudTotalPoints.Name = "nudTotalPoints";
            this.nudTotalPoints.Size = new Size(70, 22);
            this.nudTotalPoints.TabIndex = 28;
            this.nudTotalPoints.TextAlign = HorizontalAlignment.Right;
            this.nudTotalPoints.ThousandsSeparator = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(194, 212);
            this.label10.Name = "label10";
            this.label10.Size = new Size(39, 13);
            this.label10.TabIndex = 29;
            this.label10.Text = "Points";
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(315, 173);
            this.label11.Name = "label11";
            this.label11.Size = new Size(37, 13);
            this.label11.TabIndex = 31;
            this.label11.Text = "Notes";
            // 
            // tbNotes
            // 
            this.tbNotes.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbNotes.Location = new Point(318, 188);
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Size = new Size(255, 61);
            this.tbNotes.TabIndex = 30;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.tcQuestion);
            this.groupBox1.Location = new Point(12, 255);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(561, 200);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Question";
            // 
            // tcQuestion
            // 
            this.tcQuestion.Controls.Add(this.tpItemsQuestion);
            this.tcQuestion.Controls.Add(this.tpFormQuestion);
            this.tcQuestion.Dock = DockStyle.Fill;
            this.tcQuestion.Location = new Point(3, 18);
            this.tcQuestion.Name = "tcQuestion";
            this.tcQuestion.SelectedIndex = 0;
            this.tcQuestion.Size = new Size(555, 179);
            this.tcQuestion.TabIndex = 0;
            // 
            // tpItemsQuestion
            // 
            this.tpItemsQuestion.Controls.Add(this.panel2);
            this.tpItemsQuestion.Controls.Add(this.panel1);
            this.tpItemsQuestion.Location = new Point(4, 22);
            this.tpItemsQuestion.Name = "tpItemsQuestion";
            this.tpItemsQuestion.Padding = new Padding(3);
            this.tpItemsQuestion.Size = new Size(547, 153);
            this.tpItemsQuestion.TabIndex = 0;
            this.tpItemsQuestion.Text = "Items";
            this.tpItemsQuestion.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvQuestions);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(541, 119);
            this.panel2.TabIndex = 89;
            // 
            // dgvQuestions
            // 
            this.dgvQuestions.AllowUserToAddRows = false;
            this.dgvQuestions.AllowUserToDeleteRows = false;
            this.dgvQuestions.AllowUserToResizeColumns = false;
            this.dgvQuestions.AllowUserToResizeRows = false;
            this.dgvQuestions.BackgroundColor = Color.White;
            this.dgvQuestions.BorderStyle = BorderStyle.Fixed3D;
            this.dgvQuestions.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvQuestions.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            this.dgvQuestions.Dock = DockStyle.Fill;
            this.dgvQuestions.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvQuestions.Location = new Point(0, 0);
            this.dgvQuestions.Name = "dgvQuestions";
            this.dgvQuestions.RowHeadersVisible = false;
            this.dgvQuestions.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvQuestions.Size = new Size(541, 119);
            this.dgvQuestions.TabIndex = 87;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "Code";
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            this.Column1.Width = 59;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.DataPropertyName = "QuestionNo";
            this.Column2.DecimalPlaces = 2;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column2.HeaderText = "No";
            this.Column2.Maximum = new decimal(new int[] { 276447231, 23283, 0, 0 });
            this.Column2.Minimum = new decimal(new int[] { -559939585, 902409669, 54, -2147483648 });
            this.Column2.Name = "Column2";
            this.Column2.ThousandsSeparator = true;
            this.Column2.Width = 28;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column3.DataPropertyName = "Points";
            this.Column3.DecimalPlaces = 2;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column3.HeaderText = "Points";
            this.Column3.Maximum = new decimal(new int[] { -1530494977, 232830, 0, 0 });
            this.Column3.Minimum = new decimal(new int[] { -559939585, 902409669, 54, -2147483648 });
            this.Column3.Name = "Column3";
            this.Column3.ThousandsSeparator = true;
            this.Column3.Width = 45;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column4.DataPropertyName = "QuestionText";
            this.Column4.HeaderText = "Question";
            this.Column4.Name = "Column4";
            this.Column4.Resizable = DataGridViewTriState.True;
            this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column5.DataPropertyName = "QuestionAnswer";
            this.Column5.HeaderText = "Réponse";
            this.Column5.Name = "Column5";
            this.Column5.Resizable = DataGridViewTriState.True;
            this.Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDeleteQuestion);
            this.panel1.Controls.Add(this.btnOpenQuestion);
            this.panel1.Controls.Add(this.btnRefreshQuestions);
            this.panel1.Controls.Add(this.btnNewQuestion);
            this.panel1.Controls.Add(this.siticoneVSeparator1);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(3, 122);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(541, 28);
            this.panel1.TabIndex = 88;
            // 
            // btnDeleteQuestion
            // 
            this.btnDeleteQuestion.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDeleteQuestion.Location = new Point(466, 3);
            this.btnDeleteQuestion.Name = "btnDeleteQuestion";
            this.btnDeleteQuestion.Size = new Size(75, 23);
            this.btnDeleteQuestion.TabIndex = 82;
            this.btnDeleteQuestion.Text = "Supprimer";
            this.btnDeleteQuestion.UseVisualStyleBackColor = true;
            this.btnDeleteQuestion.Click += new EventHandler(this.btnDeleteQuestion_Click);
            // 
            // btnOpenQuestion
            // 
            this.btnOpenQuestion.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOpenQuestion.Location = new Point(369, 3);
            this.btnOpenQuestion.Name = "btnOpenQuestion";
            this.btnOpenQuestion.Size = new Size(75, 23);
            this.btnOpenQuestion.TabIndex = 80;
            this.btnOpenQuestion.Text = "Ouvrir";
            this.btnOpenQuestion.UseVisualStyleBackColor = true;
            this.btnOpenQuestion.Click += new EventHandler(this.btnOpenQuestion_Click);
            // 
            // btnRefreshQuestions
            // 
            this.btnRefreshQuestions.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnRefreshQuestions.Location = new Point(0, 3);
            this.btnRefreshQuestions.Name = "btnRefreshQuestions";
            this.btnRefreshQuestions.Size = new Size(75, 23);
            this.btnRefreshQuestions.TabIndex = 83;
            this.btnRefreshQuestions.Text = "Actualiser";
            this.btnRefreshQuestions.UseVisualStyleBackColor = true;
            this.btnRefreshQuestions.Click += new EventHandler(this.btnRefreshQuestions_Click);
            // 
            // btnNewQuestion
            // 
            this.btnNewQuestion.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnNewQuestion.Location = new Point(288, 3);
            this.btnNewQuestion.Name = "btnNewQuestion";
            this.btnNewQuestion.Size = new Size(75, 23);
            this.btnNewQuestion.TabIndex = 86;
            this.btnNewQuestion.Text = "Ajouter";
            this.btnNewQuestion.UseVisualStyleBackColor = true;
            this.btnNewQuestion.Click += new EventHandler(this.btnNewQuestion_Click);
            // 
            // siticoneVSeparator1
            // 
            this.siticoneVSeparator1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.siticoneVSeparator1.Location = new Point(450, 3);
            this.siticoneVSeparator1.Name = "siticoneVSeparator1";
            this.siticoneVSeparator1.Size = new Size(10, 23);
            this.siticoneVSeparator1.TabIndex = 81;
            // 
            // tpFormQuestion
            // 
            this.tpFormQuestion.Controls.Add(this.panel3);
            this.tpFormQuestion.Location = new Point(4, 22);
            this.tpFormQuestion.Name = "tpFormQuestion";
            this.tpFormQuestion.Padding = new Padding(3);
            this.tpFormQuestion.Size = new Size(547, 153);
            this.tpFormQuestion.TabIndex = 1;
            this.tpFormQuestion.Text = "Formulaire";
            this.tpFormQuestion.UseVisualStyleBackColor = true;
            this.tpFormQuestion.Click += new EventHandler(this.tpFormQuestion_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnValidateQuestion);
            this.panel3.Controls.Add(this.btnInitQuestion);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.tbQuestionAnswer);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.tbQuestionText);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.nudQuestionPoints);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.nudQuestionNo);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.tbQuestionCode);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(541, 147);
            this.panel3.TabIndex = 0;
            // 
            // btnValidateQuestion
            // 
            this.btnValidateQuestion.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnValidateQuestion.Location = new Point(463, 121);
            this.btnValidateQuestion.Name = "btnValidateQuestion";
            this.btnValidateQuestion.Size = new Size(75, 23);
            this.btnValidateQuestion.TabIndex = 100;
            this.btnValidateQuestion.Text = "Valider";
            this.btnValidateQuestion.UseVisualStyleBackColor = true;
            this.btnValidateQuestion.Click += new EventHandler(this.btnValidateQuestion_Click);
            // 
            // btnInitQuestion
            // 
            this.btnInitQuestion.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnInitQuestion.Location = new Point(382, 121);
            this.btnInitQuestion.Name = "btnInitQuestion";
            this.btnInitQuestion.Size = new Size(75, 23);
            this.btnInitQuestion.TabIndex = 99;
            this.btnInitQuestion.Text = "Vider";
            this.btnInitQuestion.UseVisualStyleBackColor = true;
            this.btnInitQuestion.Click += new EventHandler(this.btnInitQuestion_Click);
            // 
            // label16
            // 
            this.label16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.label16.Location = new Point(294, 41);
            this.label16.Name = "label16";
            this.label16.Size = new Size(52, 13);
            this.label16.TabIndex = 98;
            this.label16.Text = "Réponse";
            // 
            // tbQuestionAnswer
            // 
            this.tbQuestionAnswer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbQuestionAnswer.Location = new Point(296, 57);
            this.tbQuestionAnswer.Multiline = true;
            this.tbQuestionAnswer.Name = "tbQuestionAnswer";
            this.tbQuestionAnswer.Size = new Size(242, 58);
            this.tbQuestionAnswer.TabIndex = 97;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(3, 41);
            this.label15.Name = "label15";
            this.label15.Size = new Size(54, 13);
            this.label15.TabIndex = 96;
            this.label15.Text = "Question";
            // 
            // tbQuestionText
            // 
            this.tbQuestionText.Location = new Point(6, 57);
            this.tbQuestionText.Multiline = true;
            this.tbQuestionText.Name = "tbQuestionText";
            this.tbQuestionText.Size = new Size(242, 58);
            this.tbQuestionText.TabIndex = 95;
            // 
            // label14
            // 
            this.label14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Location = new Point(369, 0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(39, 13);
            this.label14.TabIndex = 94;
            this.label14.Text = "Points";
            // 
            // nudQuestionPoints
            // 
            this.nudQuestionPoints.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.nudQuestionPoints.DecimalPlaces = 2;
            this.nudQuestionPoints.Font = new Font("Segoe UI", 8.25F);
            this.nudQuestionPoints.Location = new Point(372, 16);
            this.nudQuestionPoints.Maximum = new decimal(new int[] { -1530494977, 232830, 0, 0 });
            this.nudQuestionPoints.Minimum = new decimal(new int[] { -559939585, 902409669, 54, -2147483648 });
            this.nudQuestionPoints.Name = "nudQuestionPoints";
            this.nudQuestionPoints.Size = new Size(78, 22);
            this.nudQuestionPoints.TabIndex = 93;
            this.nudQuestionPoints.TextAlign = HorizontalAlignment.Right;
            this.nudQuestionPoints.ThousandsSeparator = true;
            // 
            // label13
            // 
            this.label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new Point(294, 0);
            this.label13.Name = "label13";
            this.label13.Size = new Size(72, 13);
            this.label13.TabIndex = 92;
            this.label13.Text = "No Question";
            // 
            // nudQuestionNo
            // 
            this.nudQuestionNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.nudQuestionNo.DecimalPlaces = 2;
            this.nudQuestionNo.Font = new Font("Segoe UI", 8.25F);
            this.nudQuestionNo.Location = new Point(297, 16);
            this.nudQuestionNo.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudQuestionNo.Minimum = new decimal(new int[] { -559939585, 902409669, 54, -2147483648 });
            this.nudQuestionNo.Name = "nudQuestionNo";
            this.nudQuestionNo.Size = new Size(69, 22);
            this.nudQuestionNo.TabIndex = 91;
            this.nudQuestionNo.TextAlign = HorizontalAlignment.Right;
            this.nudQuestionNo.ThousandsSeparator = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(3, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(34, 13);
            this.label12.TabIndex = 90;
            this.label12.Text = "Code";
            // 
            // tbQuestionCode
            // 
            this.tbQuestionCode.Location = new Point(6, 15);
            this.tbQuestionCode.Name = "tbQuestionCode";
            this.tbQuestionCode.ReadOnly = true;
            this.tbQuestionCode.Size = new Size(242, 22);
            this.tbQuestionCode.TabIndex = 89;
            // 
            // btnValidate
            // 
            this.btnValidate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnValidate.Location = new Point(498, 458);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new Size(75, 26);
            this.btnValidate.TabIndex = 33;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new EventHandler(this.btnValidate_Click);
            // 
            // lSchoolYear
            // 
            this.lSchoolYear.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lSchoolYear.AutoSize = true;
            this.lSchoolYear.Location = new Point(9, 474);
            this.lSchoolYear.Name = "lSchoolYear";
            this.lSchoolYear.Size = new Size(95, 13);
            this.lSchoolYear.TabIndex = 34;
            this.lSchoolYear.Text = "Année scolaire : -";
            // 
            // siticoneSeparator3
            // 
            this.siticoneSeparator3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.siticoneSeparator3.Location = new Point(12, 461);
            this.siticoneSeparator3.Name = "siticoneSeparator3";
            this.siticoneSeparator3.Size = new Size(146, 10);
            this.siticoneSeparator3.TabIndex = 35;
            // 
            // btnCotation
            // 
            this.btnCotation.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCotation.Location = new Point(401, 458);
            this.btnCotation.Name = "btnCotation";
            this.btnCotation.Size = new Size(75, 26);
            this.btnCotation.TabIndex = 36;
            this.btnCotation.Text = "Cotation";
            this.btnCotation.UseVisualStyleBackColor = true;
            this.btnCotation.Click += new EventHandler(this.btnCotation_Click);
            // 
            // siticoneVSeparator2
            // 
            this.siticoneVSeparator2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.siticoneVSeparator2.Location = new Point(482, 458);
            this.siticoneVSeparator2.Name = "siticoneVSeparator2";
            this.siticoneVSeparator2.Size = new Size(10, 26);
            this.siticoneVSeparator2.TabIndex = 37;
            // 
            // label17
            // 
            this.label17.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label17.AutoSize = true;
            this.label17.Location = new Point(315, 74);
            this.label17.Name = "label17";
            this.label17.Size = new Size(89, 13);
            this.label17.TabIndex = 39;
            this.label17.Text = "Maxima période";
            // 
            // nudMaxPeriod
            // 
            this.nudMaxPeriod.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.nudMaxPeriod.DecimalPlaces = 2;
            this.nudMaxPeriod.Font = new Font("Segoe UI", 8.25F);
            this.nudMaxPeriod.Location = new Point(318, 89);
            this.nudMaxPeriod.Maximum = new decimal(new int[] { -1530494977, 232830, 0, 0 });
            this.nudMaxPeriod.Minimum = new decimal(new int[] { -559939585, 902409669, 54, -2147483648 });
            this.nudMaxPeriod.Name = "nudMaxPeriod";
            this.nudMaxPeriod.ReadOnly = true;
            this.nudMaxPeriod.Size = new Size(86, 22);
            this.nudMaxPeriod.TabIndex = 38;
            this.nudMaxPeriod.TextAlign = HorizontalAlignment.Right;
            this.nudMaxPeriod.ThousandsSeparator = true;
            // 
            // label18
            // 
            this.label18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Location = new Point(407, 73);
            this.label18.Name = "label18";
            this.label18.Size = new Size(88, 13);
            this.label18.TabIndex = 41;
            this.label18.Text = "Maxima examen";
            // 
            // nudMaxExam
            // 
            this.nudMaxExam.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.nudMaxExam.DecimalPlaces = 2;
            this.nudMaxExam.Font = new Font("Segoe UI", 8.25F);
            this.nudMaxExam.Location = new Point(410, 89);
            this.nudMaxExam.Maximum = new decimal(new int[] { -1530494977, 232830, 0, 0 });
            this.nudMaxExam.Minimum = new decimal(new int[] { -559939585, 902409669, 54, -2147483648 });
            this.nudMaxExam.Name = "nudMaxExam";
            this.nudMaxExam.ReadOnly = true;
            this.nudMaxExam.Size = new Size(86, 22);
            this.nudMaxExam.TabIndex = 40;
            this.nudMaxExam.TextAlign = HorizontalAlignment.Right;
            this.nudMaxExam.ThousandsSeparator = true;
            // 
            // wfTeachingCourseEvaluation
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(585, 496);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.nudMaxExam);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.nudMaxPeriod);
            this.Controls.Add(this.siticoneVSeparator2);
            this.Controls.Add(this.btnCotation);
            this.Controls.Add(this.siticoneSeparator3);
            this.Controls.Add(this.lSchoolYear);
            this.Controls.Add(this.btnValidate);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbNotes);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.nudTotalPoints);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cbEvaluationType);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.mtbEvaluationDate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbEvaluationPeriod);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbTeacher);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbWording);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.siticoneSeparator2);
            this.Controls.Add(this.siticoneSeparator1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbCourse);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbSchoolClass);
            this.Controls.Add(this.label2);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "wfTeachingCourseEvaluation";
            this.ShowIcon = false;
            this.Text = "Evaluation cours";
            this.Load += new EventHandler(this.wfTeachingCourseEvaluation_Load);
            ((ISupportInitialize)(this.nudTotalPoints)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tcQuestion.ResumeLayout(false);
            this.tpItemsQuestion.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvQuestions)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tpFormQuestion.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((ISupportInitialize)(this.nudQuestionPoints)).EndInit();
            ((ISupportInitialize)(this.nudQuestionNo)).EndInit();
            ((ISupportInitialize)(this.nudMaxPeriod)).EndInit();
            ((ISupportInitialize)(this.nudMaxExam)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
