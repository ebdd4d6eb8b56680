using System;
using System.ComponentModel.DataAnnotations;

namespace Priritix.Models.ViewModels
{
    /// <summary>
    /// DatabaseFile_Id is optional, so a text message is sent without a file id.
    /// </summary>
    public class SendMessageViewModel
    {
        /// <summary>
        /// 消息会话ID
        /// </summary>
        [Display(Name = "消息会话")]
        [Required]
        public int MessageConversation_Id { get; set; }

        /// <summary>
        /// 回复的消息ID
        /// </summary>
        [Display(Name = "回复消息")]
        public int? Message_Reply { get; set; }

        /// <summary>
        /// 消息体
        /// </summary>
        [Display(Name = "内容")]
        [Required]
        public string Message_Content { get; set; }

        /// <summary>
        /// 数据ID
        /// </summary>
        [Display(Name = "文件")]
        public Guid? DatabaseFile_Id { get; set; }

        /// <summary>
        /// 消息内容类型
        /// </summary>
        [Display(Name = "内容类型")]
        [Required]
        public MessageContentTypes Message_ContentType { get; set; }
    }
}
