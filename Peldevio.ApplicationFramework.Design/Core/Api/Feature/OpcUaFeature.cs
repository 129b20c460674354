namespace Core.Api.Feature
{
    public class OpcUaFeature : Peldevio.ApplicationFramework.Common.Features.Feature
    {
        /// <summary>
        /// Never essential; the caller decides only whether it starts enabled.
        /// </summary>
        public OpcUaFeature(bool isEnabled)
            : base(false, isEnabled)
        {
        }
    }
}
