/*
 * Drives the boarding bed screen through creating, listing, editing and deleting a bed, and checks
 * that a bed without a number is refused. After each button press the test reads the database with
 * Rows to confirm the stored state. Each test makes its own dormitory and rooms with Bo's helpers
 * and names them with a BO-BED code of their own, so the rows it looks up are its own.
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
    /// xUnit runs the test classes of one collection one after another, so tests sharing the
    /// database never run at the same time.
    /// </summary>
    [Collection("db")]
    public class BedTests
    {
        [Fact]
        public void Bed_IsCreatedListedByDormitoryAndRoomUpdatedAndDeleted()
        {
            var dormitory = Dormitory("BO-BED");
            var room = Room("BO-BED-1", dormitory);
            // A second room of the same dormitory is left empty, so the room filter can be seen to
            // leave the bed out.
            var otherRoom = Room("BO-BED-2", dormitory);
            using var screen = Show(new fBoardingBed());

            screen.Press("btnNewOffense1");
            screen.Get<ComboBox>("cbDormitory").Choose(dormitory);
            screen.Get<ComboBox>("cbDormitoryRoom").Choose(room);
            screen.Get<TextBox>("tbBedNo").Text = "BO-L1";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidate"));
            var bed = Rows<BoardingBed>(x => x.bedNo == "BO-L1").Single();
            Assert.Equal(room.id, bed.roomId);

            var grid = screen.Get<DataGridView>("dgvItems");
            screen.Tab("tpDataClass");
            // The list is filtered by dormitory and then room. The empty room must give an empty
            // grid, and the bed's own room must list exactly that one bed.
            screen.Get<ComboBox>("cbDormitoryData").Choose(dormitory);
            screen.Get<ComboBox>("cbDormitoryRoomData").Choose(otherRoom);
            screen.Press("btnLoadData");
            Assert.Empty(grid.Items<BoardingBed>());
            screen.Get<ComboBox>("cbDormitoryRoomData").Choose(room);
            screen.Press("btnLoadData");
            Assert.Equal(new[] { bed.id }, grid.Items<BoardingBed>().Select(x => x.id));

            // Selecting the row and pressing btnDetailInfraction loads the bed back into the form,
            // and the room combo must show its saved room before the number is changed.
            grid.Select(x => ((BoardingBed)x).id == bed.id);
            screen.Press("btnDetailInfraction");
            Assert.Equal(room, screen.Get<ComboBox>("cbDormitoryRoom").SelectedItem);
            screen.Get<TextBox>("tbBedNo").Text = "BO-L1bis";
            screen.Press("btnValidate");
            Assert.Equal("BO-L1bis", Rows<BoardingBed>(x => x.id == bed.id).Single().bedNo);

            screen.Tab("tpDataClass");
            grid.Select(x => ((BoardingBed)x).id == bed.id);
            screen.Press("btnDetailInfraction");
            // Deleting asks for confirmation and Press answers Yes. The success text is checked
            // with Contains, not Equal, and the row must then be gone.
            Assert.Contains("Lit supprimé avec succès.", screen.Press("btnDeleteOffense", DialogResult.Yes));
            Assert.Empty(Rows<BoardingBed>(x => x.id == bed.id));
        }

        [Fact]
        public void Bed_WithoutNumber_IsRefused()
        {
            using var screen = Show(new fBoardingBed());
            screen.Press("btnNewOffense1");
            // The bed gets a location but no number. Validation must refuse it with the number
            // message, and no row with that location may be stored.
            screen.Get<TextBox>("tbLocation").Text = "BO-NONUMBER";
            Assert.Equal(new[] { "Numéro de lit incorrect." }, screen.Press("btnValidate"));
            Assert.Empty(Rows<BoardingBed>(x => x.location == "BO-NONUMBER"));
        }
    }
}
