using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IPropertySheetService
    {
        void Show(object component);
        void Show(Type propertyPageType);
        void Show(object component, Type propertyPageType, string propertyName);
        /// <summary>Shows the component's property sheet as a dialog with the caption; OK when the user accepted the changes.</summary>
        System.Windows.Forms.DialogResult Show(object component, string caption, Type propertyPageType);
        Type GetTypeForProjectSettingsDefaultPropertyPage(object component);
        void ShowPrimarySelection(Type propertyPageType);
        void ShowPrimarySelection(string propertyPageTypeName);
    }
}
