/*
 * Carries the WeChat authorization code to exchange, and Required rejects a null or empty value.
 */
using System.ComponentModel.DataAnnotations;

namespace Priritix.Models.ViewModels
{
    public class ExchangeWeChatCodeViewModel
    {
        [Display(Name = "微信授权代码")]
        [Required]
        public string Code { get; set; }
    }
}
