using Xamarin.Forms;

namespace futboldecolombia.Admob
{
    /// <summary>
    /// An ad slot. The ads come from the platform's ad service, which is not part of this
    /// project: each platform head shows the slot in the requested size.
    /// </summary>
    public class AdBanner : View
    {
        public enum Sizes
        {
            MediumRectangle,
            SmartBannerPortrait
        }

        public Sizes Size { get; set; }
    }
}
