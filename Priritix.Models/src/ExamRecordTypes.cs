/*
 * Tells whether an exam record comes from a paper (Exam = 0) or from favorites (Favorite = 1).
 */
using System.ComponentModel.DataAnnotations;

namespace Priritix.Models
{
    public enum ExamRecordTypes
    {
        /// <summary>
        /// 试卷
        /// </summary>
        [Display(Name = "试卷")]
        Exam,

        /// <summary>
        /// 收藏
        /// </summary>
        [Display(Name = "收藏")]
        Favorite
    }
}
