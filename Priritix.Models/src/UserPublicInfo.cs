/*
 * Public user fields plus an identity test that matches on the numeric id first and falls back to
 * the external id.
 */
namespace Priritix.Models
{
    public class UserPublicInfo
    {
        public int? UserId { get; set; }

        public string Name { get; set; }

        public string Avatar { get; set; }

        public string ExternalUserId { get; set; }

        public string ExternalUserType { get; set; }

        /// <summary>
        /// Example: with UserId null and ExternalUserId "w1", passing (5, "w1") returns true, and
        /// if both arguments are null it returns false at once.
        /// </summary>
        public bool IsSameUser(int? userId, string externalUserId)
        {
            if (!userId.HasValue && null == externalUserId)
            {
                return false;
            }
            if (this.UserId.HasValue && this.UserId == userId)
            {
                return true;
            }
            if (!string.IsNullOrEmpty(this.ExternalUserId))
            {
                return this.ExternalUserId == externalUserId;
            }
            return false;
        }

        public bool IsSameUser(UserPublicInfo userPublicInfo)
        {
            return IsSameUser(userPublicInfo.UserId, userPublicInfo.ExternalUserId);
        }
    }
}
