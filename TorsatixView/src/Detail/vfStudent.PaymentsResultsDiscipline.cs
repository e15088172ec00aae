/*
 * Event handlers and helpers for a student detail form cover four areas: payments for one chosen
 * school year, the global payment state across years, results per year, and discipline records
 * (presence pointings, offenses, sanctions) per year. A school-year combo box drives each area,
 * and changing it re-queries DbManager and refills the matching list views. Each list view numbers
 * its rows from 1, keeps the record id in Tag, and shows a single untagged "0"/"---" row when the
 * query returns nothing. Double-clicking a row, or choosing "Afficher détails" in its context
 * menu, parses Tag back into a long, fetches that record again and opens a detail form; if the
 * record no longer exists, a message is shown and that list is refilled. The payment handlers
 * write the shared fields _currentSchoolYear and _currentSchoolClass; every query is keyed on
 * _student.id.
 */
using Guna.UI.WinForms;
using CysaNo;
using PellaLor.View.Other;
using PellaLor.View.UC;
using Solrerex.SchoolFeesPerception.View.Detail;
using Shared.Business.DTO;
using Shared.Common.DataTables;
using Shared.Common.DataTables.Manager;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Siticone.UI.WinForms;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Torsatix.View.Detail
{
    public partial class vfStudent : Form
    {
        #region PAIEMENTS

        /// <summary>
        /// Handles a change of year in the payments tab. It also enables or disables the deadline
        /// checkbox and the derogation button, so those two controls are usable only while a year
        /// is selected.
        /// </summary>
        private void cbbAnneeScolairePaiement_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The field is written before the reload calls, so any of them that reads
            // _currentSchoolYear sees the newly chosen year.
            _currentSchoolYear = cbbAnneeScolairePaiement.SelectedItem as SchoolYear;
            if (_currentSchoolYear != null)
            {
                // Each Recuperer… call comes before its matching Peupler… call, and this handler
                // keeps that order for both the not-in-order list and the completed-payments list.
                RecupererFraisNonEnOrdre();
                PeuplerLvFraisNonEnOrdre();
                RecupererPaiementsEffectues();
                PeuplerLvPaiementsEffectues();

                // The class is looked up for this student in the chosen year. lClasse shows "-"
                // when there is none.
                _currentSchoolClass = DbManager.GetCurrentSchoolClassStudent(_student.id, _currentSchoolYear.id);
                lClasse.Text = _currentSchoolClass != null ? _currentSchoolClass.ToString() : "-";
                cbDateButoir.Enabled = true;
                pbAccordDerog.Enabled = true;
            }
            else
            {
                // With no year selected, only the two controls are disabled. The list views are
                // not cleared and keep whatever they last showed.
                cbDateButoir.Enabled = false;
                pbAccordDerog.Enabled = false;
            }
        }

        private void pbPrintPay_Click(object sender, EventArgs e)
        {
            PrintStatePay();
        }

        private void PrintStatePay()
        {
            // The pattern reads as "no SchoolYear selected". It also covers a selected item of
            // another type, because as yields null for it.
            if (!(cbbAnneeScolairePaiement.SelectedItem as SchoolYear != null))
            {
                Helper.MsgBox("Veuillez choisir une année scolaire.");
                return;
            }
        }

        /// <summary>
        /// Toggling the deadline checkbox reloads only the not-in-order fees list. The
        /// completed-payments list does not depend on this checkbox.
        /// </summary>
        private void cbDateButoir_CheckedChanged(object sender, EventArgs e)
        {
            // The year is read again from the combo box, because the checkbox can change while no
            // year is selected. In that case nothing is reloaded.
            _currentSchoolYear = cbbAnneeScolairePaiement.SelectedItem as SchoolYear;
            if (_currentSchoolYear != null)
            {
                RecupererFraisNonEnOrdre();
                PeuplerLvFraisNonEnOrdre();
            }
        }

        #endregion

        /// <summary>
        /// Runs the same two Recuperer/Peupler pairs as the year handler. Unlike that handler, it
        /// does not re-read the combo box, does not update lClasse and does not change the enabled
        /// state of any control.
        /// </summary>
        private void ActualiserPaiements()
        {
            RecupererFraisNonEnOrdre();
            PeuplerLvFraisNonEnOrdre();
            RecupererPaiementsEffectues();
            PeuplerLvPaiementsEffectues();
        }

        private void lvPaiementsEffectues_DoubleClick(object sender, EventArgs e)
        {
            AfficherDetailsPaiement();
        }

        /// <summary>
        /// Does nothing when no row is selected or when the row has no Tag. This makes the untagged
        /// placeholder row inert.
        /// </summary>
        private void AfficherDetailsPaiement()
        {
            if (lvPaiementsEffectues.SelectedItems.Count > 0)
            {
                ListViewItem item = lvPaiementsEffectues.SelectedItems[0];
                if (item.Tag != null)
                {
                    long id;
                    // Tag holds a boxed id, and ToString plus TryParse turn it back into a long. A
                    // Tag whose text is not an integer is silently ignored.
                    if (long.TryParse(item.Tag.ToString(), out id))
                    {
                        FeePayment FeePayment = DbManager.GetFeePayment(id);
                        if (FeePayment != null)
                        {
                            // The form is passed as a factory lambda rather than as a built
                            // instance. The FeePayment fetched just above is captured in that
                            // lambda.
                            HelperUtility.OFH.OpenShowForm(() => new vfFeePayment(FeePayment));
                        }
                        else
                        {
                            Helper.MsgBox("Paiement introuvable.");
                            // Only the Peupler half is called here, not
                            // RecupererPaiementsEffectues.
                            PeuplerLvPaiementsEffectues();
                            return;
                        }
                    }
                }
            }
        }

        private void lvFraisNonEnOrdre_DoubleClick(object sender, EventArgs e)
        {
            AfficherDetailsFraisNonEnOrdre();
        }

        /// <summary>
        /// Works like AfficherDetailsPaiement, but it looks the record up through GetFeePayments
        /// filtered by this student and opens vfPaymentNotInOrder instead.
        /// </summary>
        private void AfficherDetailsFraisNonEnOrdre()
        {
            if (lvFraisNonEnOrdre.SelectedItems.Count > 0)
            {
                ListViewItem item = lvFraisNonEnOrdre.SelectedItems[0];
                if (item.Tag != null)
                {
                    long id;
                    if (long.TryParse(item.Tag.ToString(), out id))
                    {
                        // The ?. lets a null result list fall through to the not-found branch just
                        // as an empty list does. FirstOrDefault takes the first match if there are
                        // several.
                        FeePayment FeePayment = DbManager.GetFeePayments(id, studentID: _student.id)?.FirstOrDefault();
                        if (FeePayment != null)
                        {
                            HelperUtility.OFH.OpenShowForm(() => new vfPaymentNotInOrder(FeePayment));
                        }
                        else
                        {
                            Helper.MsgBox("Paiement non en ordre introuvable.");
                            PeuplerLvFraisNonEnOrdre();
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a right-click menu in one of three ways. If the pointer is over the focused row
        /// and that row has a Tag, the menu holds only "Afficher détails". If that test fails and
        /// no row is selected, it holds refresh, derogation, sort and print. Otherwise, for example
        /// when a row is selected but the click lands elsewhere, no menu is shown.
        /// </summary>
        private void lvPaiementsEffectues_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ContextMenu ctmenu = new ContextMenu();
                // FocusedItem can be a row other than the one under the pointer, so its Bounds are
                // checked against the click location.
                if (lvPaiementsEffectues.FocusedItem != null
                    && lvPaiementsEffectues.FocusedItem.Bounds.Contains(e.Location) == true
                    && lvPaiementsEffectues.FocusedItem.Tag != null)
                {
                    MenuItem mnAfficher = new MenuItem("Afficher détails");
                    mnAfficher.Click += (sender_, e_) => AfficherDetailsPaiement();
                    ctmenu.MenuItems.Add(mnAfficher);
                }
                else if (lvPaiementsEffectues.SelectedItems.Count == 0)
                {
                    MenuItem mnActualiser = new MenuItem("Actualiser");
                    mnActualiser.Click += (sender_, e_) => ActualiserPaiements();
                    ctmenu.MenuItems.Add(mnActualiser);

                    MenuItem mnAccorderDerog = new MenuItem("Accorder une dérogation");
                    mnAccorderDerog.Click += (sender_, e_) => AccorderDerogation();
                    ctmenu.MenuItems.Add(mnAccorderDerog);

                    MenuItem mnTrier = new MenuItem("Trier les paiements");
                    mnTrier.Click += (sender_, e_) => TrierPaiements();
                    ctmenu.MenuItems.Add(mnTrier);

                    // The print entry is added disabled, so it is listed but cannot be clicked
                    // from this menu.
                    MenuItem mnImprimer = new MenuItem("Imprimer");
                    mnImprimer.Click += (sender_, e_) => PrintStatePay();
                    mnImprimer.Enabled = false;
                    ctmenu.MenuItems.Add(mnImprimer);
                }

                // In the third case no item was added, and the menu is not shown at all.
                if (ctmenu.MenuItems.Count > 0)
                {
                    ctmenu.Show(lvPaiementsEffectues, new Point(e.X, e.Y));
                }
            }
        }

        /// <summary>
        /// Same three-way menu logic as lvPaiementsEffectues_MouseUp, applied to the not-in-order
        /// list. Its "Actualiser" entry also calls ActualiserPaiements, so it refreshes both
        /// payment lists and not just this one.
        /// </summary>
        private void lvFraisNonEnOrdre_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ContextMenu ctmenu = new ContextMenu();
                if (lvFraisNonEnOrdre.FocusedItem != null
                    && lvFraisNonEnOrdre.FocusedItem.Bounds.Contains(e.Location) == true
                    && lvFraisNonEnOrdre.FocusedItem.Tag != null)
                {
                    MenuItem mnAfficher = new MenuItem("Afficher détails");
                    mnAfficher.Click += (sender_, e_) => AfficherDetailsFraisNonEnOrdre();
                    ctmenu.MenuItems.Add(mnAfficher);
                }
                else if (lvFraisNonEnOrdre.SelectedItems.Count == 0)
                {
                    MenuItem mnActualiser = new MenuItem("Actualiser");
                    mnActualiser.Click += (sender_, e_) => ActualiserPaiements();
                    ctmenu.MenuItems.Add(mnActualiser);

                    MenuItem mnAccorderDerog = new MenuItem("Accorder une dérogation");
                    mnAccorderDerog.Click += (sender_, e_) => AccorderDerogation();
                    ctmenu.MenuItems.Add(mnAccorderDerog);

                    MenuItem mnTrier = new MenuItem("Trier les paiements");
                    mnTrier.Click += (sender_, e_) => TrierPaiements();
                    ctmenu.MenuItems.Add(mnTrier);

                    MenuItem mnImprimer = new MenuItem("Imprimer");
                    mnImprimer.Click += (sender_, e_) => PrintStatePay();
                    mnImprimer.Enabled = false;
                    ctmenu.MenuItems.Add(mnImprimer);
                }

                if (ctmenu.MenuItems.Count > 0)
                {
                    ctmenu.Show(lvFraisNonEnOrdre, new Point(e.X, e.Y));
                }
            }
        }


        #region SITUATION GLOBALE

        /// <summary>
        /// Loading and refreshing the global state both end in PeuplerSitGlob; nothing here is kept
        /// between calls.
        /// </summary>
        private void ChargerSitGlob()
        {
            PeuplerSitGlob();
        }

        private void PeuplerSitGlob()
        {

            // Fetches one row per class and year for this student, with no year filter. Each row's
            // amounts are formatted in that row's own currency.
            List<GlobalStatePaymentStudentDTO> globalStatePaymentStudents = DbManager.GetGlobalStatePaymentStudent(_student.id);
            lvSitGlob.Items.Clear();

            if (globalStatePaymentStudents.Count > 0)
            {
                // The index starts at 1 and grows after each add, so the first row is numbered 1,
                // the same numbering the discipline lists reach by starting at 0 and adding 1
                // first.
                int index = 1;
                // BeginUpdate/EndUpdate suspend repainting while rows are added. EndUpdate is only
                // reached when the loop finishes.
                lvSitGlob.BeginUpdate();

                foreach (var item in globalStatePaymentStudents)
                {
                    lvSitGlob.Items.Add(new ListViewItem(new string[] {
                        index.ToString(),
                        item.SchoolClass.ToString(),
                        item.SchoolYear.ToString(),
                        item.AmountDue.FormatCurrency(item.Currency),
                        item.AmountPaid.FormatCurrency(item.Currency),
                        item.Outstanding.FormatCurrency(item.Currency)
                    }) { Tag = item.SchoolClass.id });

                    index++;
                }

                lvSitGlob.EndUpdate();
            }
            else
                lvSitGlob.Items.Add(new ListViewItem(new string[]
                    { "0", "---", "---", "---", "---", "---" }));
        }

        private void pbActSitGlob_Click(object sender, EventArgs e)
        {
            ActualiserSitGlob();
        }

        private void ActualiserSitGlob()
        {
            PeuplerSitGlob();
        }

        private void pbPrintSitGlob_Click(object sender, EventArgs e)
        {
            PrintSituationGlobale();
        }

        private void PrintSituationGlobale()
        {
        }

        /// <summary>
        /// Offers a menu only when the pointer is not over a focused, tagged row and no row is
        /// selected. Right-clicking a real row therefore shows nothing, while right-clicking empty
        /// space or the placeholder row with no selection offers refresh and a disabled print
        /// entry.
        /// </summary>
        private void lvSitGlob_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ContextMenu ctmenu = new ContextMenu();
                if (lvSitGlob.FocusedItem == null
                    || lvSitGlob.FocusedItem.Bounds.Contains(e.Location) == false
                    || lvSitGlob.FocusedItem.Tag == null)
                {
                    if (lvSitGlob.SelectedItems.Count == 0)
                    {
                        MenuItem mnActualiser = new MenuItem("Actualiser");
                        mnActualiser.Click += (sender2, e2) => ActualiserSitGlob();
                        ctmenu.MenuItems.Add(mnActualiser);

                        MenuItem mnImprimer = new MenuItem("Imprimer");
                        mnImprimer.Click += (sender2, e2) => PrintSituationGlobale();
                        mnImprimer.Enabled = false;
                        ctmenu.MenuItems.Add(mnImprimer);
                    }
                }

                if (ctmenu.MenuItems.Count > 0)
                {
                    ctmenu.Show(lvSitGlob, new Point(e.X, e.Y));
                }
            }
        }

        #endregion


        #region RESULTATS
        /// <summary>
        /// Fills the results year combo box. The grid itself is filled when that combo box raises
        /// SelectedIndexChanged or when the refresh button is clicked.
        /// </summary>
        private void ChargerResultats()
        {
            LoadCbSchoolYear(cbbAnnScolResultat);
        }

        private void cbbAnnScolResultat_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshResults();
        }

        /// <summary>
        /// Starts from an empty list and a null class, so with no year selected the grid is bound
        /// to an empty list and the label reads "N/A".
        /// </summary>
        private void RefreshResults()
        {
            List<StudentResultDTO> studentResultDTOs = new List<StudentResultDTO>();
            SchoolClass schoolClass = null;

            SchoolYear selectedSchoolYear = (cbbAnnScolResultat.SelectedItem as SchoolYear);
            if (selectedSchoolYear != null)
            {
                studentResultDTOs = DbManager.GetResultsOfStudent(_student.id, selectedSchoolYear.id);
                schoolClass = DbManager.GetCurrentSchoolClassStudent(_student.id, selectedSchoolYear.id);
            }

            // Binding a new List replaces the previous rows outright. The grid's columns follow
            // the properties of StudentResultDTO.
            dgvObtainedPoints.DataSource = studentResultDTOs;

            // "N/A" is shown both when no class is found and when the class's ToString returns
            // null.
            lClasseResultat.Text = (schoolClass != null ? schoolClass.ToString() : null) ?? "N/A";
        }

        private void pbRefreshResult_Click(object sender, EventArgs e)
        {
            RefreshResults();
        }

        private void pbPrintResultEleve_Click(object sender, EventArgs e)
        {
            PrintResult();
        }

        /// <summary>
        /// Checks, in order, that a year is selected and that the student has a class in that year.
        /// It shows a distinct message for each failure.
        /// </summary>
        private void PrintResult()
        {
            SchoolYear schoolYear = cbbAnnScolResultat.SelectedItem as SchoolYear;
            if (schoolYear != null)
            {
                if (DbManager.GetCurrentSchoolClassStudent(_student.id, schoolYear.id) == null)
                {
                    Helper.MsgBox("Classe courante de l'élève introuvable.");
                    return;
                }
            }
            else
            {
                Helper.MsgBox("Veuillez choisir une année scolaire.");
            }
        }
        #endregion


        #region DISCIPLINE
        /// <summary>
        /// The pointing-type list and the year combo box are bound before the three handlers are
        /// attached. Any change event raised by those bindings therefore does not reach
        /// LoadLvPresencePointings.
        /// </summary>
        private void ChargerDiscipline()
        {
            cbbPointingType.DataSource = new PointingTypeManager().GetPointingTypes(true);
            LoadCbSchoolYear(cbbAnnScolDiscipline);

            // Any change to the pointing type, the attendance book or the date text reloads the
            // presence list with all filters re-read.
            cbbPointingType.SelectedIndexChanged += (s, e) => LoadLvPresencePointings();
            cbAttendances.SelectedIndexChanged += (s, e) => LoadLvPresencePointings();
            mtbPointingDate.TextChanged += (s, e) => LoadLvPresencePointings();
        }

        /// <summary>
        /// The attendance-book combo box is refilled before the presence list is loaded, because
        /// the presence filter reads the book selected in that combo box.
        /// </summary>
        private void cbbAnnScolDiscipline_SelectedIndexChanged(object sender, EventArgs e)
        {
            PeuplerCbbJournalPresences();
            LoadLvPresencePointings();
            LoadLvOffenses();
            PeuplerLvSanctions();
        }
        private void PeuplerCbbJournalPresences()
        {
            // Starts empty, so with no year selected the combo box ends up holding only the
            // inserted IsNull entry.
            List<StudentAttendanceBook> studentAttendanceBooks = new List<StudentAttendanceBook>();

            SchoolYear selectedSchoolYear = (cbbAnnScolDiscipline.SelectedItem as SchoolYear);
            if (selectedSchoolYear != null)
            {
                studentAttendanceBooks = DbManager.GetStudentAttendanceBooks(selectedSchoolYear.id);
            }

            //Inserted Element nul
            studentAttendanceBooks.Insert(0, new StudentAttendanceBook() { IsNull = true });

            cbAttendances.DataSource = studentAttendanceBooks;
        }

        /// <summary>
        /// Reads four filters: year, pointing type, attendance book and date. It queries this
        /// student's pointings, and it clears the list before refilling it in every case.
        /// </summary>
        private void LoadLvPresencePointings()
        {
            List<PresenceStudentPointing> presenceStudentPointings = new List<PresenceStudentPointing>();

            SchoolYear selectedSchoolYear = (cbbAnnScolDiscipline.SelectedItem as SchoolYear);
            if (selectedSchoolYear != null)
            {
                // Starts at 0 so the query still has a type value when the combo box value cannot
                // be used.
                PresenceStudentPointingType presenceStudentPointingType = 0;
                try
                {
                    // If SelectedValue is null or cannot be unboxed to
                    // PresenceStudentPointingType, the cast throws. The empty catch then keeps the
                    // value at 0.
                    presenceStudentPointingType = (PresenceStudentPointingType)cbbPointingType.SelectedValue;
                }
                catch
                {
                }

                StudentAttendanceBook studentAttendanceBook = cbAttendances.SelectedItem as StudentAttendanceBook;
                DateTime? pointingDate = null;
                // Only a complete two-digit day, two-digit month and four-digit year separated by
                // slashes parses. Incomplete or differently formatted text leaves pointingDate
                // null, so no date is passed to the query.
                if (DateTime.TryParseExact(mtbPointingDate.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime pt_))
                {
                    pointingDate = pt_;
                }

                // The book filter passes studentAttendanceBook?.id, which is null only when the
                // combo box has no selected item.
                presenceStudentPointings =
                    DbManager.GetPresencesStudentPointing(studentID: _student.id, pointingType: presenceStudentPointingType, schoolYearID: selectedSchoolYear.id,
                    studentAttendanceBookDetailID: studentAttendanceBook?.id, pointingDate: pointingDate);
            }

            lvPresences.Items.Clear();
            if (presenceStudentPointings.Count > 0)
            {
                int index = 0;
                lvPresences.BeginUpdate();

                foreach (var item in presenceStudentPointings)
                {
                    index++;

                    // Columns are the index, the attendance-book detail, PointingDate as stored
                    // (already a string) and the formatted pointing type. Tag holds the pointing
                    // id for AfficherDetailsPresence.
                    lvPresences.Items.Add(new ListViewItem(new string[]
                        { index.ToString(), item.StudentAttendanceBookDetail.ToString(),  item.PointingDate, item.PointingType.FormatItem(false) }) { Tag = item.id });
                }

                lvPresences.EndUpdate();
            }
            else
                lvPresences.Items.Add(new ListViewItem(new string[]
                    { "0", "---", "---", "---"}));
        }

        /// <summary>
        /// Same clear-then-fill pattern as the other discipline lists. With no year selected, the
        /// list shows only the placeholder row.
        /// </summary>
        private void PeuplerLvSanctions()
        {
            List<Sanction> sanctions = new List<Sanction>();

            SchoolYear selectedSchoolYear = (cbbAnnScolDiscipline.SelectedItem as SchoolYear);
            if (selectedSchoolYear != null)
            {
                sanctions = DbManager.GetSanctions(studentID: _student.id, schoolYearID: selectedSchoolYear.id);
            }

            lvSanctions.Items.Clear();
            if (sanctions.Count > 0)
            {
                int index = 0;
                lvSanctions.BeginUpdate();

                foreach (var item in sanctions)
                {
                    index++;

                    // A sanction's title column shows the type title of its linked offense. This
                    // assumes Offense and its OffenseType are loaded with the sanction. The date
                    // uses the current culture's short format.
                    lvSanctions.Items.Add(new ListViewItem(new string[]
                        { index.ToString(), item.Offense.OffenseType.title, item.date.ToShortDateString() }) { Tag = item.id });
                }

                lvSanctions.EndUpdate();
            }
            else
                lvSanctions.Items.Add(new ListViewItem(new string[]
                    { "0", "---", "---"}));
        }

        /// <summary>
        /// Lists this student's offenses for the selected year with the offense type title and
        /// date. Tag holds the offense id for AfficherDetailsInfraction.
        /// </summary>
        private void LoadLvOffenses()
        {
            List<Offense> offenses = new List<Offense>();

            SchoolYear selectedSchoolYear = (cbbAnnScolDiscipline.SelectedItem as SchoolYear);
            if (selectedSchoolYear != null)
            {
                offenses = DbManager.GetOffenses(schoolYearID: selectedSchoolYear.id, studentID: _student.id);
            }

            lvInfractions.Items.Clear();
            if (offenses.Count > 0)
            {
                int index = 0;
                lvInfractions.BeginUpdate();

                foreach (var item in offenses)
                {
                    index++;

                    lvInfractions.Items.Add(new ListViewItem(new string[]
                        { index.ToString(), item.OffenseType.title, item.date.ToShortDateString() }) { Tag = item.id });
                }

                lvInfractions.EndUpdate();
            }
            else
                lvInfractions.Items.Add(new ListViewItem(new string[]
                    { "0", "---", "---"}));
        }

        private void lvPresences_DoubleClick(object sender, EventArgs e)
        {
            AfficherDetailsPresence();
        }

        /// <summary>
        /// Unlike the other detail helpers, this one opens a modal dialog owned by this form in
        /// update mode. It also hands LoadLvPresencePointings to the helper as a callback next to
        /// the form factory.
        /// </summary>
        private void AfficherDetailsPresence()
        {
            if (lvPresences.SelectedItems.Count > 0)
            {
                ListViewItem item = lvPresences.SelectedItems[0];
                if (item.Tag != null)
                {
                    long id;
                    if (long.TryParse(item.Tag.ToString(), out id))
                    {
                        PresenceStudentPointing presenceStudentPointing = DbManager.GetPresenceStudentPointing(id);
                        if (presenceStudentPointing != null)
                        {
                            HelperUtility.OFH.OpenShowDialogForm<vufPresenceStudentPointing>(this, () => LoadLvPresencePointings(),
                                () => new vufPresenceStudentPointing(presenceStudentPointing, ActionType.Update));
                        }
                        else
                        {
                            // The message is shown first and then the list is reloaded, so the row
                            // for the missing pointing disappears.
                            Helper.MsgBox("Pointage de présence introuvable.");
                            LoadLvPresencePointings();
                            return;
                        }
                    }
                }
            }
        }

        private void lvInfractions_DoubleClick(object sender, EventArgs e)
        {
            AfficherDetailsInfraction();
        }

        /// <summary>
        /// Opens fOffense for the offense whose id is stored in the selected row's Tag. If the
        /// offense is gone, it shows a message and reloads only the offenses list.
        /// </summary>
        private void AfficherDetailsInfraction()
        {
            if (lvInfractions.SelectedItems.Count > 0)
            {
                ListViewItem item = lvInfractions.SelectedItems[0];
                if (item.Tag != null)
                {
                    long id;
                    if (long.TryParse(item.Tag.ToString(), out id))
                    {
                        Offense offense = DbManager.GetOffense(id);
                        if (offense != null)
                        {
                            HelperUtility.OFH.OpenShowForm(() => new fOffense(offense));
                        }
                        else
                        {
                            Helper.MsgBox("Infraction introuvable.");
                            LoadLvOffenses();
                            return;
                        }
                    }
                }
            }
        }

        private void lvSanctions_DoubleClick(object sender, EventArgs e)
        {
            AfficherDetailsSanction();
        }

        /// <summary>
        /// Uses the same fOffense form as offenses but passes it a Sanction through a different
        /// constructor. Reloading on a missing record refills only the sanctions list.
        /// </summary>
        private void AfficherDetailsSanction()
        {
            if (lvSanctions.SelectedItems.Count > 0)
            {
                ListViewItem item = lvSanctions.SelectedItems[0];
                if (item.Tag != null)
                {
                    long id;
                    if (long.TryParse(item.Tag.ToString(), out id))
                    {
                        Sanction sanction = DbManager.GetSanction(id);
                        if (sanction != null)
                        {
                            HelperUtility.OFH.OpenShowForm(() => new fOffense(sanction));
                        }
                        else
                        {
                            Helper.MsgBox("Sanction introuvable.");
                            PeuplerLvSanctions();
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same hit test as the payment menus, but the empty-space menu has only
        /// "Actualiser", which reloads the presence list with the current filters.
        /// </summary>
        private void lvPresences_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ContextMenu ctmenu = new ContextMenu();
                if (lvPresences.FocusedItem != null
                    && lvPresences.FocusedItem.Bounds.Contains(e.Location) == true
                    && lvPresences.FocusedItem.Tag != null)
                {
                    MenuItem mnAfficher = new MenuItem("Afficher détails");
                    mnAfficher.Click += (sender_, e_) => AfficherDetailsPresence();
                    ctmenu.MenuItems.Add(mnAfficher);
                }
                else if (lvPresences.SelectedItems.Count == 0)
                {
                    MenuItem mnActualiser = new MenuItem("Actualiser");
                    mnActualiser.Click += (sender_, e_) => LoadLvPresencePointings();
                    ctmenu.MenuItems.Add(mnActualiser);
                }

                if (ctmenu.MenuItems.Count > 0)
                {
                    ctmenu.Show(lvPresences, new Point(e.X, e.Y));
                }
            }
        }

        /// <summary>
        /// Same two-case menu as lvPresences_MouseUp. Here "Actualiser" reloads only the offenses
        /// list, and the sanctions list has no right-click menu among these handlers.
        /// </summary>
        private void lvInfractions_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ContextMenu ctmenu = new ContextMenu();
                if (lvInfractions.FocusedItem != null
                    && lvInfractions.FocusedItem.Bounds.Contains(e.Location) == true
                    && lvInfractions.FocusedItem.Tag != null)
                {
                    MenuItem mnAfficher = new MenuItem("Afficher détails");
                    mnAfficher.Click += (sender_, e_) => AfficherDetailsInfraction();
                    ctmenu.MenuItems.Add(mnAfficher);
                }
                else if (lvInfractions.SelectedItems.Count == 0)
                {
                    MenuItem mnActualiser = new MenuItem("Actualiser");
                    mnActualiser.Click += (sender_, e_) => LoadLvOffenses();
                    ctmenu.MenuItems.Add(mnActualiser);
                }

                if (ctmenu.MenuItems.Count > 0)
                {
                    ctmenu.Show(lvInfractions, new Point(e.X, e.Y));
                }
            }
        }
        #endregion

    }
}
