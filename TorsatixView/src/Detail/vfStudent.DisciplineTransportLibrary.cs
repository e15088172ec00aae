/*
 * Runs the discipline, bus-transport and library sections of a student detail form. Context menus,
 * picture-box buttons and double-clicks all lead to a small set of actions for each list. Each
 * action reads the record id from the selected ListViewItem's Tag, reloads the record through
 * DbManager, then opens an add, update, end or view form, handing dialog forms the list's
 * repopulate method as a callback. Every Peupler method clears its ListView and rebuilds it from a
 * query filtered by _student.id. When the query returns nothing, it adds one placeholder row of
 * dashes with no Tag, which every Tag check below skips.
 */
using Solrerex.Library.View.Create;
using Solrerex.Library.View.Update;
using Solrerex.TMS.View.Create;
using Solrerex.Transport.View.Delete;
using Solrerex.Transport.View.Detail;
using Solrerex.Transport.View.Update;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Torsatix.View.Detail
{
    public partial class vfStudent : Form
    {
        /// <summary>
        /// Builds the sanctions list's right-click menu. The details entry appears only when the
        /// click lands on the focused row and that row carries a Tag. Otherwise the refresh entry
        /// appears, but only when no row is selected.
        /// </summary>
        private void lvSanctions_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu cm = new ContextMenu();
                if (lvSanctions.FocusedItem != null)
                {
                    // The bounds test matters because a row can keep focus from an earlier click,
                    // so a right-click in empty space below it must not count as a click on that
                    // row.
                    if (lvSanctions.FocusedItem.Bounds.Contains(e.Location))
                    {
                        if (lvSanctions.FocusedItem.Tag != null)
                        {
                            MenuItem mi1 = new MenuItem("Afficher détails");
                            mi1.Click += (s, args) =>
                            {
                                AfficherDetailsSanction();
                            };
                            cm.MenuItems.Add(mi1);
                            // Jumps straight to showing the menu so the refresh entry below is
                            // never added next to the details entry.
                            goto FIN;
                        }
                    }
                }

                // Example: with one row selected, a right-click on blank space below it adds
                // nothing in either branch, so no menu opens.
                if (lvSanctions.SelectedItems.Count == 0)
                {
                    MenuItem mi0 = new MenuItem("Actualiser");
                    mi0.Click += (s, args) =>
                    {
                        PeuplerLvSanctions();
                    };
                    cm.MenuItems.Add(mi0);
                }

            // The count check keeps an empty menu from being shown.
            FIN:
                if (cm.MenuItems.Count > 0)
                {
                    cm.Show(lvSanctions, new Point(e.X, e.Y));
                }
            }
        }



        /// <summary>
        /// The shared details button acts only while the outer tabControl shows tpDiscipline, and
        /// it dispatches on tcDiscipline's active inner tab; any other combination does nothing.
        /// </summary>
        private void pbDetailDiscipline_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == tpDiscipline)
            {
                if (tcDiscipline.SelectedTab == tpPresence)
                {
                    AfficherDetailsPresence();
                }
                else if (tcDiscipline.SelectedTab == tpOffense)
                {
                    AfficherDetailsInfraction();
                }
                else if (tcDiscipline.SelectedTab == tpSanction)
                {
                    AfficherDetailsSanction();
                }
            }
        }

        /// <summary>
        /// Same dispatch as the details button: presence and offences reload through their Load
        /// methods, and sanctions reload through PeuplerLvSanctions.
        /// </summary>
        private void pbRefreshDiscipline_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == tpDiscipline)
            {
                if (tcDiscipline.SelectedTab == tpPresence)
                {
                    LoadLvPresencePointings();
                }
                else if (tcDiscipline.SelectedTab == tpOffense)
                {
                    LoadLvOffenses();
                }
                else if (tcDiscipline.SelectedTab == tpSanction)
                {
                    PeuplerLvSanctions();
                }
            }
        }

        private void pbPrintDiscipline_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == tpDiscipline)
            {
                if (tcDiscipline.SelectedTab == tpPresence || tcDiscipline.SelectedTab == tpOffense || tcDiscipline.SelectedTab == tpSanction)
                {
                }
            }
        }






        /// <summary>
        /// Loading the transport section consists solely of rebuilding the subscription list.
        /// </summary>
        private void ChargerTransport()
        {
            PeuplerLvSubscriptions();
        }
        /// <summary>
        /// Each row holds a 1-based index, school year, class, bus line, fee, total paid, amount
        /// remaining and status, and the subscription id is stored in Tag.
        /// </summary>
        private void PeuplerLvSubscriptions()
        {
            var subscriptions = DbManager.GetBusSubscriptions(studentId: _student.id);
            lvSubscriptions.Items.Clear();
            if (subscriptions.Count > 0)
            {
                int i = 0;
                // BeginUpdate and EndUpdate hold off redrawing while rows are added, and they are
                // used only in the non-empty branch.
                lvSubscriptions.BeginUpdate();
                foreach (var subscription in subscriptions)
                {
                    i++;
                    // DefaultIfEmpty lets a subscription with no payments sum to zero. Example:
                    // payments of 30 and 20 give totalPaid 50.
                    var totalPaid = subscription.BusSubscriptionPays.Select(x => x.amountPaid).DefaultIfEmpty().Sum();
                    // A missing fee amount counts as 0. Example: a fee of 100 with 50 paid leaves
                    // 50, while no fee with 50 paid gives -50.
                    var remainingAmount = subscription.BusSubscriptionFeeBusLine.amount.GetValueOrDefault() - totalPaid;
                    // Both computed amounts use the fee line's currency for formatting. The Tag id
                    // is later parsed back by the action methods.
                    lvSubscriptions.Items.Add(new ListViewItem(new[] { i.ToString(), $"{subscription.Enrollment.SchoolYear}", $"{subscription.Enrollment.SchoolClass}",
                    subscription.BusSubscriptionFeeBusLine.BusLine.name, subscription.BusSubscriptionFeeBusLine.AmountStr, totalPaid.FormatCurrency(subscription.BusSubscriptionFeeBusLine.currency),
                    remainingAmount.FormatCurrency(subscription.BusSubscriptionFeeBusLine.currency), subscription.StatusStr }) { Tag = subscription.id });
                }
                lvSubscriptions.EndUpdate();
            }
            else
            {
                // Eight dashes, one per column. The row has no Tag, so the menu and actions ignore
                // it.
                lvSubscriptions.Items.Add(new ListViewItem(new string[] { "0", "---", "---", "---", "---", "---", "---", "---" }));
            }
        }
        /// <summary>
        /// On a tagged row, the menu offers details plus a "Plus ..." submenu with edit and end. On
        /// blank space with nothing selected, it offers refresh, print and a "Plus ..." submenu
        /// holding only add. The goto keeps the two sets apart.
        /// </summary>
        private void lvSubscriptions_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu cm = new ContextMenu();
                if (lvSubscriptions.FocusedItem != null)
                {
                    if (lvSubscriptions.FocusedItem.Bounds.Contains(e.Location))
                    {
                        if (lvSubscriptions.FocusedItem.Tag != null)
                        {
                            MenuItem mi1 = new MenuItem("Afficher détails");
                            mi1.Click += (s, args) =>
                            {
                                AfficherDetailsSubscription();
                            };
                            cm.MenuItems.Add(mi1);

                            // This parent item has no Click handler; it only holds the Modifier
                            // and Supprimer sub-items.
                            MenuItem mi2 = new MenuItem("Plus ...");
                            cm.MenuItems.Add(mi2);
                            MenuItem mi20 = new MenuItem("Modifier");
                            mi20.Click += (s, args) =>
                            {
                                ModifierSubscription();
                            };
                            mi2.MenuItems.Add(mi20);
                            MenuItem mi21 = new MenuItem("Supprimer");
                            mi21.Click += (s, args) =>
                            {
                                SupprimerSubscription();
                            };
                            mi2.MenuItems.Add(mi21);

                            goto FIN;
                        }
                    }
                }

                if (lvSubscriptions.SelectedItems.Count == 0)
                {
                    MenuItem mi0 = new MenuItem("Actualiser");
                    mi0.Click += (s, args) =>
                    {
                        ActualiserSubscription();
                    };
                    cm.MenuItems.Add(mi0);
                    MenuItem mi3 = new MenuItem("Imprimer");
                    mi3.Enabled = false;
                    mi3.Click += (s, args) =>
                    {
                        ImprimerSubscriptions();
                    };
                    cm.MenuItems.Add(mi3);

                    // This mi2 lives in a separate block from the earlier one, so the name does
                    // not clash.
                    MenuItem mi2 = new MenuItem("Plus ...");
                    cm.MenuItems.Add(mi2);
                    MenuItem mi20 = new MenuItem("Ajouter");
                    mi20.Click += (s, args) =>
                    {
                        AjouterSubscription();
                    };
                    mi2.MenuItems.Add(mi20);
                }

            FIN:
                if (cm.MenuItems.Count > 0)
                {
                    cm.Show(lvSubscriptions, new Point(e.X, e.Y));
                }
            }
        }
        /// <summary>
        /// Opens afBusSubscription for the current student as a dialog owned by this form. It
        /// passes a factory lambda instead of an instance, along with PeuplerLvSubscriptions as the
        /// callback.
        /// </summary>
        private void AjouterSubscription()
        {
            HelperUtility.OFH.OpenShowDialogForm<afBusSubscription>(this, PeuplerLvSubscriptions, () => new afBusSubscription(_student));
        }
        private void ImprimerSubscriptions()
        {
        }
        /// <summary>
        /// Refresh goes through this one method, so the menu entry and the button share the same
        /// path.
        /// </summary>
        private void ActualiserSubscription()
        {
            PeuplerLvSubscriptions();
        }
        /// <summary>
        /// Nothing is deleted here: the selected subscription is reloaded and handed to
        /// cfEndBusSubscription as a dialog. Only the first selected row is used, and no selection
        /// or an untagged row does nothing.
        /// </summary>
        private void SupprimerSubscription()
        {
            if (lvSubscriptions.SelectedItems.Count > 0)
            {
                var lvi = lvSubscriptions.SelectedItems[0];
                // Tag holds the id as an object, so it goes through ToString and TryParse. The
                // placeholder row's null Tag fails this test.
                if (lvi.Tag != null && long.TryParse(lvi.Tag.ToString(), out long idSubscription))
                {
                    // Reloading by id gives the dialog the stored record, not the values shown in
                    // the row.
                    var subscription = DbManager.GetBusSubscription(idSubscription);
                    if (subscription != null)
                    {
                        HelperUtility.OFH.OpenShowDialogForm<cfEndBusSubscription>(this, PeuplerLvSubscriptions,
                            () => new cfEndBusSubscription(subscription));
                    }
                    else
                    {
                        Helper.MsgBox("Souscription de ligne de bus introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // If the record no longer exists, the list is rebuilt after the error so
                        // the stale row disappears.
                        PeuplerLvSubscriptions();
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same lookup as SupprimerSubscription but opens ufBusSubscription as a dialog,
        /// with the same refresh callback.
        /// </summary>
        private void ModifierSubscription()
        {
            if (lvSubscriptions.SelectedItems.Count > 0)
            {
                var lvi = lvSubscriptions.SelectedItems[0];
                if (lvi.Tag != null && long.TryParse(lvi.Tag.ToString(), out long idSubscription))
                {
                    var subscription = DbManager.GetBusSubscription(idSubscription);
                    if (subscription != null)
                    {
                        HelperUtility.OFH.OpenShowDialogForm<ufBusSubscription>(this, PeuplerLvSubscriptions,
                            () => new ufBusSubscription(subscription));
                    }
                    else
                    {
                        Helper.MsgBox("Souscription de ligne de bus introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        PeuplerLvSubscriptions();
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same lookup, but opens vfBusSubscription with OpenShowForm, passing no owner
        /// and no refresh callback.
        /// </summary>
        private void AfficherDetailsSubscription()
        {
            if (lvSubscriptions.SelectedItems.Count > 0)
            {
                var lvi = lvSubscriptions.SelectedItems[0];
                if (lvi.Tag != null && long.TryParse(lvi.Tag.ToString(), out long idSubscription))
                {
                    var subscription = DbManager.GetBusSubscription(idSubscription);
                    if (subscription != null)
                    {
                        HelperUtility.OFH.OpenShowForm<vfBusSubscription>(() => new vfBusSubscription(subscription));
                    }
                    else
                    {
                        Helper.MsgBox("Souscription de ligne de bus introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        PeuplerLvSubscriptions();
                    }
                }
            }
        }
        /// <summary>
        /// These buttons and the double-click handler call the same action methods as the context
        /// menu, so every entry point behaves the same way.
        /// </summary>
        private void pbDetailsSubscription_Click(object sender, EventArgs e)
        {
            AfficherDetailsSubscription();
        }
        private void pbRefreshSubscriptions_Click(object sender, EventArgs e)
        {
            ActualiserSubscription();
        }
        private void pbAddSubscription_Click(object sender, EventArgs e)
        {
            AjouterSubscription();
        }
        private void pbEditSubscription_Click(object sender, EventArgs e)
        {
            ModifierSubscription();
        }
        private void pbDeleteSubscription_Click(object sender, EventArgs e)
        {
            SupprimerSubscription();
        }
        private void pbPrintSubscriptions_Click(object sender, EventArgs e)
        {
            ImprimerSubscriptions();
        }
        private void lvSubscriptions_DoubleClick(object sender, EventArgs e)
        {
            AfficherDetailsSubscription();
        }




        /// <summary>
        /// Loading the library section consists solely of rebuilding the book-issue list.
        /// </summary>
        private void ChargerBibliotheque()
        {
            PeuplerLvIssues();
        }
        /// <summary>
        /// Rebuilds the issue list filtered by student, the two masked date boxes and the
        /// not-returned checkbox. Each row's Tag holds the issue id.
        /// </summary>
        private void PeuplerLvIssues()
        {
            DateTime? startPeriod = null;
            DateTime? endPeriod = null;

            // Only complete text in the exact day/month/four-digit-year layout parses. Partial
            // input leaves the bound null, and the query receives null for that side. With a null
            // provider, the "/" in the format matches the current culture's date separator.
            if (DateTime.TryParseExact(mtbStartDate.Text, "dd/MM/yyyy", null, System.Globalization.DateTimeStyles.None, out DateTime tmpStartP))
            {
                startPeriod = tmpStartP;
            }
            if (DateTime.TryParseExact(mtbEndDate.Text, "dd/MM/yyyy", null, System.Globalization.DateTimeStyles.None, out DateTime tmpEndP))
            {
                endPeriod = tmpEndP;
            }

            // The checkbox state is passed to the query's notReturned filter.
            var dejaRendu = cbNotReturned.Checked;
            var mouvements = DbManager.GetIssueBooks(studentId: _student.id, startPeriod: startPeriod, endPeriod: endPeriod, notReturned: dejaRendu);
            lvIssueBooks.Items.Clear();
            if (mouvements.Count > 0)
            {
                int i = 0;
                lvIssueBooks.BeginUpdate();
                foreach (var mouvement in mouvements)
                {
                    i++;

                    // The return date, observation and expected date each show "---" when missing
                    // or blank, so no cell is empty.
                    var rendu = "---";
                    if (mouvement.actualReturnDate != null)
                    {
                        // "d" is the current culture's short date pattern. The issue date below
                        // uses "g", which adds the short time.
                        rendu = ((DateTime)mouvement.actualReturnDate).ToString("d");
                    }

                    var observation = "---";
                    if (!string.IsNullOrWhiteSpace(mouvement.observation))
                    {
                        observation = mouvement.observation;
                    }

                    var prevu = "---";
                    if (mouvement.expectedReturnDate != null)
                    {
                        prevu = ((DateTime)mouvement.expectedReturnDate).ToString("d");
                    }

                    lvIssueBooks.Items.Add(new ListViewItem(new[] { i.ToString(), mouvement.Book.title,
                        mouvement.issueDate.ToString("g"), prevu, rendu, observation }) { Tag = mouvement.id });
                }
                lvIssueBooks.EndUpdate();
            }
            else
            {
                // Six dashes to match the six columns. The row has no Tag.
                lvIssueBooks.Items.Add(new ListViewItem(new string[] { "0", "---", "---", "---", "---", "---" }));
            }
        }



        /// <summary>
        /// Re-queries on each text change, so typing runs one query per keystroke, and incomplete
        /// dates count as no bound until they parse.
        /// </summary>
        private void PeriodsNUDs_TextChanged(object sender, EventArgs e)
        {
            PeuplerLvIssues();
        }
        private void cbNotReturned_CheckedChanged(object sender, EventArgs e)
        {
            PeuplerLvIssues();
        }
        private void pbRefreshIssues_Click(object sender, EventArgs e)
        {
            PeuplerLvIssues();
        }
        private void pbDetails_Click(object sender, EventArgs e)
        {
            AfficherDetailsIssueBook();
        }
        /// <summary>
        /// Opens ufIssueBook with a second argument of true through OpenShowForm, with no callback.
        /// ModifierIssueBook opens the same form with false, as a dialog with a refresh callback.
        /// </summary>
        private void AfficherDetailsIssueBook()
        {
            if (lvIssueBooks.SelectedItems.Count > 0)
            {
                var lvi = lvIssueBooks.SelectedItems[0];
                if (lvi.Tag != null && long.TryParse(lvi.Tag.ToString(), out long idIssueBook))
                {
                    var issueBook = DbManager.GetIssueBook(idIssueBook);
                    if (issueBook != null)
                    {
                        HelperUtility.OFH.OpenShowForm<ufIssueBook>(() => new ufIssueBook(issueBook, true));
                    }
                    else
                    {
                        Helper.MsgBox("Mouvement de livre introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        PeuplerLvIssues();
                    }
                }
            }
        }
        private void pbUpdate_Click(object sender, EventArgs e)
        {
            ModifierIssueBook();
        }
        /// <summary>
        /// Unlike the subscription actions, this one shows an error when no row is selected. A
        /// selected but untagged row still does nothing.
        /// </summary>
        private void ModifierIssueBook()
        {
            if (lvIssueBooks.SelectedItems.Count > 0)
            {
                var lvi = lvIssueBooks.SelectedItems[0];
                if (lvi.Tag != null && long.TryParse(lvi.Tag.ToString(), out long idIssueBook))
                {
                    var issueBook = DbManager.GetIssueBook(idIssueBook);
                    if (issueBook != null)
                    {
                        HelperUtility.OFH.OpenShowDialogForm<ufIssueBook>(this, PeuplerLvIssues, () => new ufIssueBook(issueBook, false));
                    }
                    else
                    {
                        Helper.MsgBox("Mouvement de livre introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        PeuplerLvIssues();
                    }
                }
            }
            else
            {
                Helper.MsgBox("Veuillez choisir un mouvement de livre à modifier.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void pbAdd_Click(object sender, EventArgs e)
        {
            AjouterIssueBook();
        }
        /// <summary>
        /// Opens afIssueBook for the current student as a dialog, with PeuplerLvIssues as the
        /// callback.
        /// </summary>
        private void AjouterIssueBook()
        {
            HelperUtility.OFH.OpenShowDialogForm<afIssueBook>(this, PeuplerLvIssues, () => new afIssueBook(_student));
        }
        private void pbDelete_Click(object sender, EventArgs e)
        {
            SupprimerIssueBook();
        }
        /// <summary>
        /// Deletes by the parsed id after a Yes/No confirmation, without reloading the record
        /// first. On success it confirms and rebuilds the list; when DeleteIssueBook returns false,
        /// nothing more happens here.
        /// </summary>
        private void SupprimerIssueBook()
        {
            if (lvIssueBooks.SelectedItems.Count > 0)
            {
                var lvi = lvIssueBooks.SelectedItems[0];
                if (lvi.Tag != null && long.TryParse(lvi.Tag.ToString(), out long idIssueBook))
                {
                    // Any result other than Yes returns before the database is touched.
                    if (Helper.MsgBox("Voulez-vous vraiment supprimer ce mouvement de livre ? " +
                        "Cette action est irreversible !", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        != DialogResult.Yes)
                    {
                        return;
                    }

                    if (DbManager.DeleteIssueBook(idIssueBook))
                    {
                        Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        PeuplerLvIssues();
                    }
                }
            }
            else
            {
                Helper.MsgBox("Veuillez choisir un mouvement de livre à supprimer.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Follows the same pattern as the subscription menu. A tagged row gets details plus a
        /// "Plus" submenu with edit and delete; blank space with nothing selected gets refresh and
        /// add at the top level.
        /// </summary>
        private void lvIssueBooks_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu cm = new ContextMenu();
                if (lvIssueBooks.FocusedItem != null)
                {
                    if (lvIssueBooks.FocusedItem.Bounds.Contains(e.Location))
                    {
                        if (lvIssueBooks.FocusedItem.Tag != null)
                        {
                            MenuItem mi = new MenuItem("Afficher détails");
                            mi.Click += (s, args) =>
                            {
                                AfficherDetailsIssueBook();
                            };
                            cm.MenuItems.Add(mi);

                            MenuItem mi1 = new MenuItem("Plus");
                            cm.MenuItems.Add(mi1);
                            MenuItem mi10 = new MenuItem("Modifier");
                            mi10.Click += (s, args) =>
                            {
                                ModifierIssueBook();
                            };
                            mi1.MenuItems.Add(mi10);
                            MenuItem mi11 = new MenuItem("Supprimer");
                            mi11.Click += (s, args) =>
                            {
                                SupprimerIssueBook();
                            };
                            mi1.MenuItems.Add(mi11);

                            goto FIN;
                        }
                    }
                }

                if (lvIssueBooks.SelectedItems.Count == 0)
                {
                    MenuItem mi0 = new MenuItem("Actualiser");
                    mi0.Click += (s, args) =>
                    {
                        PeuplerLvIssues();
                    };
                    cm.MenuItems.Add(mi0);

                    MenuItem mi3 = new MenuItem("Ajouter");
                    mi3.Click += (s, args) =>
                    {
                        AjouterIssueBook();
                    };
                    cm.MenuItems.Add(mi3);
                }

            FIN:
                if (cm.MenuItems.Count > 0)
                {
                    cm.Show(lvIssueBooks, new Point(e.X, e.Y));
                }
            }
        }
        private void lvIssueBooks_DoubleClick(object sender, EventArgs e)
        {
            AfficherDetailsIssueBook();
        }



        /// <summary>
        /// Delegates to AfficherDetailsInscription.
        /// </summary>
        private void pbDetailEnrollment_Click(object sender, EventArgs e)
        {
            AfficherDetailsInscription();
        }

        /// <summary>
        /// Disposes the designer's component container only when called with disposing true and the
        /// container exists, then lets Form finish its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
