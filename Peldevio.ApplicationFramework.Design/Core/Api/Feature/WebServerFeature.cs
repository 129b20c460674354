namespace Core.Api.Feature
{
    public class WebServerFeature : Peldevio.ApplicationFramework.Common.Features.Feature
    {
        /// <summary>
        /// Likewise never essential; isEnabled gives its starting state.
        /// </summary>
        public WebServerFeature(bool isEnabled)
            : base(false, isEnabled)
        {
        }
    }
}
