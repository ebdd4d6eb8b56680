/*
 * Header and cookie names for the app session id, both sharing one value.
 */
namespace Priritix.Models
{
    public class SessionKeys
    {
        public const string Header = "AppSessionId";
        public const string Cookie = "AppSessionId";
    }
}
