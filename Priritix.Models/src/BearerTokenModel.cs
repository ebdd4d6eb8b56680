/*
 * Carries an OAuth-style token reply, and the nullable expires_in lets it be absent.
 */
namespace Priritix.Models
{
    public class BearerTokenModel
    {
        public string access_token { get; set; }

        public int? expires_in { get; set; }

        public string error { get; set; }
    }
}
