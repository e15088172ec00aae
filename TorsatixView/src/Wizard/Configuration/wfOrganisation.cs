/*
 * A three-tab form for editing the owner school, the school group and the boarding, each loaded
 * from DbManager and written back through its own Update call when that tab's save button is
 * clicked. On load, a queued callback fills the country list, then the school tab, then the group
 * tab. The boarding tab is filled only the first time it is selected. Picking a school country
 * refills the province list. Logos live only in the picture boxes: they are chosen from a file or
 * cleared, and are turned into PNG bytes when saving.
 */
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Torsatix.View.Wizard.Configuration
{
    public partial class wfOrganisation : Form
    {
        /// <summary>
        /// Becomes true once LoadBoarding has run, so the boarding tab is filled at most once for
        /// each form instance.
        /// </summary>
        private bool _tpBoardingLoading;

        public wfOrganisation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads every school field, and of these requires only a non-empty name. A logo that fails
        /// to encode cancels the save before the name is checked.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            var schoolName = tbSchoolName.Text.Trim();
            var address = tbSchoolAddress.Text.Trim();
            var phoneNumber = tbPhoneNumber.Text.Trim();
            var geographicalCoordinates = tbMapData.Text.Trim();
            var schoolMotto = tbMotto.Text.Trim();
            var schoolSlogan = tbSlogan.Text.Trim();
            var accreditations = tbAccreditations.Text.Trim();
            var email = tbEmail.Text.Trim();
            DateTime? foundationDate = null;
            // "dd/MM/yyyy" matches the "00/00/0000" mask, so "25/12/2001" parses. An empty or
            // partly typed date fails and is sent as null rather than rejected.
            if (DateTime.TryParseExact(mtbFoundationDate.Text, "dd/MM/yyyy", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out DateTime parsedDate))
            {
                foundationDate = parsedDate;
            }
            // Text is read rather than SelectedItem, so a status typed in by hand is saved as well
            // as one picked from the preset list.
            var schoolStatus = cbSchoolStatus.Text.Trim();
            // A null country or province here means the selection was not an entity, and becomes a
            // null id in the update call.
            Country country = cbCountry.SelectedItem as Country;
            Province province = cbProvince.SelectedItem as Province;
            byte[] schoolLogoBytes = GetImageBytesFromPictureBox(pbSchoolLogo);
            // Null bytes with an image still shown means encoding failed and the error has already
            // been displayed, so the save stops here. Null bytes with an empty box means no logo
            // and the save goes on.
            if (schoolLogoBytes == null && pbSchoolLogo.Image != null) return;
            string msg = null;
            if (schoolName == string.Empty)
            {
                msg = "Veuillez saisir le nom de l'école.";
            }

            if (msg != null)
            {
                Helper.MsgBox(msg, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // A success message appears only when the update returns true. A false result shows
            // nothing from this form.
            if (DbManager.UpdateOwnerSchool(schoolName, country?.id, province?.id, address,
                accreditations, phoneNumber, email, foundationDate, schoolStatus, geographicalCoordinates, schoolLogoBytes, schoolMotto, schoolSlogan))
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Re-encodes the image as PNG whatever the source file format was. Returns null when there
        /// is no image, and also when encoding fails after the error has been shown. The saves tell
        /// the two apart by whether the picture box holds an image, and stop on a failure.
        /// </summary>
        private byte[] GetImageBytesFromPictureBox(PictureBox pbImage)
        {
            if (pbImage.Image != null)
            {
                try
                {
                    // Copying into a new Bitmap gives an image that can be saved as PNG whatever
                    // format it was loaded from. The using blocks dispose both the copy and the
                    // stream once the bytes have been taken.
                    using (var bitmap = new Bitmap(pbImage.Image))
                    using (var ms = new System.IO.MemoryStream())
                    {
                        bitmap.Save(ms, ImageFormat.Png);
                        return ms.ToArray();
                    }
                }
                catch (Exception ex)
                {
                    Helper.MsgBox("Erreur lors du traitement de l'image.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    ExceptionLogger.LogWithoutShow(ex);
                }
            }
            return null;
        }

        private void wfAppConfig_Load(object sender, EventArgs e)
        {
            // The loads are queued to run on the UI thread after the Load handler returns, instead
            // of running inside it. The order matters: countries must be bound before LoadSchool
            // selects the school's country among them.
            this.BeginInvoke((MethodInvoker)(() =>
            {
                LoadCbCountries();
                LoadSchool();
                LoadScholarGroup();
            }));
        }

        private void LoadCbCountries()
        {
            List<Country> Countries = DbManager.GetCountries();
            // A placeholder flagged IsNull is put at index 0 so the list can show "no country".
            // LoadSchool selects it when the school has none.
            Countries.Insert(0, new Country() { IsNull = true });
            // Binding the list moves the selection and so fires cbCountry_SelectedIndexChanged,
            // which fills the province list for the first entry.
            cbCountry.DataSource = Countries;
        }
        
        private void LoadCbProvinces()
        {
            // If the selected item is not a Country, a null id is passed. The same IsNull
            // placeholder is then put first, as for countries.
            List<Province> Provinces = DbManager.GetProvinces((cbCountry.SelectedItem as Country)?.id);
            Provinces.Insert(0, new Province() { IsNull = true });
            cbProvince.DataSource = Provinces;
        }

        private void LoadScholarGroup()
        {
            var ScholarGroup = DbManager.GetScholarGroup();
            if (ScholarGroup != null)
            {
                tbGroupName.Text = ScholarGroup.name;
                tbGroupHeadquarter.Text = ScholarGroup.headquarters;
                tbGroupPhoneNumber.Text = ScholarGroup.phoneNumber;
                tbGroupMotto.Text = ScholarGroup.groupMotto;
                tbGroupAccreditations.Text = ScholarGroup.accreditations;
                tbGroupDescription.Text = ScholarGroup.description;

                if (ScholarGroup.foundationDate != null)
                {
                    // Written back as dd/MM/yyyy, the same format the save parses. With no date
                    // stored, the box is left as it is, which is empty on first load.
                    mtbGroupFoundationDate.Text = ((DateTime)ScholarGroup.foundationDate).ToString("dd/MM/yyyy");
                }

                tbGroupStatus.Text = ScholarGroup.groupStatus;
                tbGroupEmail.Text = ScholarGroup.email;
                tbGroupSlogan.Text = ScholarGroup.groupSlogan;
                if (ScholarGroup.groupLogo != null && ScholarGroup.groupLogo.Length > 0)
                {
                    try
                    {
                        // The decoded image is copied into a new Bitmap so that it no longer
                        // depends on the stream, which is disposed at the end of the using block.
                        // Bad logo bytes are ignored and leave the picture box empty.
                        using (var ms = new System.IO.MemoryStream(ScholarGroup.groupLogo))
                        using (var img = System.Drawing.Image.FromStream(ms))
                        {
                            this.pbGroupLogo.Image = new Bitmap(img);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Fills the school tab from DbManager.GetSchool. Nothing is touched when no school is
        /// stored.
        /// </summary>
        private void LoadSchool()
        {
            var School = DbManager.GetSchool();
            if (School != null)
            {
                tbSchoolName.Text = School.name;
                tbSchoolAddress.Text = School.address;
                tbPhoneNumber.Text = School.phoneNumber;
                if (School.foundationDate != null)
                {
                    mtbFoundationDate.Text = ((DateTime)School.foundationDate).ToString("dd/MM/yyyy");
                }
                else
                {
                    mtbFoundationDate.Text = string.Empty;
                }

                tbMapData.Text = School.geographicalCoordinates;
                tbMotto.Text = School.schoolMotto;
                tbSlogan.Text = School.schoolSlogan;
                // Setting Text accepts a stored status that is not one of the preset items.
                cbSchoolStatus.Text = School.schoolStatus;
                // The country is set before the province because changing it reloads cbProvince.
                // Selecting the placeholder depends on it comparing equal to the one bound at
                // index 0.
                cbCountry.SelectedItem = School.Country ?? new Country { IsNull = true };
                cbProvince.SelectedItem = School.Province ?? new Province { IsNull = true };

                tbAccreditations.Text = School.accreditations;
                tbEmail.Text = School.email;
                if (School.schoolLogo != null && School.schoolLogo.Length > 0)
                {
                    try
                    {
                        using (var ms = new System.IO.MemoryStream(School.schoolLogo))
                        using (var img = System.Drawing.Image.FromStream(ms))
                        {
                            this.pbSchoolLogo.Image = new Bitmap(img);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
        }

        private void label15_Click(object sender, EventArgs e)
        {

        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the group with no required field. Only a logo that fails to encode stops the save,
        /// using the same rule as the school save.
        /// </summary>
        private void btnGroupSave_Click(object sender, EventArgs e)
        {
            string groupName = tbGroupName.Text.Trim();
            string groupHeadquarter = tbGroupHeadquarter.Text.Trim();
            string groupPhoneNumber = tbGroupPhoneNumber.Text.Trim();
            string groupMotto = tbGroupMotto.Text.Trim();
            string groupAccreditations = tbGroupAccreditations.Text.Trim();
            string groupDescription = tbGroupDescription.Text.Trim();
            DateTime? groupFoundationDate = null;
            if (DateTime.TryParseExact(mtbGroupFoundationDate.Text, "dd/MM/yyyy", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out DateTime parsedDate))
            {
                groupFoundationDate = parsedDate;
            }
            string groupStatus = tbGroupStatus.Text.Trim();
            string groupEmail = tbGroupEmail.Text.Trim();
            string groupSlogan = tbGroupSlogan.Text.Trim();
            byte[] groupLogoBytes = GetImageBytesFromPictureBox(pbGroupLogo);
            if (groupLogoBytes == null && pbGroupLogo.Image != null) return;

            if (DbManager.UpdateScholarGroup(groupName, groupHeadquarter, groupStatus, groupPhoneNumber, groupEmail, groupMotto, groupSlogan, groupAccreditations, groupDescription, groupFoundationDate, groupLogoBytes))
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Each country change, including the one caused by binding the list, rebinds cbProvince
        /// and so drops the current province selection.
        /// </summary>
        private void cbCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadCbProvinces();
        }

        private void btnGpImgChoose_Click(object sender, EventArgs e)
        {

        }

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        private void btnChooseBoardingLogo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The boarding save requires both a name and a logo. Because of the else-if, only the name
        /// message is shown when both are missing.
        /// </summary>
        private void btnValidateBoarding_Click(object sender, EventArgs e)
        {
            string boardingName = tbBoardingName.Text.Trim();
            string boardingAddress = tbBoardingAddress.Text.Trim();
            string boardingAccreditations = tbAccreditationsBoarding.Text.Trim();
            string boardingPhoneNumber = tbBoardingPhoneNumber.Text.Trim();
            string boardingEmail = tbBoardingEmail.Text.Trim();
            string boardingMotto = tbBoardingMoto.Text.Trim();
            string boardingSlogan = tbBoardingSlogan.Text.Trim();
            DateTime? boardingFoundationDate = null;
            if (DateTime.TryParseExact(mtbBoardingFoundationDate.Text, "dd/MM/yyyy", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out DateTime parsedDate))
            {
                boardingFoundationDate = parsedDate;
            }
            // Free text in the type combo is saved as typed, just like the school status.
            var boardingType = cbBoardingType.Text.Trim();
            Country boardingCountry = cbBoardingCountry.SelectedItem as Country;
            // cbBoardingSchool holds at most the owner school or its placeholder, so the id sent
            // here is that school's or the placeholder's.
            School boardingSchool = cbBoardingSchool.SelectedItem as School;
            int? boardingStudentsCapacity = null;
            try
            {
                // Convert.ToInt32 throws for values outside the int range. The catch then leaves
                // the capacity null, while every value inside the range is saved as is.
                boardingStudentsCapacity = Convert.ToInt32(nudStudentsCapacity.Value);
            }
            catch
            {
            }

            byte[] boardingLogoBytes = GetImageBytesFromPictureBox(pbBoardingLogo);
            // A failed logo encoding stops the save. An empty box instead falls through to the
            // "provide a logo" message below.
            if (boardingLogoBytes == null && pbBoardingLogo.Image != null) return;
            string msg = null;
            if (boardingName == string.Empty)
            {
                msg = "Veuillez saisir le nom de l'internat.";
            }
            else if (boardingLogoBytes == null)
            {
                msg = "Veuillez fournir le logo de l'internat.";
            }

            if (msg != null)
            {
                Helper.MsgBox(msg, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            if (DbManager.UpdateOwnerBoarding(boardingName, boardingCountry?.id, boardingAddress,
                boardingAccreditations, boardingPhoneNumber, boardingEmail, boardingFoundationDate, boardingType,
                boardingLogoBytes, boardingMotto, boardingSlogan, boardingSchool?.id, boardingStudentsCapacity))
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Selecting the first tab does nothing. The group tab does nothing either, since it was
        /// filled at load, and the handler stays attached until the boarding tab is reached.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabControl.SelectedIndex == 0) return;

            if ((object)this.tabControl.SelectedTab == (object)this.tpBoarding && !this._tpBoardingLoading)
            {
                // The first selection of the boarding tab runs LoadBoarding and sets the flag. The
                // handler then detaches itself, so later tab changes do not reload the boarding.
                this.LoadBoarding();
                this._tpBoardingLoading = true;
            }

            if (this._tpBoardingLoading) 
            {
                this.tabControl.SelectedIndexChanged -= tabControl_SelectedIndexChanged;
            }
        }

        private void LoadBoarding()
        {
            // The boarding tab has its own country list with the same IsNull placeholder at index
            // 0. It is separate from the school's list, and selecting a country here does not load
            // provinces.
            List<Country> Countries = DbManager.GetCountries();
            Countries.Insert(0, new Country() { IsNull = true });
            cbBoardingCountry.DataSource = Countries;

            School school = DbManager.GetSchool();

            List<Shared.DataAccess.Entity.School> schools = new List<Shared.DataAccess.Entity.School>();
            // Only the owner school, or a placeholder when none is stored, is offered. A boarding
            // can therefore be linked to no other school.
            schools.Add(school ?? new Shared.DataAccess.Entity.School() { IsNull = true });
            cbBoardingSchool.DataSource = schools;

            var Boarding = DbManager.GetBoarding();
            if (Boarding != null)
            {
                tbBoardingName.Text = Boarding.name;
                tbBoardingAddress.Text = Boarding.address;
                tbAccreditationsBoarding.Text = Boarding.accreditations;
                tbBoardingPhoneNumber.Text = Boarding.phoneNumber;
                tbBoardingEmail.Text = Boarding.email;
                tbBoardingMoto.Text = Boarding.boardingMotto;
                tbBoardingSlogan.Text = Boarding.boardingSlogan;

                cbBoardingCountry.SelectedItem = Boarding.Country ?? new Country { IsNull = true };
                cbBoardingSchool.SelectedItem = Boarding.School ?? new Shared.DataAccess.Entity.School { IsNull = true };
                cbBoardingType.Text = Boarding.boardingType;
                if (Boarding.foundationDate != null)
                {
                    mtbBoardingFoundationDate.Text = ((DateTime)Boarding.foundationDate).ToString("dd/MM/yyyy");
                }
                else
                {
                    mtbBoardingFoundationDate.Text = string.Empty;
                }

                // A stored null capacity is shown as 0, so saving without edits then sends 0
                // rather than null.
                nudStudentsCapacity.Value = Boarding.studentCapacity ?? 0;
                if (Boarding.boardingLogo != null && Boarding.boardingLogo.Length > 0)
                {
                    try
                    {
                        // As for the other logos, the decoded image is copied so the stream can be
                        // disposed, and decoding errors are ignored.
                        using (var ms = new System.IO.MemoryStream(Boarding.boardingLogo))
                        using (var img = System.Drawing.Image.FromStream(ms))
                        {
                            this.pbBoardingLogo.Image = new Bitmap(img);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void pbChooseLogoSchool_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG|All files (*.*)|*.*";
            // FilterIndex is one-based, so 1 selects the image-files filter rather than "All
            // files".
            openFileDialog.FilterIndex = 1;

            // The using block disposes the dialog whether or not a file was chosen.
            using (var dialog = openFileDialog)
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // A file that cannot be read as an image shows the error and leaves the
                        // current logo in place.
                        pbSchoolLogo.Image = new Bitmap(dialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Erreur lors du chargement de l'image : " + ex.Message);
                    }
                }
            }
        }

        private void pbDeleteLogoSchool_Click(object sender, EventArgs e)
        {
            // The image is disposed before the box is cleared. Saving afterwards sends null logo
            // bytes, because GetImageBytesFromPictureBox returns null for an empty box.
            pbSchoolLogo.Image?.Dispose();
            pbSchoolLogo.Image = null;
        }

        private void pbChooseLogoSchoolGroup_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG|All files (*.*)|*.*";
            openFileDialog.FilterIndex = 1;

            using (var dialog = openFileDialog)
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        pbGroupLogo.Image = new Bitmap(dialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Erreur lors du chargement de l'image : " + ex.Message);
                    }
                }
            }
        }

        private void pbDeleteLogoSchoolGroup_Click(object sender, EventArgs e)
        {
            pbGroupLogo.Image?.Dispose();
            pbGroupLogo.Image = null;
        }

        private void pbChooseBoardingLogo_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG|All files (*.*)|*.*";
            openFileDialog.FilterIndex = 1;

            using (var dialog = openFileDialog)
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        pbBoardingLogo.Image = new Bitmap(dialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Erreur lors du chargement de l'image : " + ex.Message);
                    }
                }
            }
        }

        private void pbDeleteBoardingLogo_Click(object sender, EventArgs e)
        {
            // With the box empty, the next boarding save stops on the "provide a logo" message.
            pbBoardingLogo.Image?.Dispose();
            pbBoardingLogo.Image = null;
        }
    }
}
