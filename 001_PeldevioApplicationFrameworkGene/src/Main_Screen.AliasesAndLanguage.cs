using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Common.Alias;
using Peldevio.ApplicationFramework.Common.Alias.Entities;
using Peldevio.ApplicationFramework.Common.MultiLanguage;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Controls.Script;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools.MultiLanguage;

namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// Clase que representa la pantalla "Main_Screen"
    /// 
    /// </summary>
    public partial class Main_Screen : Background
    {

        /// <summary>
        /// The screen has exactly one alias instance, named Default, and that instance carries no
        /// values.
        /// </summary>
        protected override AliasInstancesCF CreateInstanceData()
        {
            var aliasInstances = new List<AliasInstanceCF>(1);
            aliasInstances.Add(CreateInstanceData_Default());
            return new AliasInstancesCF { Instances = aliasInstances.ToArray() };
        }

        private AliasInstanceCF CreateInstanceData_Default()
        {
            // Values is an empty array rather than null.
            return new AliasInstanceCF
            {
                Name = "Default",
                Values = new AliasValueCF[]
                {
                }
            };
        }


        /// <summary>
        /// The only alias instance holds no values, so there is nothing here to bind.
        /// </summary>
        protected override void BindAliases()
        {
        }

        #region Managed\Generated Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // This runs after base.Dispose, and it runs for both values of disposing.
            components.Dispose();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Applies the language.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void ApplyLanguageInternal()
        {
            // Each key is "Main_Screen." followed by the control and the property, and the second
            // argument is the English text that goes with it. Renaming a control field leaves its
            // key string unchanged.
            var multiLanguageResourceManager = new MultiLanguageResourceManager(typeof(Main_Screen));
            this.m_Text1.Text = multiLanguageResourceManager.GetText("Main_Screen.Text1.Text", "STATE:");
            this.m_Text2.Text = multiLanguageResourceManager.GetText("Main_Screen.Text2.Text", "Test State 012345678901");
            this.m_Text3.Text = multiLanguageResourceManager.GetText("Main_Screen.Text3.Text", "Test Message 0123456789012");
            this.m_Text7.Text = multiLanguageResourceManager.GetText("Main_Screen.Text7.Text", "Discharge");
            this.m_Text15.Text = multiLanguageResourceManager.GetText("Main_Screen.Text15.Text", "End of Job");
            this.m_Text16.Text = multiLanguageResourceManager.GetText("Main_Screen.Text16.Text", "End of Stage");
            this.m_Text18.Text = multiLanguageResourceManager.GetText("Main_Screen.Text18.Text", "Chemical 2");
            this.m_Text19.Text = multiLanguageResourceManager.GetText("Main_Screen.Text19.Text", "Chemical 3");
            this.m_Text20.Text = multiLanguageResourceManager.GetText("Main_Screen.Text20.Text", "Chemical 4");
            // Control numbers do not follow chemical numbers. m_Text10 holds Chemical 5, m_Text9
            // Chemical 10, m_Text30 Chemical 11 and m_Text12 Chemical 12, and the name bindings in
            // ConnectDataBindings use the same controls.
            this.m_Text10.Text = multiLanguageResourceManager.GetText("Main_Screen.Text10.Text", "Chemical 5");
            this.m_Text21.Text = multiLanguageResourceManager.GetText("Main_Screen.Text21.Text", "Chemical 6");
            this.m_Text22.Text = multiLanguageResourceManager.GetText("Main_Screen.Text22.Text", "Chemical 7");
            this.m_Text23.Text = multiLanguageResourceManager.GetText("Main_Screen.Text23.Text", "Chemical 8");
            this.m_Text24.Text = multiLanguageResourceManager.GetText("Main_Screen.Text24.Text", "Chemical 9");
            this.m_Text25.Text = multiLanguageResourceManager.GetText("Main_Screen.Text25.Text", "PROCESS");
            this.m_Text26.Text = multiLanguageResourceManager.GetText("Main_Screen.Text26.Text", "RATE");
            this.m_Text28.Text = multiLanguageResourceManager.GetText("Main_Screen.Text28.Text", "TOTAL");
            // The trailing spaces in "Stage " and "of " keep the prefix apart from the number
            // after it, so translations need them too.
            this.m_AnalogNumeric30.Prefix = multiLanguageResourceManager.GetText("Main_Screen.AnalogNumeric30.Prefix", "Stage ");
            this.m_AnalogNumeric31.Prefix = multiLanguageResourceManager.GetText("Main_Screen.AnalogNumeric31.Prefix", "of ");
            this.m_Text5.Text = multiLanguageResourceManager.GetText("Main_Screen.Text5.Text", "Com Errors:");
            this.m_Text47.Text = multiLanguageResourceManager.GetText("Main_Screen.Text47.Text", "Reconnects:");
            this.m_Text11.Text = multiLanguageResourceManager.GetText("Main_Screen.Text11.Text", "pH");
            this.m_Text14.Text = multiLanguageResourceManager.GetText("Main_Screen.Text14.Text", "Viscosity");
            this.m_Text4.Text = multiLanguageResourceManager.GetText("Main_Screen.Text4.Text", "Chemical 1");
            this.m_Text9.Text = multiLanguageResourceManager.GetText("Main_Screen.Text9.Text", "Chemical 10");
            this.m_Text12.Text = multiLanguageResourceManager.GetText("Main_Screen.Text12.Text", "Chemical 12");
            this.m_Text30.Text = multiLanguageResourceManager.GetText("Main_Screen.Text30.Text", "Chemical 11");
            this.ApplyResourcesOnForm();
        }

        /// <summary>
        /// Applies the language.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void ApplyLanguage()
        {
            // Main_Screen's own texts are set before Background's language step runs. On any
            // control that both set, the base value is the one left.
            ApplyLanguageInternal();
            base.ApplyLanguage();
        }

        #endregion
        #endregion
    }
    
}
