/*
 * Plain data holder carrying an account's numeric id, names, avatar and phone number.
 */
namespace Priritix.Models
{
    public class AccountInfo
    {
        public int UserId { get; set; }

        public string UserName { get; set; }

        public string Avatar { get; set; }

        public string NickName { get; set; }

        public string PhoneNumber { get; set; }
    }
}
