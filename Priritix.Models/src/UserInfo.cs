/*
 * Extends the public user record with a login name and phone, and adds a name match to the
 * identity checks.
 */
using Priritix.Models;

namespace Priritix.Models
{
    public class UserInfo:UserPublicInfo
    {
        public string UserName { get; set; }

        public string PhoneNumber { get; set; }

        /// <summary>
        /// True when the base id or external id check matches, or when this UserName is non-null
        /// and equal to userName.
        /// </summary>
        public bool IsSameUser(int? userId, string externalUserId, string userName)
        {
            return IsSameUser(userId, externalUserId) || this.UserName != null && this.UserName == userName;
        }

        public bool IsSameUser(UserInfo userInfo) {
            return IsSameUser(userInfo.UserId, userInfo.ExternalUserId, userInfo.UserName);
        }
    }
}
