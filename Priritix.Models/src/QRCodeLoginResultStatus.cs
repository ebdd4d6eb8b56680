/*
 * QR login states, although Status in QRCodeLoginResult is a string, not this enum.
 */
using System.ComponentModel.DataAnnotations;

namespace Priritix.Models
{
    public enum QRCodeLoginResultStatus
    {
        [Display(Name="无效")]
        Invalid,
        [Display(Name="已过期")]
        Expired,
        [Display(Name="已授权")]
        Authorized
    }
}
