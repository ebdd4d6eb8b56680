/*
 * Outcome of a QR code login: status text plus a bearer token.
 */
namespace Priritix.Models
{
    public class QRCodeLoginResult
    {
        public string Status { get; set; }

        public BearerTokenModel BearerToken { get; set; }
    }
}
