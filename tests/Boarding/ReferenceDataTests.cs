/*
 * Tests that boarding reference-data screens can save, list, update and delete items, and that
 * they refuse invalid input. Each test fills the screen's text boxes and presses its buttons. It
 * compares the message-box texts that pressing returns, then reads the stored rows and the
 * screen's grid. Distinct names such as "bo_open" keep each test's rows apart in the shared
 * database.
 */
using System.Linq;
using System.Windows.Forms;
using Shared.DataAccess.Entity;
using Solrerex.Boarding.View.UC;
using Xunit;
using static Tests.Boarding.Bo;
using static Tests.Transport.Tr;
using static Tests.Ui;

namespace Tests.Boarding
{
    /// <summary>
    /// Membership in the xUnit "db" collection makes these tests run one at a time with the other
    /// classes of that collection, not in parallel with them.
    /// </summary>
    [Collection("db")]
    public class ReferenceDataTests
    {
        [Fact]
        public void DormitoryStatus_IsCreatedListedUpdatedAndDeleted()
        {
            // The screen is disposed when the test ends, even if an assertion fails first.
            using var screen = Show(new fDormitoryStatuse());
            screen.Get<TextBox>("tbName").Text = "bo_open";
            screen.Get<TextBox>("tbTitle").Text = "BO Ouvert";
            // Exactly one message is expected, the success text, so any extra warning box fails
            // the test.
            Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidate"));
            // Single fails if saving wrote no row or more than one row with this name.
            var status = Rows<DormitoryStatuse>(x => x.name == "bo_open").Single();
            var grid = screen.Get<DataGridView>("dgvItems");
            Assert.Contains(status.id, grid.Items<DormitoryStatuse>().Select(x => x.id));

            // The saved status must be the selected grid row before btnDetail, so that the detail
            // loads it into the editor fields; only the title is then changed.
            grid.Select(x => ((DormitoryStatuse)x).id == status.id);
            screen.Press("btnDetail");
            screen.Get<TextBox>("tbTitle").Text = "BO Ouvert à tous";
            screen.Press("btnValidate");
            // Reading back by the same id shows that the update changed the existing row rather
            // than adding another.
            Assert.Equal("BO Ouvert à tous", Rows<DormitoryStatuse>(x => x.id == status.id).Single().title);

            grid.Select(x => ((DormitoryStatuse)x).id == status.id);
            screen.Press("btnDetail");
            // The Yes answer goes to the box the delete button opens; Contains lets the returned
            // texts include others besides the success message.
            Assert.Contains("Opération de suppression effectuée avec succès.", screen.Press("btnDelete", DialogResult.Yes));
            Assert.Empty(Rows<DormitoryStatuse>(x => x.id == status.id));
        }

        [Fact]
        public void DormitoryStatus_WithoutTitle_IsRefused()
        {
            using var screen = Show(new fDormitoryStatuse());
            screen.Get<TextBox>("tbName").Text = "bo_untitled";
            // With only the name filled, the screen refuses with this message.
            Assert.Equal(new[] { "Nom normalisé invalide." }, screen.Press("btnValidate"));
            // The refusal must leave nothing stored under the name.
            Assert.Empty(Rows<DormitoryStatuse>(x => x.name == "bo_untitled"));
        }

        [Fact]
        public void OtherReferenceData_AreCreatedThroughTheirScreensAndListed()
        {
            // Each call passes its own name selector, because each screen binds a different entity
            // type T.
            Create(new fDormitoryType(), "bo_type", x => x.name);
            Create(new fDormitoryRoomStatuse(), "bo_room_status", x => x.name);
            Create(new fBoardingGender(), "bo_gender", x => x.name);
            Create(new fBoardingAffectationType(), "bo_affectation_type", x => x.name);
        }

        /// <summary>Saves an item through the screen (its controls sit in the shared base class) and finds it in the grid.</summary>
        private static void Create<T>(fBoardingReferenceData<T> screen, string name, System.Func<T, string> nameOf) where T : class, new()
        {
            using (Show(screen))
            {
                // Searching all child controls (the true argument) reaches controls nested in
                // containers; Single fails when a name is missing or duplicated.
                Control Find(string control) => screen.Controls.Find(control, true).Single();
                Find("tbName").Text = name;
                Find("tbTitle").Text = "BO " + name;
                Assert.Equal(new[] { "Opération effectuée avec succès." }, MessageBoxes.Answer(() => ((Button)Find("btnValidate")).PerformClick()));
                // Exactly one grid item of type T must carry the new name after the save.
                Assert.Single(((DataGridView)Find("dgvItems")).Items<T>(), x => nameOf(x) == name);
            }
        }
    }
}
