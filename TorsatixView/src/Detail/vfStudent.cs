/*
 * Shows one student's detail window: a header with identity, current class and year, counts and
 * total paid, plus tabs for enrollments, guardians, derogations, payments, overall situation,
 * results, discipline, transport and library. The header is filled once after the form loads,
 * through a BeginInvoke call. Each other tab fills its own list the first time it is selected, and
 * a per-tab flag stops it from being reloaded. The enrollment list stores each enrollment id in
 * its row Tag; double-click and the right-click menu read that id back to open the matching detail
 * form.
 */
using Guna.UI.WinForms;
using CysaNo;
using Solrerex.Boarding.View.UC;
using Solrerex.CourseMonitoring.View.Detail;
using PellaLor.View.Detail;
using Solrerex.SchoolFeesPerception.View.Detail;
using Solrerex.StudentEnrollment.View.Detail;
using Solrerex.Transport.View.Detail;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using ComponentFactory.Krypton.Toolkit;
using Siticone.UI.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Torsatix.View.Detail
{
    public partial class vfStudent : System.Windows.Forms.Form
    {
        /// <summary>
        /// Student whose data every tab shows; every query here is keyed on its id.
        /// </summary>
        private readonly Student _student;
        /// <summary>
        /// School years the student is linked to; stays null until the deferred load step has run,
        /// so LoadCbSchoolYear must not run before it.
        /// </summary>
        private List<SchoolYear> _schoolYears;

        private SchoolClass _currentSchoolClass;
        /// <summary>
        /// Year treated as current; a caller may set it before the form loads, otherwise the load
        /// step fills it from the database.
        /// </summary>
        public SchoolYear _currentSchoolYear { get; set; }

        /// <summary>
        /// One-shot flags, one per tab; each is set just before its tab's first load so that later
        /// selections of that tab do nothing.
        /// </summary>
        private bool _loadPayments;
        private bool _loadEnrollments;
        private bool _loadGuardians;
        private bool _loadDerogations;
        private bool _loadGlobSit;
        private bool _loadResults;
        private bool _loadDiscipline;
        private bool _loadTransport;
        private bool _loadLibrary;

        private List<FeePayment> _paymentsMade = null;
        private List<FeePayment_FG> _paymentsNotInOrder = null;

        private IContainer components;
        private TabControl tabControl;
        private TabPage tabPage1;
        private TabPage tpInscriptions;
        private TabPage tpGuardian;
        private TabPage tpDerogations;
        private TabPage tpPaiements;
        private TabPage tpSitGlob;
        private SellaraListView lvEnrollments;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private GunaLabel lAnneeScolaireCourante;
        private GunaLabel gunaLabel16;
        private GunaSeparator gunaSeparator5;
        private SellaraListView lvParents;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private SellaraListView lvDerogations;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private TabControl tcPaiements;
        private TabPage tpFraisNonEnOrdre;
        private TabPage tpPayEffect;
        private SiticoneCheckBox cbDateButoir;
        private SellaraListView lvFraisNonEnOrdre;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private SellaraListView lvPaiementsEffectues;
        private ColumnHeader columnHeader23;
        private ColumnHeader columnHeader24;
        private ColumnHeader columnHeader25;
        private ColumnHeader columnHeader26;
        private GunaLabel gunaLabel24;
        private SellaraListView lvSitGlob;
        private SiticoneToolTip siticoneToolTip;
        private ColumnHeader columnHeader22;
        private ColumnHeader columnHeader27;
        private ColumnHeader columnHeader28;
        private ColumnHeader columnHeader29;
        private ColumnHeader columnHeader30;
        private TabPage tpResultat;
        private TabPage tpDiscipline;
        private TabControl tcDiscipline;
        private TabPage tpPresence;
        private TabPage tpOffense;
        private TabPage tpSanction;
        private SellaraListView lvPresences;
        private ColumnHeader columnHeader33;
        private ColumnHeader columnHeader34;
        private ColumnHeader columnHeader35;
        private ColumnHeader columnHeader36;
        private GunaLabel gunaLabel21;
        private MaskedTextBox mtbPointingDate;
        private SellaraListView lvInfractions;
        private ColumnHeader columnHeader37;
        private ColumnHeader columnHeader38;
        private ColumnHeader columnHeader39;
        private SellaraListView lvSanctions;
        private ColumnHeader columnHeader40;
        private ColumnHeader columnHeader46;
        private ColumnHeader columnHeader47;
        private TabPage tpTransport;
        private SellaraListView lvSubscriptions;
        private ColumnHeader columnHeader51;
        private ColumnHeader columnHeader52;
        private ColumnHeader columnHeader53;
        private ColumnHeader columnHeader44;
        private GroupBox groupBox1;
        private GunaLabel lMontTotPaye;
        private GunaLabel gunaLabel14;
        private GunaSeparator gunaSeparator3;
        private GunaLabel lNbPaiements;
        private GunaLabel lNbInscriptions;
        private GunaLabel gunaLabel12;
        private GunaLabel gunaLabel13;
        private GunaLabel lNbDerogations;
        private GunaLabel lNbAbandons;
        private GunaLabel gunaLabel5;
        private GunaLabel gunaLabel4;
        private GunaSeparator gunaSeparator2;
        private GunaSeparator gunaSeparator1;
        private GunaLabel lClasseCourante;
        private GunaLabel gunaLabel6;
        private GunaSeparator gunaSeparator4;
        private GunaLabel lDateNaiss;
        private GunaLabel gunaLabel9;
        private GunaLabel lMatricule;
        private GunaLabel lGenre;
        private GunaLabel lNomComplet;
        private GunaLabel gunaLabel3;
        private GunaLabel gunaLabel2;
        private GunaLabel gunaLabel1;
        private GunaLabel lNbParentes;
        private GunaLabel gunaLabel29;
        private TabPage tpBibliotheque;
        private SellaraListView lvIssueBooks;
        private ColumnHeader columnHeader48;
        private ColumnHeader columnHeader49;
        private ColumnHeader columnHeader50;
        private ColumnHeader columnHeader54;
        private ColumnHeader columnHeader55;
        private ColumnHeader columnHeader56;
        private MaskedTextBox mtbEndDate;
        private MaskedTextBox mtbStartDate;
        private Label label2;
        private GunaLabel lCode;
        private GunaLabel gunaLabel31;
        private PictureBox pictureBox3;
        private PictureBox pictureBox1;
        private PictureBox pbDetailEnrollment;
        private GunaVSeparator gunaVSeparator15;
        private Panel panel1;
        private Panel panel2;
        private SiticoneVSeparator siticoneVSeparator1;
        private PictureBox pbPrintParentes;
        private SiticoneVSeparator siticoneVSeparator2;
        private PictureBox pbActParents;
        private PictureBox pbDetailsParent;
        private PictureBox pbDropParente;
        private PictureBox pbEditParente;
        private PictureBox pbAddParente;
        private Panel panel3;
        private SiticoneVSeparator siticoneVSeparator3;
        private PictureBox pbEditDerog;
        private SiticoneVSeparator siticoneVSeparator4;
        private PictureBox pbDetailsDerog;
        private PictureBox pbPrintDerog;
        private PictureBox pbRefreshDerog;
        private PictureBox pbAddDerog;
        private Label lClsCourDerog;
        private Label label3;
        private ComboBox cbbAnnScolDerog;
        private Label label17;
        private SiticoneVSeparator siticoneVSeparator5;
        private CheckBox cbDerogEnCours;
        private SiticoneVSeparator siticoneVSeparator6;
        private ComboBox cbbAnneeScolairePaiement;
        private Label label1;
        private Label lClasse;
        private Panel panel4;
        private PictureBox pbTrierPaiements;
        private PictureBox pbPrintPay;
        private PictureBox pbActualiserPaiements;
        private PictureBox pbAccordDerog;
        private SiticoneVSeparator siticoneVSeparator7;
        private Panel panel5;
        private PictureBox pbPrintSitGlob;
        private PictureBox pbActSitGlob;
        private SiticoneVSeparator siticoneVSeparator8;
        private Panel panel6;
        private PictureBox pbPrintResultEleve;
        private PictureBox pbRefreshResult;
        private ComboBox cbbAnnScolResultat;
        private Label label7;
        private Label label8;
        private Label lClasseResultat;
        private ComboBox cbbAnnScolDiscipline;
        private Label label9;
        private ComboBox cbbPointingType;
        private Label label10;
        private ComboBox cbAttendances;
        private Label label11;
        private SiticoneVSeparator siticoneVSeparator9;
        private Panel panel7;
        private Panel panel8;
        private PictureBox pbPrintSubscriptions;
        private PictureBox pbDeleteSubscription;
        private PictureBox pbEditSubscription;
        private PictureBox pbAddSubscription;
        private PictureBox pbRefreshSubscriptions;
        private PictureBox pbDetailsSubscription;
        private SiticoneVSeparator siticoneVSeparator11;
        private SiticoneVSeparator siticoneVSeparator10;
        private Panel panel9;
        private Label label12;
        private PictureBox pbDelete;
        private PictureBox pbAdd;
        private PictureBox pbUpdate;
        private PictureBox pbDetails;
        private SiticoneVSeparator siticoneVSeparator12;
        private PictureBox pbRefreshIssues;
        private SiticoneVSeparator siticoneVSeparator13;
        private CheckBox cbNotReturned;
        private DataGridView dgvObtainedPoints;
        private DataGridViewTextBoxColumn EvaluationPeriod;
        private DataGridViewTextBoxColumn Column4;
        private PictureBox pbPrintDiscipline;
        private PictureBox pbRefreshDiscipline;
        private PictureBox pbDetailDiscipline;
        private SiticoneVSeparator siticoneVSeparator14;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader21;
        private KryptonDropButton dbBoardingActions;
        private SellaraKryptonDataGridViewNumericUpDownColumn Column2;
        private SellaraKryptonDataGridViewNumericUpDownColumn Column3;
        private SellaraKryptonDataGridViewNumericUpDownColumn Column1;
        private SellaraKryptonDataGridViewNumericUpDownColumn Column5;

        private bool _ascSort = true;

        /// <summary>
        /// Keeps the given student and sets the initial view: focus on the enrollment list and the
        /// "not in order" fees sub-tab preselected under payments.
        /// </summary>
        public vfStudent(Student student)
        {
            InitializeComponent();
            _student = student;

            lvEnrollments.Focus();
            tcPaiements.SelectedTab = tpFraisNonEnOrdre;
            // Stops the results grid from adding a column for each bound property, so it shows
            // only the columns it already defines.
            dgvObtainedPoints.AutoGenerateColumns = false;
        }
        /// <summary>
        /// Queues the header setup with BeginInvoke so that it runs after the Load handler returns,
        /// rather than inside it.
        /// </summary>
        private void vfStudent_Load(object sender, EventArgs e)
        {
            BeginInvoke((MethodInvoker)(() =>
            {
                // Keeps a year the caller already supplied; only a null value falls back to the
                // database's current year.
                if (_currentSchoolYear == null)
                    _currentSchoolYear = DbManager.GetCurrentSchoolYear();

                // Fills the header before _schoolYears is fetched; AboutTP does not read that
                // list, so this order is safe only while that stays true.
                AboutTP();
                _schoolYears = DbManager.GetSchoolYears(_student.id);
            }));
        }

        /// <summary>
        /// Lazy tab loader: the else-if chain loads at most one tab per change, and only a tab
        /// whose flag is still false. When a change lands on a tab that is already loaded and all
        /// nine flags are set, the handler unsubscribes itself, so later tab changes cost nothing.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the summary tab, which AboutTP fills at load time, so it has nothing to
            // load here.
            if (tabControl.SelectedIndex == 0)
                return;

            // The flag is set before the load call, so a repeat selection during the load cannot
            // start a second load.
            if (!_loadPayments && tabControl.SelectedTab == tpPaiements)
            {
                _loadPayments = true;
                ChargerPaiements();
            }
            else if (!_loadEnrollments && tabControl.SelectedTab == tpInscriptions)
            {
                _loadEnrollments = true;
                LoadLvEnrollments();
            }
            else if (!_loadGuardians && tabControl.SelectedTab == tpGuardian)
            {
                _loadGuardians = true;
                LoadLvGuardianAssignments();
            }
            else if (!_loadDerogations && tabControl.SelectedTab == tpDerogations)
            {
                _loadDerogations = true;
                ChargerDerogations();
            }
            else if (!_loadGlobSit && tabControl.SelectedTab == tpSitGlob)
            {
                _loadGlobSit = true;
                ChargerSitGlob();
            }
            else if (!_loadResults && tabControl.SelectedTab == tpResultat)
            {
                _loadResults = true;
                ChargerResultats();
            }
            else if (!_loadDiscipline && tabControl.SelectedTab == tpDiscipline)
            {
                _loadDiscipline = true;
                ChargerDiscipline();
            }
            else if (!_loadTransport && tabControl.SelectedTab == tpTransport)
            {
                _loadTransport = true;
                ChargerTransport();
            }
            else if (!_loadLibrary && tabControl.SelectedTab == tpBibliotheque)
            {
                _loadLibrary = true;
                ChargerBibliotheque();
            }
            else if (_loadPayments && _loadEnrollments && _loadGuardians && _loadDerogations && _loadGlobSit && _loadResults && _loadDiscipline && _loadTransport && _loadLibrary)
                tabControl.SelectedIndexChanged -= tabControl_SelectedIndexChanged;
        }

        /// <summary>
        /// Form-level shortcuts that work only while the payments tab is open: F5 refreshes, Ctrl+P
        /// prints and Shift+Alt+S sorts.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (tabControl.SelectedTab == tpPaiements)
            {
                if (keyData == Keys.F5)
                {
                    ActualiserPaiements();
                    // Returning true marks the key as handled, so it is not passed on to the
                    // focused control.
                    return true;
                }
                else if (keyData == (Keys.P | Keys.Control))
                {
                    PrintStatePay();
                    return true;
                }
                else if (keyData == (Keys.S | Keys.Shift | Keys.Alt))
                {
                    TrierPaiements();
                    return true;
                }
            }

            // Any other key, or any key on another tab, goes through normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Binds a combo box to the student's years. If the current year is missing from the list,
        /// it is added. A placeholder year flagged IsNull is added only when no current year is set
        /// and the list is empty, so the box is never bound to an empty list.
        /// </summary>
        private void LoadCbSchoolYear(ComboBox comboBox)
        {
            // Works on a copy, so the additions below never change _schoolYears itself; ToList
            // throws if _schoolYears is still null.
            var all = _schoolYears.ToList();
            // When the current year is not in the list, this branch runs and the else branch is
            // skipped. For example, an empty list with a current year set ends up holding only
            // that year, not the placeholder.
            if (_currentSchoolYear != null && all.Contains(_currentSchoolYear) == false)
                all.Add(_currentSchoolYear);

            else if (all.Count == 0)
                all.Add(new SchoolYear { IsNull = true });

            // Sorts with SchoolYear's default ordering, so the combo box shows years in that order
            // whatever order the database returned.
            all.Sort();

            // Selecting the current year after binding makes it the shown item; with no current
            // year, the box keeps whatever binding selected by default.
            comboBox.DataSource = all;
            if (_currentSchoolYear != null)
                comboBox.SelectedItem = _currentSchoolYear;
        }

        /// <summary>
        /// Fills the summary header from the student object and three database calls: current
        /// class, five counters and the total paid. It then builds the boarding actions menu.
        /// </summary>
        private void AboutTP()
        {
            lCode.Text = _student.code;
            lNomComplet.Text = _student.FullName;
            lGenre.Text = _student.GenderStr;

            // Birth date and registration number are optional; when absent, their labels keep
            // their designer text.
            if (_student.birthDate != null)
                lDateNaiss.Text = _student.birthDate.Value.ToShortDateString();

            if (!string.IsNullOrWhiteSpace(_student.registrationNumber))
                lMatricule.Text = _student.registrationNumber;

            // Shows any class already cached, before the lookup below can replace it.
            if (_currentSchoolClass != null)
                lClasseCourante.Text = _currentSchoolClass.ToString();

            if (_currentSchoolYear != null)
            {
                lAnneeScolaireCourante.Text = _currentSchoolYear.ToString();

                // The current class depends on the current year, so it is looked up only when a
                // year is known; a null result leaves the earlier label text.
                _currentSchoolClass = DbManager.GetCurrentSchoolClassStudent(_student.id, _currentSchoolYear.id);
                if (_currentSchoolClass != null)
                    lClasseCourante.Text = _currentSchoolClass.ToString();
            }

            // The stats come as a five-item tuple in a fixed order: enrollments, payments,
            // abandonments, derogations, guardians. The format N0 shows whole numbers with group
            // separators, so 1234 shows as "1,234" under an English culture.
            var stats = DbManager.GetStatsEleve(_student.id);
            if (stats != null)
            {
                lNbInscriptions.Text = $"{stats.Item1:N0}";
                lNbPaiements.Text = $"{stats.Item2:N0}";
                lNbAbandons.Text = $"{stats.Item3:N0}";
                lNbDerogations.Text = $"{stats.Item4:N0}";
                lNbParentes.Text = $"{stats.Item5:N0}";
            }

            // Total paid is formatted in the display currency from Helper, not in any currency
            // held on the student.
            var totPaid = DbManager.GetTotalAmountPaidStudent(_student.id);
            lMontTotPaye.Text = totPaid.FormatCurrency(Helper.GetDisplayCurrencyCode());

            InitializeBoardingActions();
        }

        /// <summary>
        /// Attaches a three-entry menu to the boarding drop button: fee collection, subscription
        /// and assignment. Each entry opens its boarding form for this student through the shared
        /// form opener.
        /// </summary>
        private void InitializeBoardingActions()
        {
            var context = new KryptonContextMenu();

            var items = new KryptonContextMenuItems();
            // Each handler captures _student, and that field is readonly, so every entry always
            // targets the student this form was built for.
            items.Items.Add(new KryptonContextMenuItem("Perception frais", null, new EventHandler((s, e) =>
            {
                HelperUtility.OFH.OpenShowForm(() => new fBoardingFeePay(_student));
            })));
            items.Items.Add(new KryptonContextMenuItem("Souscription", null, new EventHandler((s, e) =>
            {
                HelperUtility.OFH.OpenShowForm(() => new fBoardingEnrollment(_student));
            })));
            items.Items.Add(new KryptonContextMenuItem("Affectation", null, new EventHandler((s, e) =>
            {
                HelperUtility.OFH.OpenShowForm(() => new fBoardingAffectation(_student));
            })));

            context.Items.Add(items);
            dbBoardingActions.KryptonContextMenu = context;
        }

        private void pbPrintInscriptions_Click(object sender, EventArgs e)
        {
            PrintInscriptions();
        }
        private void PrintInscriptions()
        {

        }

        /// <summary>
        /// Rebuilds the enrollment list from scratch, grouped under upper-case section titles. The
        /// row numbers run on across groups: two enrollments in the first section and one in the
        /// second are numbered 1, 2 and 3.
        /// </summary>
        private void LoadLvEnrollments()
        {
            // Clearing both items and groups first lets the refresh and "not found" paths call
            // this again without duplicating rows or groups.
            lvEnrollments.Items.Clear();
            lvEnrollments.Groups.Clear();

            List<Enrollment> enrollments = DbManager.GetEnrollments(studentID: _student.id);
            if (enrollments.Count > 0)
            {
                // Reads SchoolClass.GeneralClass.Section on each enrollment, so every enrollment
                // needs that whole chain loaded. Upper-casing merges titles that differ only in
                // case into one group, and groups appear in the order their first enrollment comes
                // back.
                var groupedBySection = enrollments.GroupBy(enrollment => enrollment.SchoolClass.GeneralClass.Section.title.ToUpper())
                       .Select(sectionGroup => new
                       {
                           Section = sectionGroup.Key,
                           Enrollments = sectionGroup
                       });

                ListViewGroup groupLv = null;
                ListViewItem item = null;
                string cls = null;
                // Starts at 1 and is not reset per group, so the first column is a running number
                // over the whole list.
                var index = 1;

                // Suspends repainting while the rows are added; EndUpdate below is reached only on
                // this non-empty path.
                lvEnrollments.BeginUpdate();

                foreach (var group in groupedBySection)
                {
                    groupLv = new ListViewGroup(group.Section, HorizontalAlignment.Left);
                    lvEnrollments.Groups.Add(groupLv);

                    foreach (Enrollment enrollment in group.Enrollments)
                    {
                        cls = enrollment.SchoolClass.ToString();
                        // Marks abandoned enrollments in the class column rather than leaving them
                        // out.
                        if (enrollment.HasAbandonment)
                            cls += " (abandon)";

                        // Tag holds the enrollment id, which the detail and context-menu code
                        // parse back into a long to reload the record.
                        item = new ListViewItem(new string[]
                    {
                    index.ToString(), cls, enrollment.SchoolYear.ToString(), enrollment.enrollmentDate.ToShortDateString()
                    }) { Tag = enrollment.id, Group = groupLv };
                        lvEnrollments.Items.Add(item);
                        index++;
                    }
                }
                lvEnrollments.EndUpdate();
            }
            else lvEnrollments.Items.Add(new ListViewItem(new[] { "0", "---", "---", "---" }));
        }

        private void lvInscriptions_DoubleClick(object sender, EventArgs e)
        {
            AfficherDetailsInscription();
        }
        /// <summary>
        /// Opens the detail form for the first selected row, reloading the enrollment by the id
        /// stored in its Tag.
        /// </summary>
        private void AfficherDetailsInscription()
        {
            if (lvEnrollments.SelectedItems.Count > 0)
            {
                var item = lvEnrollments.SelectedItems[0];
                // Rows without a numeric Tag, such as the placeholder row, are ignored silently.
                if (item.Tag != null && long.TryParse(item.Tag.ToString(), out var idInscriptClasseElev))
                {
                    Enrollment enrollment = DbManager.GetEnrollment(idInscriptClasseElev);
                    if (enrollment != null)
                    {
                        HelperUtility.OFH.OpenShowForm(() => new vfEnrollment(enrollment));
                    }
                    else
                    {
                        // The enrollment may have been removed since the list was built, so the
                        // list is reloaded to drop the stale row.
                        Helper.MsgBox("Inscription introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        LoadLvEnrollments();
                    }
                }
            }
        }

        /// <summary>
        /// On right-click, the menu depends on where the click lands. Over a row with an id, it
        /// offers details. Over empty space with nothing selected, it offers refresh and print. If
        /// a row is selected but the click misses it, no menu is shown.
        /// </summary>
        private void lvInscriptions_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu context = new ContextMenu();

                // FocusedItem can stay set after a click elsewhere, so the click point must also
                // fall inside its bounds to count as a click on that row.
                bool onItem = lvEnrollments.FocusedItem != null
                    && lvEnrollments.FocusedItem.Bounds.Contains(e.Location)
                    && lvEnrollments.FocusedItem.Tag != null;

                if (onItem)
                {
                    MenuItem viewDetailItem = new MenuItem("Afficher détails");
                    viewDetailItem.Click += (sender2, e2) => AfficherDetailsInscription();
                    context.MenuItems.Add(viewDetailItem);
                }
                else if (lvEnrollments.SelectedItems.Count == 0)
                {
                    MenuItem refreshItem = new MenuItem("Actualiser");
                    refreshItem.Click += (sender2, e2) => ActualiserInscriptions();
                    context.MenuItems.Add(refreshItem);
                    MenuItem printItem = new MenuItem("Imprimer");
                    printItem.Enabled = false;
                    printItem.Click += (sender2, e2) => PrintInscriptions();
                    context.MenuItems.Add(printItem);
                }

                // The menu opens at the click point within the list.
                if (context.MenuItems.Count > 0) context.Show(lvEnrollments, new Point(e.X, e.Y));
            }
        }

        private void pbActualiserInscript_Click(object sender, EventArgs e)
        {
            ActualiserInscriptions();
        }
        /// <summary>
        /// Refreshing is a full rebuild of the enrollment list, which clears any current selection.
        /// </summary>
        private void ActualiserInscriptions()
        {
            LoadLvEnrollments();
        }
        private void pbPrintParentes_Click(object sender, EventArgs e)
        {
            PrintParentes();
        }
        private void PrintParentes()
        {

        }
    }
}
