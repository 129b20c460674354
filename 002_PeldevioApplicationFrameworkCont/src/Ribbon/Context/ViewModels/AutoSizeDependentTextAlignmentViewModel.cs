using static Peldevio.ApplicationFramework.Controls.Label;

using Peldevio.ApplicationFramework.Controls.RibbonContent;
using System;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels
{
    /// <summary>
    /// The Text Alignment for Label with Auto Size Type
    /// </summary>
    public class AutoSizeDependentTextAlignmentViewModel : TextAlignmentViewModel 
    {
        #region fields
        private bool enableTextAlignment;
        #endregion
        #region Protected Properties

        /// <summary>
        /// Gets the name of the auto size property.
        /// </summary>
        protected string AutoSizePropertyName
        {
            get { return AutoSizeProperty.Name; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is text alignment enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is text alignment enabled; otherwise, <c>false</c>.
        /// </value>
        public override bool IsTextAlignmentEnabled
        {
            get { return enableTextAlignment; }
            protected set {
                // Equal values return early so no PropertyChanged is raised for a value that did
                // not change.
                if (value == enableTextAlignment) return;
                enableTextAlignment = value;
                FirePropertyChanged(() => IsTextAlignmentEnabled);
            }
        }
        #endregion

        #region ctor
        /// <summary>
        /// Initializes a new instance of the class
        /// </summary>
        public AutoSizeDependentTextAlignmentViewModel()
        {
            // Starts enabled so alignment is usable before the first UpdateContent reads the auto
            // size setting.
            enableTextAlignment = true;
            LargeImage = new Uri("pack://application:,,,/Peldevio.ApplicationFramework.Common;Component/Images/Ribbon/TextAlignment.png");
        }
        #endregion 

        #region Update Function 
        /// <summary>
        /// Updates the content.
        /// </summary>
        protected override void UpdateContent()
        {
            var autoSize = GetValue<bool>(AutoSizePropertyName, false);
            // Alignment is enabled only when auto size is off; a missing auto size value counts as
            // off.
            IsTextAlignmentEnabled = autoSize == false;
            // Set before the base update so the base sees the new enabled state.
            base.UpdateContent();
        }
        #endregion 
    }
}
