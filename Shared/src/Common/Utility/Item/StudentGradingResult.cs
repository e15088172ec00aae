/*
 * Holds one student's name, scores and comments keyed by an int per question, and a total.
 */
using System.Collections.Generic;

namespace Shared.Common.Utility.Item
{
    public class StudentGradingResult
    {
        public string StudentName { get; set; }
        public Dictionary<int, double> QuestionScores { get; set; }
        public Dictionary<int, string> QuestionComments { get; set; }
        public double TotalPoints { get; set; }
    }
}
