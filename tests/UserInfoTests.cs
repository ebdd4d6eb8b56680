/*
 * Tests IsSameUser matching. The user id is tried first and the external id second, and UserInfo
 * adds a user-name check after both ids.
 */
using Priritix.Models;
using Xunit;

namespace Tests
{
    public class UserInfoTests
    {
        [Fact]
        public void IsSameUser_MatchesByIdThenExternalId()
        {
            var user = new UserPublicInfo { UserId = 1, ExternalUserId = "wx1" };

            Assert.True(user.IsSameUser(new UserPublicInfo { UserId = 1, ExternalUserId = "other" }));
            Assert.True(user.IsSameUser(2, "wx1"));
            Assert.False(user.IsSameUser(2, "other"));
            // Two null arguments never count as a match.
            Assert.False(user.IsSameUser(null, null));
        }

        [Fact]
        public void IsSameUser_EmptyOwnExternalIdNeverMatches()
        {
            var user = new UserPublicInfo { UserId = 1, ExternalUserId = "" };

            // An empty or null external id on the user itself never matches, not even against an
            // empty value.
            Assert.False(user.IsSameUser(2, ""));
            Assert.False(new UserPublicInfo().IsSameUser(2, null));
        }

        [Fact]
        public void UserInfoIsSameUser_TriesUserNameAfterIds()
        {
            var user = new UserInfo { UserId = 1, UserName = "alice" };

            Assert.True(user.IsSameUser(new UserInfo { UserId = 2, UserName = "alice" }));
            // The ids match, so the different name does not matter.
            Assert.True(user.IsSameUser(1, null, "bob"));
            Assert.True(user.IsSameUser(null, null, "alice"));
            Assert.False(user.IsSameUser(2, null, "bob"));
            // Two default users share only empty fields, and those do not make them the same user.
            Assert.False(new UserInfo().IsSameUser(new UserInfo()));
        }
    }
}
