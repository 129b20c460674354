/*
 * Supplies the alias data, disposal, navigation handlers and localized texts for the
 * Chemical_Setup screen. It builds one alias instance named "Default" that has no values, and it
 * leaves alias binding empty. Mouse-up handlers either go back through the screen manager service
 * or show the screen stored in Globals.Chemical_Setup2. ApplyLanguage fills the labels and the
 * two-entry selection boxes from a MultiLanguageResourceManager, with English fallbacks, and then
 * hands over to the base class.
 */
namespace Peldevio.ApplicationFramework.Generated
{
    #region Imported Namespaces

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using Peldevio.ApplicationFramework.Tools;
    using Peldevio.ApplicationFramework.Common.Service;
    using Peldevio.ApplicationFramework.Common.Alias.Entities;
    using Peldevio.ApplicationFramework.Common.Alias;
    using Peldevio.ApplicationFramework.Common.MultiLanguage;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Tools.MultiLanguage;
    using Peldevio.ApplicationFramework.Controls.Script;
    using Peldevio.ApplicationFramework.Controls.Controls;

    #endregion

    public partial class Chemical_Setup : Background
    {
        /// <summary>
        /// Collects the instances in a list sized for its single entry, then copies them into the
        /// array that Instances holds.
        /// </summary>
        protected override AliasInstancesCF CreateInstanceData()
        {
            List<AliasInstanceCF> list = new List<AliasInstanceCF>(1);
            list.Add(CreateInstanceData_Default());

            return new AliasInstancesCF() { Instances = list.ToArray() };
        }

        #region Instance data for alias instance 'Default'
        /// <summary>
        /// The Values array is empty, so this instance gives only the name "Default" and supplies
        /// no alias values.
        /// </summary>
        private AliasInstanceCF CreateInstanceData_Default()
        {
            return new AliasInstanceCF()
            {
                Name = "Default",
                Values = new AliasValueCF[] {
                }
            };
        }
        #endregion

        /// <summary>
        /// Nothing is bound here, since the only instance defines no values.
        /// </summary>
        protected override void BindAliases()
        {
        }

        /// <summary>
        /// Base disposal runs first, then the components container is disposed whatever the value
        /// of the disposing flag.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            this.components.Dispose();
        }

        /// <summary>
        /// The picture and text Back controls do the same thing: they fetch IScreenManager from the
        /// service container and call ActionBackScreen.
        /// </summary>
        private void m_Picture3_Action_MouseUp(object sender, EventArgs e)
        {
            ServiceContainerCF.GetService<IScreenManager>().ActionBackScreen();
        }

        private void m_Text2_Action_MouseUp(object sender, EventArgs e)
        {
            ServiceContainerCF.GetService<IScreenManager>().ActionBackScreen();
        }

        /// <summary>
        /// The text and the button labelled "7 - 12" both open the screen held in
        /// Globals.Chemical_Setup2.
        /// </summary>
        private void m_txtNext6_Action_MouseUp(object sender, EventArgs e)
        {
            Globals.Chemical_Setup2.Show();
        }

