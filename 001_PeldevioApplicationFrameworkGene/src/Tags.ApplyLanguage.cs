/*
 * Hooks language switching for the Tags controller. ApplyLanguage first runs
 * ApplyLanguageInternal, which builds a resource manager for the Tags type without applying
 * anything from it, and then calls the base class's handling.
 */
namespace Peldevio.ApplicationFramework.Generated
{
    using System.ComponentModel;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Controls;
    using Peldevio.ApplicationFramework.Tools;

    public partial class Tags : Peldevio.ApplicationFramework.Tools.OpcClient.GlobalController
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void ApplyLanguageInternal()
        {
            var resourceManager = new Peldevio.ApplicationFramework.Tools.MultiLanguage.MultiLanguageResourceManager(typeof(Tags));

        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void ApplyLanguage()
        {
            // Runs before the base call, so the Tags-specific step comes before the controller's
            // own language handling.
            this.ApplyLanguageInternal();
            base.ApplyLanguage();
        }
    }
}
