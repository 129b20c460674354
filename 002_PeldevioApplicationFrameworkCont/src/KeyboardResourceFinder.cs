/*
 * XAML markup extension that returns the keyboard resource dictionary from the registered
 * IKeyboardResourceFinderService. That service must be registered before the XAML is loaded.
 */
using Core.Api.Service;
using System;
using System.Windows;
using System.Windows.Markup;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls
{
    [MarkupExtensionReturnType(typeof(ResourceDictionary))]
    public class KeyboardResourceFinder : MarkupExtension
    {
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return ServiceContainerCF.GetService<IKeyboardResourceFinderService>().GetKeyboardResource();
        }
    }
}
