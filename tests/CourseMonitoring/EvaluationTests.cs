/*
 * Tests the evaluation screens: creating and editing an evaluation and its questions, refusing an
 * evaluation with no questions, entering student points, and ranking students for awards. Some
 * tests go through the list form and the wizard it opens; others write evaluations and results
 * straight through DbManager to set up later screens. Each test uses its own year, class, teaching
 * course and period, so Single finds only its rows. Assertions check the stored rows, the message
 * texts returned by Press and the grids.
 */
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CysaNo;
using Shared.Business.DTO;
using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.CourseMonitoring.View.UC;
using Solrerex.CourseMonitoring.View.Wizard;
using Xunit;
using static Tests.CourseMonitoring.Cm;
using static Tests.Ui;

namespace Tests.CourseMonitoring
{
    [Collection("db")]
    public class EvaluationTests
    {
        /// <summary>
        /// Switches to the question tab (index 1) and fills number, points, text and an answer
        /// built from the text. Pressing btnValidateQuestion then adds the question to the wizard's
        /// list.
        /// </summary>
        private static void AddQuestion(Form wf, int no, decimal points, string text)
        {
            wf.Get<TabControl>("tcQuestion").SelectedIndex = 1;
            wf.Get<SellaraNumericUpDown>("nudQuestionNo").Value = no;
            wf.Get<SellaraNumericUpDown>("nudQuestionPoints").Value = points;
            wf.Get<TextBox>("tbQuestionText").Text = text;
            wf.Get<TextBox>("tbQuestionAnswer").Text = "Réponse " + text;
            wf.Press("btnValidateQuestion");
        }

        /// <summary>
        /// Writes a homework evaluation titled "Devoir" directly, with the total as the sum of the
        /// question points: (1, 10) and (2, 10) give 20. The question texts are "Q" plus the
        /// number.
        /// </summary>
        private static TeachingCourseEvaluation StoredEvaluation(TeachingCourse tc, SchoolYearEvaluationPeriod period, params (int no, double points)[] questions)
        {
            var dtos = new BindingList<TeachingCourseEvaluationQuestionDTO>(questions.Select(q => new TeachingCourseEvaluationQuestionDTO(q.no, q.points, "Q" + q.no, "R")).ToList());
            Assert.True(DbManager.UpdateTeachingCourseEvaluation(tc.id, "Devoir", period.id, Now, TeachingCourseEvaluationType.Homework, questions.Sum(q => q.points), "", dtos, null));
            // Single assumes the teaching course has only this one evaluation.
            return DbManager.GetTeachingCourseEvaluations().Single(x => x.teachingCourseId == tc.id);
        }

