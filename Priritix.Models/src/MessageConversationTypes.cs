/*
 * Conversation kinds, numbered from 0: site letter, complaint or suggestion, and course.
 */
using System.ComponentModel.DataAnnotations;

namespace Priritix.Models
{
    /// <summary>
    /// 消息会话类型
    /// </summary>
    public enum MessageConversationTypes
    {
        [Display(Name = "站内信")]
        SiteLetter,
        [Display(Name = "投诉建议")]
        Complaint,
        [Display(Name = "课程")]
        Course
    }
}
