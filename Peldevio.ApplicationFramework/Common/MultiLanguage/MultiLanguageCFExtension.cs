using System.Globalization;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Form = Peldevio.ApplicationFramework.Controls.Controls.Form;

namespace Peldevio.ApplicationFramework.Common.MultiLanguage
{
    public static class MultiLanguageCFExtension
    {
        /// <summary>The language the texts written in the code are in.</summary>
        public static readonly CultureInfo EnglishCulture = CultureInfo.GetCultureInfo("en-US");

        /// <summary>
        /// Applies the current language to the screen's dynamic texts: every binding of its objects and controls that
        /// shows a value through the message library is shown again, in the texts the library now holds.
        /// </summary>
        public static void ApplyResourcesOnForm(this Form form)
        {
            foreach (IBindableComponent primitive in form.DrawingPrimitives)
                Refresh(primitive);
            foreach (Control control in form.Controls)
                Refresh(control);
        }

        private static void Refresh(IBindableComponent component)
        {
            foreach (Binding binding in component.DataBindings)
            {
                DynamicBinding dynamicBinding = binding as DynamicBinding;
                if (dynamicBinding == null || !(dynamicBinding.Converter is MessageLibraryDynamicsConverterCF))
                    continue;
                if (component is Control)
                    binding.ReadValue();
                else
                    dynamicBinding.PushValue();
            }
        }
    }
}