        [Fact]
        public void Evaluation_IsCreatedWithItsQuestionsFromTheList()
        {
            var year = Year(2031);
            var schoolClass = SchoolClass("ev1");
            var tc = Teaching("EV-Physique", schoolClass, year);
            var period = Period("EV-P1", schoolClass, year);
            using var list = Show(new fTeachingCourseEvaluation());
            list.Pick<SchoolYear>("cbSchoolYear", x => x.id == year.id);
            list.Pick<SchoolClass>("cbSchoolClass", x => x.id == schoolClass.id);
            list.Pick<TeachingCourse>("cbTeachingCourse", x => x.id == tc.id);
            // btnNew opens the wizard for the teaching course picked above.
            list.Press("btnNew");

            var wf = Opened<wfTeachingCourseEvaluation>();
            wf.Get<TextBox>("tbWording").Text = "Interrogation 1";
            wf.Pick<SchoolYearEvaluationPeriod>("cbEvaluationPeriod", x => x.id == period.id);
            wf.Pick<DataRowView>("cbEvaluationType", x => x["value"] is TeachingCourseEvaluationType t && t == TeachingCourseEvaluationType.Quiz);
            // The total is 10 while the questions start at 4 + 6 + 1; after the edit and deletion
            // below they are 4 and 5.
            wf.Get<SellaraNumericUpDown>("nudTotalPoints").Value = 10;
            AddQuestion(wf, 1, 4, "Q1");
            AddQuestion(wf, 2, 6, "Q2");
            AddQuestion(wf, 3, 1, "Q3");
            var grid = wf.Get<DataGridView>("dgvQuestions");
            // The list tab is shown again before a question row is selected for the open and
            // delete buttons.
            wf.Get<TabControl>("tcQuestion").SelectedIndex = 0;
            grid.Select(x => ((TeachingCourseEvaluationQuestionDTO)x).QuestionNo == 2);
            wf.Press("btnOpenQuestion");
            // Question 2 is reopened and lowered from 6 to 5 points.
            wf.Get<SellaraNumericUpDown>("nudQuestionPoints").Value = 5;
            wf.Press("btnValidateQuestion");
            wf.Get<TabControl>("tcQuestion").SelectedIndex = 0;
            grid.Select(x => ((TeachingCourseEvaluationQuestionDTO)x).QuestionNo == 3);
            wf.Press("btnDeleteQuestion");
            Assert.Equal(new[] { "Opération effectuée avec succès." }, wf.Press("btnValidate"));

            var evaluation = Rows<TeachingCourseEvaluation>(x => x.teachingCourseId == tc.id).Single();
            // The Quiz type is stored as "quiz", and the total stays 10.
            Assert.Equal(("Interrogation 1", period.id, 10.0, "quiz"), (evaluation.wording, evaluation.evaluationPeriodId, evaluation.totalPoints, evaluation.evaluationType));
            // Only questions 1 and 2 remain, with 4 and 5 points, so both the edit and the
            // deletion of question 3 were saved.
            Assert.Equal(new[] { (1, 4.0), (2, 5.0) }, Rows<TeachingCourseEvaluationQuestion>(x => x.evaluationId == evaluation.id).OrderBy(x => x.questionNo).Select(x => (x.questionNo, x.points)));
            Assert.Contains(list.Get<DataGridView>("dgvItems").Items<TeachingCourseEvaluation>(), x => x.id == evaluation.id);
        }

        [Fact]
        public void Evaluation_IsEditedFromTheList()
        {
            var year = Year(2032);
            var schoolClass = SchoolClass("ev2");
            var tc = Teaching("EV-Chimie", schoolClass, year);
            // Both questions are worth 10; question 1's row is kept to check its id after the
            // edit.
            var stored = StoredEvaluation(tc, Period("EV-P2", schoolClass, year), (1, 10), (2, 10));
            var kept = Rows<TeachingCourseEvaluationQuestion>(x => x.evaluationId == stored.id && x.questionNo == 1).Single();
            using var list = Show(new fTeachingCourseEvaluation());
            list.Pick<SchoolYear>("cbSchoolYear", x => x.id == year.id);
            list.Pick<SchoolClass>("cbSchoolClass", x => x.id == schoolClass.id);
            // Generating lists the class's evaluations for the year without picking a teaching
            // course.
            list.Press("btnGenerate");
            list.Get<DataGridView>("dgvItems").Select(x => ((TeachingCourseEvaluation)x).id == stored.id);
            list.Press("btnOpen");

            var wf = Opened<wfTeachingCourseEvaluation>();
            // The wizard opens with both stored questions in its grid.
            Assert.Equal(2, wf.Get<DataGridView>("dgvQuestions").Rows.Count);
            wf.Get<TextBox>("tbWording").Text = "Devoir corrigé";
            wf.Get<DataGridView>("dgvQuestions").Select(x => ((TeachingCourseEvaluationQuestionDTO)x).QuestionNo == 2);
            wf.Press("btnDeleteQuestion");
            wf.Press("btnValidate");

            Assert.Equal("Devoir corrigé", Rows<TeachingCourseEvaluation>(x => x.id == stored.id).Single().wording);
            // Only question 1 remains, still under its original id, so it was kept rather than
            // rewritten.
            Assert.Equal(new[] { kept.id }, Rows<TeachingCourseEvaluationQuestion>(x => x.evaluationId == stored.id).Select(x => x.id));
        }

