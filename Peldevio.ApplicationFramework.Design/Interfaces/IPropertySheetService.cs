using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IPropertySheetService
    {
        void Show(object component);
        void Show(Type propertyPageType);
        void Show(object component, Type propertyPageType, string propertyName);
        Type GetTypeForProjectSettingsDefaultPropertyPage(object component);
        void ShowPrimarySelection(Type propertyPageType);
        void ShowPrimarySelection(string propertyPageTypeName);
    }
}
