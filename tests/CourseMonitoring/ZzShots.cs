using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Xunit;
using static Tests.CourseMonitoring.Cm;

namespace Tests.CourseMonitoring
{
    [Collection("db")]
    public class ZzShots
    {
        static void Shot(Form f, string name)
        {
            f.StartPosition = FormStartPosition.Manual; f.Location = new System.Drawing.Point(0, 0);
            Show(f);
            for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            Process.Start("import", $"-window root /tmp/cmshots/{name}.png").WaitForExit();
            f.Close();
        }

        [Fact]
        public void Shots()
        {
            System.IO.Directory.CreateDirectory("/tmp/cmshots");
            var year = Year(2090);
            var sc = SchoolClass("zz");
            var tc = Teaching("ZZ-Maths", sc, year);
            Add(new CourseSchedulePeriod { code = "ZZ", startTime = TimeSpan.FromHours(8), endTime = TimeSpan.FromHours(9), isActive = true, createdAt = Now });
            var ts = new Solrerex.CourseMonitoring.View.UC.fTeachingSchedule();
            Show(ts); ts.Pick<SchoolYear>("cbSchoolYear", x => x.id == year.id); ts.Pick<SchoolClass>("cbSchoolClass", x => x.id == sc.id); ts.Press("btnGenerate"); ts.Get<DataGridView>("dgvItems").Rows.Cast<DataGridViewRow>().Last().Cells[2].Value = ((DataGridViewComboBoxColumn)ts.Get<DataGridView>("dgvItems").Columns[2]).Items[1];
            Shot(ts, "teachingschedule");
        }
    }
}
