/*
 * Designer for text boxes that can set a new control's text from the initialization values passed
 * at creation, under the "Text" key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Designer
{
    public class TextBoxDesigner : ControlDesignerBase
    {
        #region Properties

        public const string TextKey = "Text";
        #endregion Properties

        #region Constructor

        public TextBoxDesigner(IServiceProvider serviceProvider) :base(serviceProvider)
        {
        }
        #endregion Constructor

        #region Override methods

        /// <summary>
        /// A missing "Text" key, or a value that is not a string, leaves the control's text as it
        /// is. Creation is reported as successful in every case. The control must be a TextBox, or
        /// the cast throws.
        /// </summary>
        protected override bool FinalizeCreateControl(FrameworkElement control, IDictionary<string, object> initializationValues)
        {
            if (!initializationValues.Keys.Contains(TextKey))
            {
                return true;
            }
            string text = initializationValues[TextKey] as string;
            if (text != null)
            {
                ((TextBox)control).Text = text;
            }
            return true;
        }
        #endregion Override methods
    }
}
