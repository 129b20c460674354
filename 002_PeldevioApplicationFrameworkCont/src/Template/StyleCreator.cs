/*
 * Turns an element's current property values into a Style and later applies such a Style back onto
 * an element. CreateStyle records each writable, visible dependency property whose value differs
 * from its default, divides size and font values by the terminal's scale factors, and stores the
 * name of the element's current style in the Style's resources under a fixed key. LoadStyle
 * reverses this: it first applies that named base style, then the setters, skipping properties the
 * binder has bound, then multiplies sizes and font by the same factors. Height and width are
 * clamped to the terminal screen size in both directions. As a result, a stored style holds
 * unscaled values and only loading scales them for the current terminal.
 */
namespace Peldevio.ApplicationFramework.Controls.Template
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using Core.Api.ProjectTarget;
    using Core.Api.Service;
    using Core.Api.Utilities;
    using Interfaces;
    using PropertyAdapters.Appearance;
    using Common.Utilities;
    using Common.Graphics.Controls;




    public class StyleCreator
    {
		#region Fields 

        /// <summary>
        /// Resource key shared by StoreStyleName, which writes the base style name, and
        /// PreLoadStyle, which reads it.
        /// </summary>
        private const string StyleNameResourceKey = "BasedOnStyleName";
        private readonly ILazy<IPropertyBinderFactory> _propertyBinderFactory;
        private readonly string[] _propertyNamesToExcludeFromStyle;

        #endregion




		#region Initialization 

        public StyleCreator()
        {
            // Properties with these names are never captured into a style, even when they pass the
            // other checks in CanSerializeProperty.
            _propertyNamesToExcludeFromStyle = new[]
            {
                "FormattedText",
                "SupportsKeyboardFocus",
                "SymbolName",
                "ComponentID",
                "ScriptCollection",
                "ToolTipText",
                "ContentAreaCenterImage",
                "ContentAreaCenterImageTooltip",
                "ControlName",
                "AuthenticationSetting",
                "AccessLevelActionSetting",
                "AccessLevelSetting"
            };
            // Resolved lazily, so the factory is looked up on the first LoadStyle call rather than
            // at construction.
            _propertyBinderFactory = ServiceContainerCF.GetServiceLazy<IPropertyBinderFactory>();
        }

		#endregion




		#region Methods 

        public void LoadStyle(FrameworkElement element, Style style)
        {
            // The base style is applied before the setters, so the setters can override its
            // values.
            PreLoadStyle(element, style);
            var propertyBinderWpf = _propertyBinderFactory.Value.GetPropertyBinder(element) as IPropertyBinderWpf;

            foreach (var setterBase in style.Setters)
            {
                // Every entry must be a Setter; any other SetterBase in the collection makes this
                // cast throw.
                var setter = (Setter) setterBase;
                // Bound properties are skipped so that a style value does not overwrite a property
                // the binder has bound.
                if (IsPropertyBound(element, setter.Property, propertyBinderWpf)) continue;
                element.SetValue(setter.Property, setter.Value);
            }
            PostLoadStyle(element, style);
            // Font scaling runs after PostLoadStyle has already scaled the element's size.
            ScaleElementFontSize(element);

            var targetService = ServiceContainerCF.GetServiceSafe<ITargetService>();
            // The Windows CE adjustment runs only when a target service exists and its current
            // target is that platform; a missing change service skips it.
            if (targetService != null && targetService.CurrentTarget.Id == TargetPlatform.WindowsCE)
            {
                var terminalChangeService = ServiceContainerCF.GetServiceSafe<ITerminalTargetChangeService>();
                terminalChangeService?.TransformUnsupportedAppearancePropertiesInCE(element);
            }
        }

        private bool IsPropertyBound(FrameworkElement element, DependencyProperty property, IPropertyBinderWpf propertyBinderWpf)
        {
            // With no WPF binder, no property counts as bound, so every setter is applied.
            return propertyBinderWpf?.GetBinding(element, property) != null;
        }

        public Style CreateStyle(FrameworkElement element)
        {
            // The style targets the element's runtime type, so it can only be applied to elements
            // of that type or a subclass.
            var style = new Style(element.GetType());
            var properties = TypeDescriptor.GetProperties(element);
            foreach (PropertyDescriptor property in properties)
            {
                if (!CanSerializeProperty(property)) continue;

                var dpd = DependencyPropertyDescriptor.FromProperty(property);
                if (dpd == null) continue;

                var dp = dpd.DependencyProperty;
                var propertyMetadata = dp.GetMetadata(element);
                if (propertyMetadata == null) continue;

                var value = element.GetValue(dp);
                // Because both operands are typed object, == compares references, so only values
                // that are the very same instance as the default are skipped.
                if (value == propertyMetadata.DefaultValue) continue;

                // Enum values are stored by name as strings rather than as enum objects.
                if (value is Enum) value = value.ToString();
                style.Setters.Add(new Setter(dp, value));
            }
            // Size setters are unscaled first, then the font setter, and the base style name is
            // stored last.
            PostCreateStyle(element, style);
            ScaleFontSizeSetter(element, style);
            StoreStyleName(element, style);

            return style;
        }

        private static void PreLoadStyle(FrameworkElement element, Style style)
        {
            var treeString = style.Resources[StyleNameResourceKey] as string;
            // A style without the base-name resource, or with a non-string value under that key,
            // leaves the element's current style unchanged.
            if (treeString == null) return;
            var treeStyle = StyleHelper.LoadStyleFromResource(element, treeString);
            if (treeStyle != null)
            {
                element.Style = treeStyle;
            }
        }

        private static void StoreStyleName(FrameworkElement element, Style style)
        {
            var currentStyle = StyleHelper.GetCurrentStyleOnElement(element);
            if (string.IsNullOrEmpty(currentStyle)) return;
            // Add is used rather than the indexer; on the new style built by CreateStyle the key
            // is not yet present.
            style.Resources.Add(StyleNameResourceKey, currentStyle);
        }

        private bool CanSerializeProperty(PropertyDescriptor propertyDescriptor)
        {
            // Rejects properties hidden from serialization or serialized as content, read-only
            // properties, the excluded names, and Style- or template-typed properties.
            if (propertyDescriptor.SerializationVisibility != DesignerSerializationVisibility.Visible) return false;
            if (propertyDescriptor.IsReadOnly) return false;
            if (_propertyNamesToExcludeFromStyle.Contains(propertyDescriptor.Name)) return false;
            if (typeof(Style).IsAssignableFrom(propertyDescriptor.PropertyType)) return false;
            if (typeof(FrameworkTemplate).IsAssignableFrom(propertyDescriptor.PropertyType)) return false;

            return true;
        }

        /// <summary>
        /// Applies terminal scaling to a control's <see cref="FrameworkElement.Height"/> and
        /// <see cref="FrameworkElement.Width"/> properties. The height and width are taken from the
        /// style setters when present, otherwise from the control's default size, and are limited
        /// to the terminal's screen size.
        /// </summary>
        /// <param name="element">The element to apply the given style to.</param>
        /// <param name="style">The style that was produced by a prior call to <see cref="CreateStyle"/>.</param>
        /// <remarks>
        /// If there is no terminal available, or if no control information exists for the element's type,
        /// then this method has no effect.
        /// </remarks>
        private static void PostLoadStyle(FrameworkElement element, Style style)
        {
            var terminal = GetTerminalFromTargetService();
            if (terminal == null) return;

            var controlInfo = ServiceContainerCF.GetServiceSafe<ITypeListService>().GetControlInfo(element.GetType());
            if (controlInfo == null) return;

            var heightSetter = GetSetterForProperty(style, FrameworkElement.HeightProperty);
            // A height setter's value must be a boxed double for this cast to succeed.
            var defaultHeight = heightSetter != null ? (double) heightSetter.Value : controlInfo.Metadata.DefaultHeight;
            // For example, with a stored height of 50, a scale factor of 2 and a screen height of
            // 80, the element gets min(100, 80) = 80.
            element.Height = Math.Min(defaultHeight * terminal.ItemHeightScaleFactor, terminal.ScreenSize.Height);

            var widthSetter = GetSetterForProperty(style, FrameworkElement.WidthProperty);
            var defaultWidth = widthSetter != null ? (double) widthSetter.Value : controlInfo.Metadata.DefaultWidth;
            element.Width = Math.Min(defaultWidth * terminal.ItemWidthScaleFactor, terminal.ScreenSize.Width);
        }

        private static void PostCreateStyle(FrameworkElement element, Style style)
        {
            var terminal = GetTerminalFromTargetService();
            if (terminal == null) return;

            var heightSetter = GetSetterForProperty(style, FrameworkElement.HeightProperty);
            if (heightSetter != null)
            {
                // This inverts PostLoadStyle: an element height of 100 with factor 2 is stored as
                // 50, capped at the screen height.
                heightSetter.Value = Math.Min(element.Height / terminal.ItemHeightScaleFactor, terminal.ScreenSize.Height);
            }

            var widthSetter = GetSetterForProperty(style, FrameworkElement.WidthProperty);
            if (widthSetter != null)
            {
                widthSetter.Value = Math.Min(element.Width / terminal.ItemWidthScaleFactor, terminal.ScreenSize.Width);
            }
        }

        private static ITerminal GetTerminalFromTargetService()
        {
            var targetService = ServiceContainerCF.GetServiceSafe<ITargetService>();
            // Without a target service there is no terminal, so every scaling method returns
            // without changes.
            if (targetService == null) return null;
            return targetService.CurrentTargetInfo.TerminalDescription.CastTo<ITerminal>();
        }

        private static Setter GetSetterForProperty(Style style, DependencyProperty property)
        {
            // Returns the first plain Setter for exactly this property, or null; other setter
            // kinds are ignored.
            return style.Setters.OfType<Setter>().FirstOrDefault(s => s.Property == property);
        }




        /// <summary>
        /// Scales the control's <see cref="Control.FontSize"/> based upon the value returned by
        /// the terminal's <see cref="ITerminal.ItemHeightScaleFactor"/> property. Expects the given element
        /// to have already had its dimensions scaled according to the terminal dimensions.
        /// </summary>
        /// <param name="element">The element to apply the given style to.</param>
        public static void ScaleElementFontSize(FrameworkElement element)
        {
            var appearanceAdapter = AppearanceAdapterService.GetAdapter(element);
            if (appearanceAdapter == null) return;

            var defaultFontInfo = appearanceAdapter.DefaultFontInfo;
            if (defaultFontInfo == null) return;

            var terminal = GetTerminalFromTargetService();
            if (terminal == null) return;

            // For example, a default font size of 10 with factor 1.5 becomes Math.Round(15) = 15.
            var scaledFontSize = Math.Round(defaultFontInfo.FontSize * terminal.ItemHeightScaleFactor);
            // The scaled size is set before Apply, so the control gets the default font at that size.
            defaultFontInfo.FontSize = scaledFontSize;
            defaultFontInfo.Apply();
        }

        private static void ScaleFontSizeSetter(FrameworkElement element, Style style)
        {
            var appearanceAdapter = AppearanceAdapterService.GetAdapter(element);
            if (appearanceAdapter == null) return;

            var defaultFontInfo = appearanceAdapter.DefaultFontInfo;
            if (defaultFontInfo == null) return;

            var terminal = GetTerminalFromTargetService();
            if (terminal == null) return;

            // The setter receives the adapter's default font size divided by the factor, not the
            // setter's own current value; 15 with factor 1.5 gives 10.
            var scaledFontSize = Math.Round(defaultFontInfo.FontSize / terminal.ItemHeightScaleFactor);
            // The match is by property name rather than by DependencyProperty identity, so any
            // property named FontSize qualifies.
            var fontSizeSetter = style.Setters.OfType<Setter>().FirstOrDefault(s => s.Property.Name == Control.FontSizeProperty.Name);
            if (fontSizeSetter == null) return;
            fontSizeSetter.Value = scaledFontSize;
        }

        /// <summary>
        /// Walks the adapter's font size steps from currentFontSize toward desiredFontSize and
        /// returns the first step that reaches or passes it. For example, if the decreasing steps
        /// from 12 are 10 then 8, a desired size of 9 returns 8.
        /// </summary>
        public static double GetClosestMatchingFontSize(double currentFontSize, double desiredFontSize)
        {
            // Sizes that are equal within double.Epsilon return the current size unchanged.
            if (Math.Abs(currentFontSize - desiredFontSize) < double.Epsilon) return currentFontSize;

            if (desiredFontSize < currentFontSize)
            {
                var fontSize = currentFontSize;
                while (AppearanceAdapter.TryGetDecreasedFontSize(fontSize, out fontSize))
                {
                    if (fontSize <= desiredFontSize) return fontSize;
                }
                // When the decreasing steps run out before reaching the desired size, the first
                // entry of DefaultFontSizes is returned.
                return AppearanceAdapter.DefaultFontSizes.First();
            }

            var newFontSize = currentFontSize;
            while (AppearanceAdapter.TryGetIncreasedFontSize(newFontSize, out newFontSize))
            {
                if (newFontSize >= desiredFontSize) return newFontSize;
            }
            // When the increasing steps run out, the last entry of DefaultFontSizes is returned
            // instead.
            return AppearanceAdapter.DefaultFontSizes.Last();
        }

        #endregion
    }
}