        [Fact]
        public void Evaluation_WithoutQuestions_IsRefused()
        {
            var year = Year(2033);
            var schoolClass = SchoolClass("ev3");
            var tc = Teaching("EV-Dessin", schoolClass, year);
            var period = Period("EV-P3", schoolClass, year);
            // The wizard is built directly on the teaching course loaded through DbManager,
            // without the list form.
            using var wf = Show(new wfTeachingCourseEvaluation(DbManager.GetTeachingCourse(tc.id)));
            wf.Pick<SchoolYearEvaluationPeriod>("cbEvaluationPeriod", x => x.id == period.id);
            // Any evaluation type is accepted here; only the empty question list matters.
            wf.Pick<DataRowView>("cbEvaluationType", x => x["value"] is TeachingCourseEvaluationType);
            wf.Get<SellaraNumericUpDown>("nudTotalPoints").Value = 10;

            // Validation is refused with the empty-list message, and no evaluation is stored.
            Assert.Equal(new[] { "Liste des questions d’évaluation vide." }, wf.Press("btnValidate"));
            Assert.Empty(Rows<TeachingCourseEvaluation>(x => x.teachingCourseId == tc.id));
        }

        [Fact]
        public void Cotation_SavesThePointsOfEachStudentAsAnswers()
        {
            var year = Year(2034);
            var schoolClass = SchoolClass("ev4");
            var student = Enrol("EV-Mukendi", schoolClass, year);
            var evaluation = StoredEvaluation(Teaching("EV-Histoire", schoolClass, year), Period("EV-P4", schoolClass, year), (1, 5), (2, 10));
            using var wf = Show(new wfTeachingCourseEvaluation(evaluation));
            wf.Press("btnCotation");
            var points = Opened<wfEvaluationCoursePoint>();
            // Points are edited in the grid's DataTable; the row is found by its long "StudentId",
            // and columns 2 and 3 hold questions 1 and 2.
            var row = ((DataTable)points.Get<DataGridView>("dgvItems").DataSource).Rows.Cast<DataRow>().Single(r => (long)r["StudentId"] == student.id);

            // 7 exceeds question 1's 5 points, so saving is refused with the student's name and
            // the question number, and no result is written.
            row[2] = 7.0;
            Assert.Equal(new[] { $"Points invalides : {row["Student"]}, question 1." }, points.Press("btnValidate"));
            Assert.Empty(Rows<TeachingCourseEvaluationResult>(x => x.evaluationId == evaluation.id));

            row[2] = 3.0;
            row[3] = 8.5;
            Assert.Equal(new[] { "Opération effectuée avec succès." }, points.Press("btnValidate"));
            var result = Rows<TeachingCourseEvaluationResult>(x => x.evaluationId == evaluation.id && x.studentId == student.id).Single();
            // The result totals the answers: 3 + 8.5 = 11.5, with one answer row per question.
            Assert.Equal(11.5, result.obtainedPoints);
            Assert.Equal(new[] { 3.0, 8.5 }, Rows<TeachingCourseEvaluationAnswer>(x => x.resultId == result.id).OrderBy(x => x.obtainedPoints).Select(x => x.obtainedPoints));
        }

        [Fact]
        public void SchoolAwards_RankTheStudentsOfTheClass()
        {
            var year = Year(2035);
            var schoolClass = SchoolClass("ev5");
            var first = Enrol("EV-Ilunga", schoolClass, year);
            var second = Enrol("EV-Tshala", schoolClass, year);
            var evaluation = StoredEvaluation(Teaching("EV-Géographie", schoolClass, year), Period("EV-P5", schoolClass, year), (1, 10));
            var question = Rows<TeachingCourseEvaluationQuestion>(x => x.evaluationId == evaluation.id).Single();
            // Results are written directly: 4 of 10 for the first pupil and 9 of 10 for the
            // second.
            DbManager.UpdateTeachingCourseEvaluationResults(evaluation.id, new() { [first.id] = new() { [question.id] = 4 }, [second.id] = new() { [question.id] = 9 } });

            using var form = Show(new wfSchoolAwards());
            form.Pick<SchoolYear>("cbSchoolYear", x => x.id == year.id);
            form.Pick<SchoolClass>("cbSchoolClass", x => x.id == schoolClass.id);
            form.Press("btnGenerate");

            // Ranking is by percentage: 9/10 gives 90 and rank 1, and 4/10 gives 40 and rank 2.
            Assert.Equal(new[] { (1, second.id, 90.0), (2, first.id, 40.0) }, form.Get<DataGridView>("dgvItems").Items<SchoolAwardsDTO>().Select(x => (x.Rank, x.Student.id, x.Percentage)));
            Assert.StartsWith("Élèves : 2", form.Get<Label>("lSummary").Text);
        }
    }
}
