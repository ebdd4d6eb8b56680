/*
 * Choices for scoring an incomplete multiple-choice answer: per chosen option, a fixed base score,
 * or zero.
 */
using System.ComponentModel.DataAnnotations;

namespace Priritix.Models
{
    /// <summary>
    /// 多选题扣分办法
    /// </summary>
    public enum MultipleChoiceDeductScoreMethods
    {
        [Display(Name ="已选项得分")]
        BaseScoreEvery,
        [Display(Name = "固定基本分")]
        BaseScoreOnly,
        [Display(Name = "少选0分")]
        Zero
    }
}
