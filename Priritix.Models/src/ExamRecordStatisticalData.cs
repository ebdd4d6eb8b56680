/*
 * Summary figures for one exam attempt: the total score, per-type scores and full marks, the time
 * spent, and counts of done, undone, correct and wrong items.
 */
using System.ComponentModel.DataAnnotations;

namespace Priritix.Models
{
    public class ExamRecordStatisticalData
    {
        [Display(Name = "得分")]
        public double Score { get; set; }
        /// <summary>
        /// The per-type score and full-mark fields are nullable, so the single and multiple choice
        /// figures can be absent, while Score defaults to 0.
        /// </summary>
        [Display(Name = "单选题得分")]
        public double? Score_SingleAnswer { get; set; }
        [Display(Name = "多选题得分")]
        public double? Score_MultipleAnswer { get; set; }
        [Display(Name = "单选题满分")]
        public double? FullScore_SingleAnswer { get; set; }
        [Display(Name = "多选题满分")]
        public double? FullScore_MultipleAnswer { get; set; }
        [Display(Name = "做题用时")]
        public int TimeCost { get; set; }
        [Display(Name = "已做题目")]
        public int Done { get; set; }
        [Display(Name = "未做题目")]
        public int Undone { get; set; }
        [Display(Name = "答对题目")]
        public int Correct { get; set; }
        [Display(Name = "答错题目")]
        public int Wrong { get; set; }
    }
}
