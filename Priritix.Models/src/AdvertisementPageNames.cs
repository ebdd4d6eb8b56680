/*
 * String constants naming advertisement pages, whose values are Chinese display labels.
 */
namespace Priritix.Models
{
    public class AdvertisementPageNames
    {
        public const string OnlineClass = "网络课堂";

        public const string SourceCode = "源代码";

        public const string FullScreenAdvertisement = "全屏广告";
    }
}
