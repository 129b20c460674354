namespace Peldevio.ApplicationFramework.Generated
{
    using System.ComponentModel;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Controls;
    using Peldevio.ApplicationFramework.Tools;

    public partial class Tags : Peldevio.ApplicationFramework.Tools.OpcClient.GlobalController
    {
        /// <summary>
        /// These properties are set through their public setters. The handlers in Tags.cs read them
        /// as instance members or through Globals.Tags.
        /// </summary>
        public Peldevio.ApplicationFramework.Tools.OpcClient.SystemDataItem SystemTagCommunicationErrors { get; set; }
        public Peldevio.ApplicationFramework.Tools.OpcClient.SystemDataItem SystemTagCurrentUser { get; set; }
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Global_UserLoggedIn { get; set; }
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem Global_SupervisorLoggedIn { get; set; }
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem ComErrorCounter { get; set; }
        public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem ComReconnectCounter { get; set; }
        

        /// <summary>
        /// The resource manager is created for the Tags type, but no texts are applied from it yet.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void ApplyLanguageInternal()
        {
            var resourceManager = new Peldevio.ApplicationFramework.Tools.MultiLanguage.MultiLanguageResourceManager(typeof(Tags));

        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void ApplyLanguage()
        {
            // Tag texts are applied before the base class runs its own language handling.
            this.ApplyLanguageInternal();
            base.ApplyLanguage();
        }
    }
}
