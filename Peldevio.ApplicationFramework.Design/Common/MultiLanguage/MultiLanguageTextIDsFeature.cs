using Peldevio.ApplicationFramework.Common.Features;

namespace Peldevio.ApplicationFramework.Common.MultiLanguage
{
    /// <summary>Properties may take their texts from the project's text IDs (the Text ID dynamics among them).</summary>
    public class MultiLanguageTextIDsFeature : Feature
    {
        public MultiLanguageTextIDsFeature(bool isEnabled)
            : base(false, isEnabled)
        {
        }
    }
}
