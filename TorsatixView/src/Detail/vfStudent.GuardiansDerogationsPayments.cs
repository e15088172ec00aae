/*
 * Drives three areas of the student detail form: the student's guardian assignments, the fee
 * payment derogations filtered by school year, and the payments tab split into unpaid fees and
 * payments made. Each list is refilled from DbManager into its ListView with one numbered row per
 * record and a lookup key in Tag, or with a single placeholder row when there are no records.
 * Right-click menus, double-clicks and picture-box buttons all lead to the same action methods,
 * which read the first selected row's Tag, fetch the record again and open a form through
 * HelperUtility.OFH. Payment data is fetched into the fields _paymentsNotInOrder and _paymentsMade
 * and displayed in a separate step, so sorting can reorder those lists without another query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Shared.Common.Extension;
using Reporting.Forms;
using Torsatix.View.Create;
using Torsatix.View.Update;
using Update_if = Solrerex.SchoolFeesPerception.View.Update;
using Detail_if = Solrerex.SchoolFeesPerception.View.Detail;
namespace Torsatix.View.Detail
{
    public partial class vfStudent : Form
    {
        /// <summary>
        /// Rebuilds lvParents from the student's guardian assignments and numbers the rows from 1.
        /// Tag holds the guardian id, not the assignment id, so the action methods below look up
        /// the assignment by the student and guardian pair.
        /// </summary>
        private void LoadLvGuardianAssignments()
        {
            var gasList = DbManager.GetGuardianAssignments(_student.id);
            lvParents.Items.Clear();
            // The placeholder row in the else branch has no Tag, so the Tag checks in the menu
            // handler and in the action methods ignore it.
            if (gasList.Count > 0)
            {
                var count = 1;
                // BeginUpdate and EndUpdate group the additions into one redraw. They are only
                // called when there are rows to add.
                lvParents.BeginUpdate();
                foreach (var gas in gasList)
                {
                    var allocation = new ListViewItem(new[]
                    {
                        count.ToString(),
                        gas.Guardian.fullName,
                        gas.Guardian.PhoneNumber,
                        gas.relationship,
                    })
                    { Tag = gas.Guardian.id };
                    lvParents.Items.Add(allocation);
                    count++;
                }
                lvParents.EndUpdate();
            }
            else
            {
                var allocation = new ListViewItem(new[]
                    {
                        "0",
                        "---",
                        "---",
                        "---",
                    });
                lvParents.Items.Add(allocation);
            }
        }

        /// <summary>
        /// Builds the right-click menu for lvParents. The menu depends on whether the click was on
        /// an item or on empty space.
        /// </summary>
        private void lvParents_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu m = new ContextMenu();
                // FocusedItem can stay set after a click on empty space, so its bounds are also
                // checked against the click location. This check decides between the item menu and
                // the list menu.
                if (lvParents.FocusedItem != null)
                {
                    // This branch only runs for a real assignment row, since the placeholder row
                    // has no Tag. The handlers it wires act on the first selected row rather than
                    // on FocusedItem.
                    if (lvParents.FocusedItem.Bounds.Contains(e.Location) == true && lvParents.FocusedItem.Tag != null)
                    {
                        //Voir détails
                        MenuItem voirDetailsParentTsmi = new MenuItem("Afficher détails");
                        // The lambda ignores the menu's own sender and arguments and passes on the
                        // MouseEventArgs of the original mouse-up, which fit the MouseEventArgs
                        // parameter of the target handler.
                        voirDetailsParentTsmi.Click += (object sender2, EventArgs e2) => afficherDetailsParentTsmi_Click(sender, e);
                        m.MenuItems.Add(voirDetailsParentTsmi);

                        //Plus
                        MenuItem plusTsmi = new MenuItem("Plus ...");
                        m.MenuItems.Add(plusTsmi);

                        //Modifier
                        MenuItem editParentTsmi = new MenuItem("Modifier");
                        editParentTsmi.Click += (object sender2, EventArgs e2) => modifierParenteTsmi_Click(sender, e);
                        plusTsmi.MenuItems.Add(editParentTsmi);

                        //Supprimer
                        MenuItem dropParentTsmi = new MenuItem("Supprimer");
                        dropParentTsmi.Click += (object sender2, EventArgs e2) => supprimerParenteTsmi_Click(sender, e);
                        plusTsmi.MenuItems.Add(dropParentTsmi);
                    }
                    else if (lvParents.SelectedItems.Count == 0)
                    {
                        //Actualiser
                        MenuItem refreshParentsTsmi = new MenuItem("Actualiser");
                        refreshParentsTsmi.Click += (object sender2, EventArgs e2) => actualiserParentsTsmi_Click(sender, e);
                        m.MenuItems.Add(refreshParentsTsmi);

                        //Imprimer
                        MenuItem printParentsTsmi = new MenuItem("Imprimer");
                        // Print is added to the menu but disabled, so it cannot be chosen from
                        // this menu.
                        printParentsTsmi.Enabled = false;
                        printParentsTsmi.Click += (object sender2, EventArgs e2) => PrintParentes();
                        m.MenuItems.Add(printParentsTsmi);

                        //Plus...
                        MenuItem plusTsmi = new MenuItem("Plus ...");
                        m.MenuItems.Add(plusTsmi);

                        //Ajouter parent
                        MenuItem addParentTsmi = new MenuItem("Ajouter un parent");
                        addParentTsmi.Click += (object sender2, EventArgs e2) => ajouterParentTsmi_Click(sender, e);
                        plusTsmi.MenuItems.Add(addParentTsmi);
                    }
                }
                else if (lvParents.SelectedItems.Count == 0)
                {
                    //Actualiser
                    MenuItem refreshParentsTsmi = new MenuItem("Actualiser");
                    refreshParentsTsmi.Click += (object sender2, EventArgs e2) => actualiserParentsTsmi_Click(sender, e);
                    m.MenuItems.Add(refreshParentsTsmi);

                    //Imprimer
                    MenuItem printParentsTsmi = new MenuItem("Imprimer");
                    printParentsTsmi.Enabled = false;
                    printParentsTsmi.Click += (object sender2, EventArgs e2) => PrintParentes();
                    m.MenuItems.Add(printParentsTsmi);

                    //Plus...
                    MenuItem plusTsmi = new MenuItem("Plus ...");
                    m.MenuItems.Add(plusTsmi);

                    //Ajouter parent
                    MenuItem addParentTsmi = new MenuItem("Ajouter un parent");
                    addParentTsmi.Click += (object sender2, EventArgs e2) => ajouterParentTsmi_Click(sender, e);
                    plusTsmi.MenuItems.Add(addParentTsmi);
                }

                // When the click lands on empty space while a row is still selected, no branch
                // adds items, and this check keeps the empty menu from being shown.
                if (m.MenuItems.Count > 0)
                {
                    m.Show(lvParents, new Point(e.X, e.Y));
                }
            }
        }

        private void ajouterParentTsmi_Click(object sender, MouseEventArgs e)
        {
            AjouterParente();
        }

        private void AjouterParente()
        {
            // Hands the current form, LoadLvGuardianAssignments and a lambda that builds
            // afGuardianAssignment for _student to OFH. Calling those delegates is left to the
            // helper.
            HelperUtility.OFH.OpenShowDialogForm<afGuardianAssignment>(this, LoadLvGuardianAssignments, () => new afGuardianAssignment(_student));
        }

        private void actualiserParentsTsmi_Click(object sender, MouseEventArgs e)
        {
            ActualiserParents();
        }

        /// <summary>
        /// Refreshing is just a full reload of the list from the database.
        /// </summary>
        private void ActualiserParents()
        {
            LoadLvGuardianAssignments();
        }

        private void supprimerParenteTsmi_Click(object sender, MouseEventArgs e)
        {
            SupprimerParente();
        }

        /// <summary>
        /// Deletes the assignment behind the first selected row. It looks up the record again, asks
        /// for Yes/No confirmation, and reloads the list only if the delete reports success.
        /// </summary>
        private void SupprimerParente()
        {
            if (lvParents.SelectedItems.Count > 0)
            {
                var selectedItem = lvParents.SelectedItems[0];
                // TryParse on Tag.ToString() skips rows with no parsable id. Tag holds a guardian
                // id here, as set in LoadLvGuardianAssignments.
                if (selectedItem.Tag != null && long.TryParse(selectedItem.Tag.ToString(), out long tag))
                {
                    var gas = DbManager.GetGuardianAssignment(_student.id, tag);
                    if (gas != null)
                    {
                        var result = Helper.MsgBox("Voulez-vous vraiment supprimer cette affectation ? Cette action est irreversible !", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        // Any answer other than Yes leaves the data untouched.
                        if (result != DialogResult.Yes)
                        {
                            return;
                        }

                        if (DbManager.DeleteGuardianAssignment(gas.id))
                        {
                            Helper.MsgBox("Opération effectuée avec succès.");
                            LoadLvGuardianAssignments();
                        }
                    }
                    else
                    {
                        // The row may be stale, for example if the assignment was removed
                        // elsewhere. Reloading drops it from the list after the error.
                        Helper.MsgBox("Affectation tuteur introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        LoadLvGuardianAssignments();
                    }
                }
            }
        }

        private void modifierParenteTsmi_Click(object sender, MouseEventArgs e)
        {
            ModifierParente();
        }

        /// <summary>
        /// Opens the edit form for the assignment found from the student id and the guardian id in
        /// Tag. When the lookup returns null, nothing happens.
        /// </summary>
        private void ModifierParente()
        {
            if (lvParents.SelectedItems.Count > 0)
            {
                var selectedItem = lvParents.SelectedItems[0];
                if (selectedItem.Tag != null && long.TryParse(selectedItem.Tag.ToString(), out long tag))
                {
                    var gas = DbManager.GetGuardianAssignment(_student.id, tag);
                    if (gas != null)
                    {
                        HelperUtility.OFH.OpenShowDialogForm<ufGuardianAssignment>(this, LoadLvGuardianAssignments, () => new ufGuardianAssignment(gas));
                    }
                }
            }
        }

        private void afficherDetailsParentTsmi_Click(object sender, MouseEventArgs e)
        {
            AfficherDetailsParente();
        }

        /// <summary>
        /// Opens the detail form for the selected assignment. It is shared by the context menu, the
        /// double-click and pbDetailsParent.
        /// </summary>
        private void AfficherDetailsParente()
        {
            if (lvParents.SelectedItems.Count > 0)
            {
                var selectedItem = lvParents.SelectedItems[0];
                if (selectedItem.Tag != null && long.TryParse(selectedItem.Tag.ToString(), out long tag))
                {
                    var detailParent = DbManager.GetGuardianAssignment(_student.id, tag);
                    if (detailParent != null)
                    {
                        // OpenShowForm gets no reload callback, unlike the dialog forms used for
                        // adding and editing.
                        HelperUtility.OFH.OpenShowForm<vfGuardianAssignment>(() => new vfGuardianAssignment(detailParent));
                    }
                    else
                    {
                        Helper.MsgBox("Affectation tuteur introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        LoadLvGuardianAssignments();
                    }
                }
            }
        }

        private void lvParents_DoubleClick(object sender, EventArgs e)
        {
            AfficherDetailsParente();
        }

        private void pbDetailsParent_Click(object sender, EventArgs e)
        {
            AfficherDetailsParente();
        }

        private void pbActParents_Click(object sender, EventArgs e)
        {
            ActualiserParents();
        }

        private void pbEditParente_Click(object sender, EventArgs e)
        {
            ModifierParente();
        }

        private void pbAddParente_Click(object sender, EventArgs e)
        {
            AjouterParente();
        }

        private void pbDropParente_Click(object sender, EventArgs e)
        {
            SupprimerParente();
        }

        /// <summary>
        /// Builds the right-click menu for lvDerogations in the same way as lvParents. Edit is
        /// added only when the year selected in the combo is the current school year.
        /// </summary>
        private void lvDerogations_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu m = new ContextMenu();
                if (lvDerogations.FocusedItem != null)
                {
                    if (lvDerogations.FocusedItem.Bounds.Contains(e.Location) == true && lvDerogations.FocusedItem.Tag != null)
                    {
                        //Voir détails
                        MenuItem voirDetailsTsmi = new MenuItem("Afficher détails");
                        voirDetailsTsmi.Click += (object sender2, EventArgs e2) => AfficherDetailsDerogation();
                        m.MenuItems.Add(voirDetailsTsmi);

                        //Imprimer
                        MenuItem printTsmi = new MenuItem("Imprimer");
                        printTsmi.Click += (object sender2, EventArgs e2) => ImprimerDerogation();
                        m.MenuItems.Add(printTsmi);

                        var ss = cbbAnnScolDerog.SelectedItem as SchoolYear;
                        // ss is null when nothing is selected or the item is not a SchoolYear, and
                        // then only details and print are offered.
                        if (ss != null && ss.Equals(_currentSchoolYear))
                        {
                            //Plus
                            MenuItem plusTsmi = new MenuItem("Plus ...");
                            m.MenuItems.Add(plusTsmi);

                            //Modifier
                            MenuItem editTsmi = new MenuItem("Modifier");
                            editTsmi.Click += (object sender2, EventArgs e2) => ModifierDerogation();
                            plusTsmi.MenuItems.Add(editTsmi);
                        }
                    }
                    else if (lvDerogations.SelectedItems.Count == 0)
                    {
                        //Actualiser
                        MenuItem refreshTsmi = new MenuItem("Actualiser");
                        refreshTsmi.Click += (object sender2, EventArgs e2) => ActualiserDerogations();
                        m.MenuItems.Add(refreshTsmi);

                        //Ajouter
                        MenuItem addTsmi = new MenuItem("Ajouter");
                        addTsmi.Click += (object sender2, EventArgs e2) => AjouterDerogation();
                        m.MenuItems.Add(addTsmi);
                    }
                }
                else if (lvDerogations.SelectedItems.Count == 0)
                {
                    //Actualiser
                    MenuItem refreshTsmi = new MenuItem("Actualiser");
                    refreshTsmi.Click += (object sender2, EventArgs e2) => ActualiserDerogations();
                    m.MenuItems.Add(refreshTsmi);

                    //Ajouter
                    MenuItem addTsmi = new MenuItem("Ajouter");
                    addTsmi.Click += (object sender2, EventArgs e2) => AjouterDerogation();
                    m.MenuItems.Add(addTsmi);
                }

                if (m.MenuItems.Count > 0)
                {
                    m.Show(lvDerogations, new Point(e.X, e.Y));
                }
            }
        }

        /// <summary>
        /// Refreshing reloads the derogations for the year and filter currently selected.
        /// </summary>
        private void ActualiserDerogations()
        {
            PeuplerLvDerogations();
        }

        private void AjouterDerogation()
        {
            // A new derogation is created through the same update form used for editing, built
            // here from the student instead of an existing derogation.
            HelperUtility.OFH.OpenShowDialogForm<Update_if.ufFeePaymentDerogation>(this, PeuplerLvDerogations, () => new Update_if.ufFeePaymentDerogation(_student));
        }

        /// <summary>
        /// Edits the selected derogation. Its Tag is the derogation id, so it is fetched directly.
        /// </summary>
        private void ModifierDerogation()
        {
            if (lvDerogations.SelectedItems.Count > 0)
            {
                var selectedItem = lvDerogations.SelectedItems[0];
                if (selectedItem.Tag != null && long.TryParse(selectedItem.Tag.ToString(), out long tag))
                {
                    var schoolYear = cbbAnnScolDerog.SelectedItem as SchoolYear;
                    // Repeats the current-year check from the context menu, because pbEditDerog
                    // calls this method without going through that menu.
                    if (schoolYear == null || !schoolYear.Equals(_currentSchoolYear))
                    {
                        Helper.MsgBox("Impossible de modifier cette dérogation car n'appartenant pas à l'année scolaire courante.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    var derogation = DbManager.GetFeePaymentDerogation(tag);
                    if (derogation != null)
                    {
                        HelperUtility.OFH.OpenShowDialogForm<Update_if.ufFeePaymentDerogation>(this, PeuplerLvDerogations, () => new Update_if.ufFeePaymentDerogation(derogation));
                    }
                    else
                    {
                        Helper.MsgBox("Dérogation introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        PeuplerLvDerogations();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the print form for the selected derogation, or reports it missing and reloads the
        /// list.
        /// </summary>
        private void ImprimerDerogation()
        {
            if (lvDerogations.SelectedItems.Count > 0)
            {
                var selectedItem = lvDerogations.SelectedItems[0];
                if (selectedItem.Tag != null && long.TryParse(selectedItem.Tag.ToString(), out long tag))
                {
                    var derogation = DbManager.GetFeePaymentDerogation(tag);
                    if (derogation != null)
                    {
                        HelperUtility.OFH.OpenPrintForm<pfFeePaymentDerogation>(() => new pfFeePaymentDerogation(derogation));
                    }
                    else
                    {
                        Helper.MsgBox("Dérogation introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        PeuplerLvDerogations();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the detail form for the selected derogation, or reports it missing and reloads the
        /// list.
        /// </summary>
        private void AfficherDetailsDerogation()
        {
            if (lvDerogations.SelectedItems.Count > 0)
            {
                var selectedItem = lvDerogations.SelectedItems[0];
                if (selectedItem.Tag != null && long.TryParse(selectedItem.Tag.ToString(), out long tag))
                {
                    var derogation = DbManager.GetFeePaymentDerogation(tag);
                    if (derogation != null)
                    {
                        HelperUtility.OFH.OpenShowForm<Detail_if.vfFeePaymentDerogation>(() => new Detail_if.vfFeePaymentDerogation(derogation));
                    }
                    else
                    {
                        Helper.MsgBox("Dérogation introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        PeuplerLvDerogations();
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the derogation year changes. It sets whether the ongoing filter can be used,
        /// reloads the list and shows the student's class for that year.
        /// </summary>
        private void cbbAnnScolDerog_SelectedIndexChanged(object sender, EventArgs e)
        {
            var schoolYear = cbbAnnScolDerog.SelectedItem as SchoolYear;
            if (_currentSchoolYear != null && schoolYear != null && _currentSchoolYear.Equals(schoolYear))
            {
                cbDerogEnCours.Enabled = true;
            }
            else
            {
                // The handler is detached so that clearing Checked does not fire CheckedChanged.
                // Otherwise PeuplerLvDerogations would run once from the event and again below.
                cbDerogEnCours.CheckedChanged -= cbDerogEnCours_CheckedChanged;

                cbDerogEnCours.Checked = false;
                cbDerogEnCours.CheckedChanged += cbDerogEnCours_CheckedChanged;

                // For a past year the ongoing filter is forced off and locked, so the list shows
                // all of that year's derogations.
                cbDerogEnCours.Enabled = false;
            }
            PeuplerLvDerogations();
            SchoolClass schoolClass = null;
            if (schoolYear != null)
            {
                schoolClass = DbManager.GetCurrentSchoolClassStudent(_student.id, schoolYear.id);
            }
            // Shows "-" when no year is selected or no class is found for the student in that
            // year.
            lClsCourDerog.Text = schoolClass != null ? schoolClass.ToString() : "-";
        }

        /// <summary>
        /// Queries derogations for the selected year, the student and the ongoing checkbox, then
        /// rebuilds lvDerogations with numbered rows tagged with the derogation id.
        /// </summary>
        private void PeuplerLvDerogations()
        {
            var derogationsList = new List<FeePaymentDerogation>();
            var schoolYear = cbbAnnScolDerog.SelectedItem as SchoolYear;
            // With no year selected the list stays empty and only the placeholder row is shown.
            if (schoolYear != null)
            {
                var schoolYearId = schoolYear.id;
                var studentId = _student.id;
                var ongoing = cbDerogEnCours.Checked;
                derogationsList = DbManager.GetFeePaymentDerogations(schoolYearId: schoolYearId, ongoing: ongoing, studentId: studentId);
            }

            lvDerogations.Items.Clear();
            if (derogationsList.Count > 0)
            {
                var count = 1;
                lvDerogations.BeginUpdate();
                foreach (var derog in derogationsList)
                {
                    var allocation = new ListViewItem(new[]
                    {
                        count.ToString(),
                        derog.FeeAssociation.Fee.designation,
                        derog.approvalDate.ToShortDateString(),
                        derog.expirationDate.ToShortDateString(),
                    })
                    { Tag = derog.id };
                    lvDerogations.Items.Add(allocation);
                    count++;
                }
                lvDerogations.EndUpdate();
            }
            else
            {
                var allocation = new ListViewItem(new[]
                    {
                        "0",
                        "---",
                        "---",
                        "---",
                    });
                lvDerogations.Items.Add(allocation);
            }
        }

        /// <summary>
        /// Toggling the ongoing filter requeries with the new value of Checked.
        /// </summary>
        private void cbDerogEnCours_CheckedChanged(object sender, EventArgs e)
        {
            PeuplerLvDerogations();
        }

        /// <summary>
        /// Only fills the year combo. The list itself is filled later by
        /// cbbAnnScolDerog_SelectedIndexChanged whenever the selection changes.
        /// </summary>
        private void ChargerDerogations()
        {
            LoadCbSchoolYear(cbbAnnScolDerog);
        }

        private void lvDerogations_DoubleClick(object sender, EventArgs e)
        {
            AfficherDetailsDerogation();
        }

        private void pbDetailsDerog_Click(object sender, EventArgs e)
        {
            AfficherDetailsDerogation();
        }

        private void pbPrintDerog_Click(object sender, EventArgs e)
        {
            ImprimerDerogation();
        }

        private void pbEditDerog_Click(object sender, EventArgs e)
        {
            ModifierDerogation();
        }

        private void pbRefreshDerog_Click(object sender, EventArgs e)
        {
            ActualiserDerogations();
        }

        private void pbAddDerog_Click(object sender, EventArgs e)
        {
            AjouterDerogation();
        }

        private void ChargerPaiements()
        {
            LoadCbSchoolYear(cbbAnneeScolairePaiement);
        }

        private void pbTrierPaiements_Click(object sender, EventArgs e)
        {
            TrierPaiements();
        }

        /// <summary>
        /// Sorts the cached lists without querying again: unpaid fees by due date and payments made
        /// by last payment date. _ascSort is flipped at the end, so clicks alternate between the
        /// two orders.
        /// </summary>
        private void TrierPaiements()
        {
            if (_ascSort)
            {
                // The icon and tooltip are set to the opposite order, so they show what the next
                // click will do. For example, with _ascSort true the lists become ascending and
                // the button then offers descending.
                pbTrierPaiements.Image = Properties.Resources.descending_sorting_30px;
                _paymentsNotInOrder = _paymentsNotInOrder.OrderBy(payment => payment.dueDate).ToList();
                _paymentsMade = _paymentsMade.OrderBy(payment => payment.lastPaymentDate).ToList();
                siticoneToolTip.SetToolTip(pbTrierPaiements, "Ordre décroissant");
            }
            else
            {
                pbTrierPaiements.Image = Properties.Resources.ascending_sorting_30px;
                _paymentsNotInOrder = _paymentsNotInOrder.OrderByDescending(paiement => paiement.dueDate).ToList();
                _paymentsMade = _paymentsMade.OrderByDescending(paiement => paiement.lastPaymentDate).ToList();
                siticoneToolTip.SetToolTip(pbTrierPaiements, "Ordre croissant");
            }

            // Both lists are rebuilt from the reordered fields, and the row numbers follow the new
            // order.
            PeuplerLvFraisNonEnOrdre();
            PeuplerLvPaiementsEffectues();

            _ascSort = !_ascSort;
        }

        /// <summary>
        /// Rebuilds the unpaid-fees list from _paymentsNotInOrder. Each row is tagged with the fee
        /// association id, and the derogation button is enabled only when there is at least one
        /// row.
        /// </summary>
        private void PeuplerLvFraisNonEnOrdre()
        {
            lvFraisNonEnOrdre.Items.Clear();
            // Groups are cleared as well as items, so no groups remain from an earlier fill.
            lvFraisNonEnOrdre.Groups.Clear();
            if (_paymentsNotInOrder.Count > 0)
            {
                var count = 1;
                lvFraisNonEnOrdre.BeginUpdate();
                foreach (var payment in _paymentsNotInOrder)
                {
                    var allocation = new ListViewItem(new[]
                    {
                        count.ToString(),
                        payment.Designation,
                        payment.AmountRemaining.FormatCurrency(payment.currency),
                        payment.dueDate?.ToShortDateString()
                    })
                    { Tag = payment.feeAssociationId };
                    lvFraisNonEnOrdre.Items.Add(allocation);
                    count++;
                }
                lvFraisNonEnOrdre.EndUpdate();

                pbAccordDerog.Enabled = true;
            }
            else
            {
                var allocation = new ListViewItem(new[]
                    {
                        "0",
                        "---",
                        "---",
                        "---",
                    });
                lvFraisNonEnOrdre.Items.Add(allocation);
                pbAccordDerog.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds the payments-made list from _paymentsMade. Each row is tagged with the payment
        /// id and shows the amount paid formatted in the payment's currency.
        /// </summary>
        private void PeuplerLvPaiementsEffectues()
        {
            lvPaiementsEffectues.Items.Clear();
            if (_paymentsMade.Count > 0)
            {
                var count = 1;
                lvPaiementsEffectues.BeginUpdate();
                foreach (var payment in _paymentsMade)
                {
                    var allocation = new ListViewItem(new[]
                    {
                        count.ToString(),
                        payment.InstallmentFA.Designation2,
                        payment.AmountPaid.FormatCurrency(payment.currency),
                        payment.lastPaymentDate.ToShortDateString()
                    })
                    { Tag = payment.id };
                    lvPaiementsEffectues.Items.Add(allocation);
                    count++;
                }
                lvPaiementsEffectues.EndUpdate();
            }
            else
            {
                var allocation = new ListViewItem(new[]
                    {
                        "0",
                        "---",
                        "---",
                        "---",
                    });
                lvPaiementsEffectues.Items.Add(allocation);
            }
        }

        private void pbActualiserPaiements_Click(object sender, EventArgs e)
        {
            ActualiserPaiements();
        }

        private void pbAccordDerog_Click(object sender, EventArgs e)
        {
            AccorderDerogation();
        }

        /// <summary>
        /// Opens the derogation form for the student. The refresh passed with it fetches the unpaid
        /// fees again and redisplays them, and reloads the derogations list only when
        /// _loadDerogations is set.
        /// </summary>
        private void AccorderDerogation()
        {
            HelperUtility.OFH.OpenShowDialogForm<Update_if.ufFeePaymentDerogation>(this, () =>
            {
                RecupererFraisNonEnOrdre();
                PeuplerLvFraisNonEnOrdre();

                if (_loadDerogations)
                {
                    PeuplerLvDerogations();
                }
            }, () => new Update_if.ufFeePaymentDerogation(_student));
        }

        /// <summary>
        /// Replaces _paymentsNotInOrder with a new list first, so with no current school year the
        /// list is empty rather than left from a previous fetch.
        /// </summary>
        private void RecupererFraisNonEnOrdre()
        {
            _paymentsNotInOrder = new List<FeePayment_FG>();
            if (_currentSchoolYear != null)
            {
                var withDueDate = cbDateButoir.Checked;
                // The due-date checkbox is passed inverted as pending. Checked gives pending false
                // and unchecked gives pending true.
                _paymentsNotInOrder = DbManager.GetPaymentsNotInOrder(schoolYearId: _currentSchoolYear.id, studentId: _student.id, pending: !withDueDate);
            }
        }

        /// <summary>
        /// Same reset-then-fetch pattern as above, for all of the student's payments in the current
        /// school year.
        /// </summary>
        private void RecupererPaiementsEffectues()
        {
            _paymentsMade = new List<FeePayment>();
            if (_currentSchoolYear != null)
            {
                _paymentsMade = DbManager.GetFeePayments(schoolYearId: _currentSchoolYear.id, studentId: _student.id);
            }
        }

        /// <summary>
        /// Syncs the payment controls with the selected tab. The due-date filter and the derogation
        /// button are active only on the unpaid-fees tab, and the filter also requires a current
        /// school year.
        /// </summary>
        private void tcPaiements_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tcPaiements.SelectedTab == tpFraisNonEnOrdre)
            {
                if (_currentSchoolYear != null)
                {
                    cbDateButoir.Enabled = true;
                }
                else
                {
                    cbDateButoir.Enabled = false;
                }
                // This enables the button even when the unpaid list holds only the placeholder,
                // whereas PeuplerLvFraisNonEnOrdre disables it in that case.
                pbAccordDerog.Enabled = true;
            }
            else if (tcPaiements.SelectedTab == tpPayEffect)
            {
                cbDateButoir.Enabled = false;
                pbAccordDerog.Enabled = false;
            }
        }
    }
}
