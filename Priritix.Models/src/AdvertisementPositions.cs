/*
 * Holds one advertisement position constant, equal in value to AdvertisementPageNames.OnlineClass.
 */
namespace Priritix.Models
{
    public class AdvertisementPositions
    {
        public const string OnlineClass= "网络课堂";
    }
}
