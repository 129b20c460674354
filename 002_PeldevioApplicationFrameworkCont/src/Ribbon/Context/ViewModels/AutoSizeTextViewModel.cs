using static Peldevio.ApplicationFramework.Controls.Label;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using System;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels
{
    /// <summary>
    /// Text view model whose options depend on the auto size and auto stretch font settings.
    /// </summary>
    public class AutoSizeTextViewModel : MultiTextViewModel
    {
        #region Fields
        private bool autosize;
        private bool automStretchFont;
        #endregion

        #region Properties


        /// <summary>
        /// Gets the name of the auto stretch font property.
        /// </summary>
        protected string AutoStretchFontPropertyName
        {
            get { return AutoStretchFontProperty.Name; }
        }

        /// <summary>
        /// Gets the name of the auto size property.
        /// </summary>
        protected string AutoSizePropertyName
        {
            get { return AutoSizeProperty.Name; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [automatic size].
        /// </summary>
        /// <value>
        /// <c>true</c> if [automatic size]; otherwise, <c>false</c>.
        /// </value>
        public bool AutoSize
        {
            get
            {
                return autosize;
            }
            set
            {
                // Equal values return early, which keeps UpdateContent from writing a value back
                // to the element it was just read from.
                if (autosize == value)
                    return;
                autosize = value;
                // Writes to the selected elements first, because the enabled properties raised
                // below read the element again, not this field.
                UpdateValue(AutoSizePropertyName, value, CommandTextsIde.TextAutoSize);
                
                // Adorners are reapplied because auto size changes how the selected element can be
                // resized.
                ScreenDesignerView.ApplyAdornersOnSelectedElements();
                // Auto size affects stretch font and word wrap availability, so their bindings are
                // told to re-query.
                FirePropertyChanged(() => IsAutoStretchFontEnabled);
                FirePropertyChanged(() => IsWordWrapEnabled);
                FirePropertyChanged(() => AutoSize);
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [automatic stretch font].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [automatic stretch font]; otherwise, <c>false</c>.
        /// </value>
        public bool AutoStretchFont
        {
            get
            {
               return automStretchFont;
            }
            set
            {
                if (automStretchFont == value)
                    return;
                automStretchFont = value;
                // Written before notifying, since IsMultiLineEnabled and IsWordWrapEnabled read
                // the stored element value.
                UpdateValue(AutoStretchFontPropertyName, value, CommandTextsIde.TextAutoStretchFont);
               
                FirePropertyChanged(() => AutoStretchFont);
                FirePropertyChanged(() =>IsMultiLineEnabled );
                FirePropertyChanged(() => IsWordWrapEnabled);
            }
        }
        /// <summary>
        /// Gets a value indicating whether this instance is automatic stretch font enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is automatic stretch font enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsAutoStretchFontEnabled
        {
            get
            {

                // Stretch font can only be turned on while auto size is off; a missing value
                // counts as off.
                var autoSize = GetValue<bool>(AutoSizePropertyName, false);
                return autoSize == false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [inverse multi line].
        /// </summary>
        /// <value>
        /// <c>true</c> if [inverse multi line]; otherwise, <c>false</c>.
        /// </value>
        public bool IsMultiLineEnabled
        {
            get
            {
                // Multi-line is offered only while auto stretch font is off.
                var autoStrechFont = GetValue<bool>(AutoStretchFontPropertyName, false);
                return autoStrechFont == false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is word wrap enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is word wrap enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsWordWrapEnabled
        {
          get
            {
              // Word wrap needs both auto size and auto stretch font off; auto size is checked
              // first and wins.
              var autoSize = GetValue<bool>(AutoSizePropertyName, false);

              if (autoSize == true)
                return false;

              var autoStrechFont = GetValue<bool>(AutoStretchFontPropertyName, false);
              return autoStrechFont == false;
            }
        }
       
        IScreenDesignerView ScreenDesignerView
        {
            get
            {
                return DesignerHost.GetService<IScreenDesignerView>();
            }
        }
        Core.Component.Api.Design.IPeldevioDesignerHost DesignerHost
        {
            get
            {
                // The active designer is cast to IPeldevioDesignerHost; a designer of another type
                // makes the cast throw.
                return (Core.Component.Api.Design.IPeldevioDesignerHost)ServiceContainerCF.GetService<System.ComponentModel.Design.IDesignerEventService>().ActiveDesigner;
            }
        }

        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="AutoSizeTextViewModel"/> class.
        /// </summary>
        public AutoSizeTextViewModel()
        {
            LargeImage =
                new Uri(
                    "pack://application:,,,/Peldevio.ApplicationFramework.Common;Component/Images/ImageTextSemiTransparent.png");
            FontIcon = "\ue150";
        }

       
        #region Protected Voids

        /// <summary>
        /// Updates the content.
        /// </summary>
        protected override void UpdateContent()
        {
            // Going through the setters means a changed value is also written back and raises the
            // related enabled notifications; an unchanged one does nothing.
            AutoSize = GetValue<bool>(AutoSizePropertyName, false);
            AutoStretchFont = GetValue<bool>(AutoStretchFontPropertyName, false);
            base.UpdateContent();
        }
        #endregion

        /// <summary>
        /// Creates the multi label editor control.
        /// </summary>
        /// <returns></returns>
        protected override MultiLabelEditorControl CreateMultiLabelEditorControl()
        {
            // Returns null so no multi label editor control is created for this group.
            return null;
        }
    }
}