        private void m_btnNext6_Action_MouseUp(object sender, EventArgs e)
        {
            Globals.Chemical_Setup2.Show();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private void ApplyLanguageInternal()
        {
            // The manager is keyed on this type. Each GetText call passes a key made of the
            // screen, control and property names, plus the English text used as a fallback.
            MultiLanguageResourceManager ci = new MultiLanguageResourceManager(typeof(Chemical_Setup));
            this.m_Text1.Text = ci.GetText("Chemical_Setup.Text1.Text", "Description");
            this.m_Text3.Text = ci.GetText("Chemical_Setup.Text3.Text", "Base Rate");
            this.m_Text4.Text = ci.GetText("Chemical_Setup.Text4.Text", "Bulk Density");
            this.m_Text5.Text = ci.GetText("Chemical_Setup.Text5.Text", "Control");
            this.m_Text6.Text = ci.GetText("Chemical_Setup.Text6.Text", "Chemical Setup");
            this.m_Text2.Text = ci.GetText("Chemical_Setup.Text2.Text", "Back");
            this.m_txtNext6.Text = ci.GetText("Chemical_Setup.txtNext6.Text", "7 - 12");
            this.m_Text7.Text = ci.GetText("Chemical_Setup.Text7.Text", "Staging based on");
            this.m_Text9.Text = ci.GetText("Chemical_Setup.Text9.Text", "lbs / ft³");
            this.m_Text10.Text = ci.GetText("Chemical_Setup.Text10.Text", "kg / m³");
            // ApplyTexts takes a flat array of key and fallback pairs for the "Texts" property.
            // Element 0 is the key for Texts[0], element 1 is its fallback "Suction", element 2 is
            // the key for Texts[1], and element 3 is "Blender". The five CT5 boxes all list
            // Suction, then Blender.
            ci.ApplyTexts(this.m_boxCT5Base1, "Texts", new string[] {
                "Chemical_Setup.boxCT5Base1.Texts[0]", "Suction",
                "Chemical_Setup.boxCT5Base1.Texts[1]", "Blender"
            });
            ci.ApplyTexts(this.m_boxCT5Base2, "Texts", new string[] {
                "Chemical_Setup.boxCT5Base2.Texts[0]", "Suction",
                "Chemical_Setup.boxCT5Base2.Texts[1]", "Blender"
            });
            ci.ApplyTexts(this.m_boxCT5Base3, "Texts", new string[] {
                "Chemical_Setup.boxCT5Base3.Texts[0]", "Suction",
                "Chemical_Setup.boxCT5Base3.Texts[1]", "Blender"
            });
            ci.ApplyTexts(this.m_boxCT5Base4, "Texts", new string[] {
                "Chemical_Setup.boxCT5Base4.Texts[0]", "Suction",
                "Chemical_Setup.boxCT5Base4.Texts[1]", "Blender"
            });
            ci.ApplyTexts(this.m_boxCT5Base5, "Texts", new string[] {
                "Chemical_Setup.boxCT5Base5.Texts[0]", "Suction",
                "Chemical_Setup.boxCT5Base5.Texts[1]", "Blender"
            });
            // The CT10 boxes list Blender, then Hydrator. boxCT10Base6 is set before boxCT10Base1
            // to boxCT10Base5, but no box depends on another, so the order does not matter.
            ci.ApplyTexts(this.m_boxCT10Base6, "Texts", new string[] {
                "Chemical_Setup.boxCT10Base6.Texts[0]", "Blender",
                "Chemical_Setup.boxCT10Base6.Texts[1]", "Hydrator"
            });
            ci.ApplyTexts(this.m_boxCT10Base1, "Texts", new string[] {
                "Chemical_Setup.boxCT10Base1.Texts[0]", "Blender",
                "Chemical_Setup.boxCT10Base1.Texts[1]", "Hydrator"
            });
            ci.ApplyTexts(this.m_boxCT10Base2, "Texts", new string[] {
                "Chemical_Setup.boxCT10Base2.Texts[0]", "Blender",
                "Chemical_Setup.boxCT10Base2.Texts[1]", "Hydrator"
            });
            ci.ApplyTexts(this.m_boxCT10Base3, "Texts", new string[] {
                "Chemical_Setup.boxCT10Base3.Texts[0]", "Blender",
                "Chemical_Setup.boxCT10Base3.Texts[1]", "Hydrator"
            });
            ci.ApplyTexts(this.m_boxCT10Base4, "Texts", new string[] {
                "Chemical_Setup.boxCT10Base4.Texts[0]", "Blender",
                "Chemical_Setup.boxCT10Base4.Texts[1]", "Hydrator"
            });
            ci.ApplyTexts(this.m_boxCT10Base5, "Texts", new string[] {
                "Chemical_Setup.boxCT10Base5.Texts[0]", "Blender",
                "Chemical_Setup.boxCT10Base5.Texts[1]", "Hydrator"
            });
            // The staging boxes offer a choice of volume. CT10 has blender or hydrator volume, and
            // CT5 has suction or blender volume.
            ci.ApplyTexts(this.m_boxStagingCT10, "Texts", new string[] {
                "Chemical_Setup.boxStagingCT10.Texts[0]", "Blender volume",
                "Chemical_Setup.boxStagingCT10.Texts[1]", "Hydrator volume"
            });
            ci.ApplyTexts(this.m_boxStagingCT5, "Texts", new string[] {
                "Chemical_Setup.boxStagingCT5.Texts[0]", "Suction volume",
                "Chemical_Setup.boxStagingCT5.Texts[1]", "Blender volume"
            });
            // Any remaining form resources are applied after the explicit texts above.
            this.ApplyResourcesOnForm();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void ApplyLanguage()
        {
            // This screen's texts are set before the base ApplyLanguage runs.
            this.ApplyLanguageInternal();
            base.ApplyLanguage();
        }
    }
}
