/*
 * Holds one evaluation question as editable grid values. Rows built from raw values have a null
 * Code, while rows built from a stored question copy its fields and its code.
 */
using Shared.DataAccess.Entity;

namespace Shared.Business.DTO
{
    /// <summary>
    /// Editable grid row of an evaluation's question; Code is empty for a question not yet saved.
    /// </summary>
    public class TeachingCourseEvaluationQuestionDTO
    {
        public string Code { get; set; }
        public int QuestionNo { get; set; }
        public double Points { get; set; }
        public string QuestionText { get; set; }
        public string QuestionAnswer { get; set; }
        public TeachingCourseEvaluationQuestionDTO(int questionNo, double points, string questionText, string questionAnswer)
        {
            QuestionNo = questionNo;
            Points = points;
            QuestionText = questionText;
            QuestionAnswer = questionAnswer;
        }
        /// <summary>
        /// Chains to the value constructor first and then sets Code, so the code is what tells a
        /// stored question apart from a new one.
        /// </summary>
        public TeachingCourseEvaluationQuestionDTO(TeachingCourseEvaluationQuestion question) : this(question.questionNo, question.points, question.questionText, question.questionAnswer)
        {
            Code = question.code;
        }
    }
}
