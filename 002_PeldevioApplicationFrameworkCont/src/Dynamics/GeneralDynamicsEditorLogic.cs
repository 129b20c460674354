/*
 * Gathers the dependency properties that a general dynamics editor may offer for a selected design
 * object, and reads back the WPF binding already set on one of them. GetGeneralDynamicProperties
 * first checks that an active designer host exists, that its element adapter service can adapt the
 * object, and that a property grid service is registered. It then filters each property descriptor
 * through the object property service, a fixed list of excluded display names, a mapping to a real
 * dependency property, and a bindability check. Services come from ServiceContainerCF on demand:
 * the binder factory through ILazy, and the object property service on first access.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Data;
using Core.Api.Service;
using Core.Api.Utilities;
using Core.Controls.Api.Attributes;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Dynamics;

[SuppressMessage("Maintainability", "CA1506:Avoid excessive class coupling", Justification = "OK here")]
public class GeneralDynamicsEditorLogic
{
    private readonly ILazy<IPropertyBinderFactory> propertyBinderFactory;
    /// <summary>
    /// Holds display names, not code names, because it is matched against GetDisplayName results
    /// with exact, case-sensitive List.Contains.
    /// </summary>
    private List<string> dynamicEditorExcludedProperties;
    private IObjectPropertyService objectPropertyService;

    public GeneralDynamicsEditorLogic()
    {
        propertyBinderFactory = ServiceContainerCF.GetServiceLazy<IPropertyBinderFactory>();
        InitializeDynamicEditorExcludedProperties();
    }

    private void InitializeDynamicEditorExcludedProperties()
    {
        dynamicEditorExcludedProperties = new List<string>();

        dynamicEditorExcludedProperties.Add(TextsIde.Property_BlinkInterval);
        dynamicEditorExcludedProperties.Add(TextsIde.Property_Outline);
        dynamicEditorExcludedProperties.Add(TextsIde.Property_Visibility);
        dynamicEditorExcludedProperties.Add(TextsIde.Property_Height);
        dynamicEditorExcludedProperties.Add(TextsIde.Property_Fill);
        dynamicEditorExcludedProperties.Add(TextsIde.Property_Top);
        dynamicEditorExcludedProperties.Add(TextsIde.Property_ChartImageOpacityValue);
        dynamicEditorExcludedProperties.Add(TextsIde.Property_Width);
        dynamicEditorExcludedProperties.Add(TextsIde.Property_IsBlinkEnabled);
        dynamicEditorExcludedProperties.Add(TextsIde.Property_Left);
    }

    public IObjectPropertyService ObjectPropertyService
    {
        get
        {
            // Only a non-null result is cached, so a missing service is looked up again on the
            // next access.
            if (objectPropertyService == null)
            {
                objectPropertyService = ServiceContainerCF.GetService<IObjectPropertyService>();
            }

            return objectPropertyService;
        }
    }

    /// <summary>
    /// This is a lazy iterator: nothing runs until it is enumerated. Each failed precondition ends
    /// the sequence empty instead of throwing. Each pair is keyed by display name.
    /// </summary>
    public IEnumerable<KeyValuePair<string, DependencyProperty>> GetGeneralDynamicProperties(object selectedObject)
    {
        if (CommandFacade.Instance.ActiveDesignerHost == null)
        {
            yield break;
        }

        var elementAdapterService = CommandFacade.Instance.ActiveDesignerHost.GetService(typeof(IElementAdapterService)) as IElementAdapterService;
        if (elementAdapterService == null)
        {
            yield break;
        }

        // The adapter itself is discarded; the call only tests whether the object can be adapted.
        if (!elementAdapterService.TryCreateAdapter(selectedObject, out _))
        {
            yield break;
        }

        // The property grid service is only tested for presence and is never used here.
        if (ServiceContainerCF.GetServiceSafe<IPropertyGridService>() == null)
        {
            yield break;
        }

        foreach (PropertyDescriptor propertyDescriptor in PropertyFacade.GetPropertyDescriptors(selectedObject))
        {
            if (ObjectPropertyService.IsBlacklisted(selectedObject.GetType(), propertyDescriptor))
            {
                continue;
            }

            var displayName = ObjectPropertyService.GetDisplayName(selectedObject.GetType(), propertyDescriptor);
            // An excluded display name drops the property even when it maps to a dependency
            // property.
            if (dynamicEditorExcludedProperties.Contains(displayName))
            {
                continue;
            }

            DependencyProperty dependencyPropertyDescriptor = GetDependencyProperty(propertyDescriptor, selectedObject);
            if (dependencyPropertyDescriptor == null)
            {
                continue;
            }

            // Drops the property whose dependency property name equals
            // Script.ScriptFunction.CodeString.
            if (dependencyPropertyDescriptor.Name == Script.ScriptFunction.CodeString)
            {
                continue;
            }

            if (!ObjectPropertyService.IsBindable(selectedObject.GetType(), propertyDescriptor))
            {
                continue;
            }

            yield return new KeyValuePair<string, DependencyProperty>(displayName, dependencyPropertyDescriptor);
        }
    }

    /// <summary>
    /// Returns null when the factory yields no WPF binder or no binding is set. Otherwise it
    /// returns the Binding that the BindingExpression was built from.
    /// </summary>
    public Binding GetBindingForProperty(object obj, DependencyProperty dependencyProperty)
    {
        var binder = propertyBinderFactory.Value.GetPropertyBinder(obj) as IPropertyBinderWpf;
        if (binder is null)
        {
            return null;
        }

        // The explicit cast throws if GetBinding returns a non-null object that is not a
        // BindingExpression.
        var binding = (BindingExpression)binder.GetBinding(obj, dependencyProperty);
        if (binding is null)
        {
            return null;
        }

        return binding.ParentBinding;
    }

    /// <summary>
    /// The descriptor may wrap an adapted property, so the real property is looked up on source by
    /// its original name. DependencyPropertyDescriptor.FromProperty returns null for plain CLR
    /// properties, which are then skipped.
    /// </summary>
    private DependencyProperty GetDependencyProperty(PropertyDescriptor propertyDescriptor, object source)
    {
        if (!propertyDescriptor.IsBrowsable)
        {
            return null;
        }

        string originalPropertyName = GetOriginalPropertyName(propertyDescriptor);

        var originalPropertyDescriptor = PropertyFacade.GetPropertyDescriptor(source, originalPropertyName);
        if (originalPropertyDescriptor == null)
        {
            return null;
        }

        var dependencyPropertyDescriptor = DependencyPropertyDescriptor.FromProperty(originalPropertyDescriptor);
        if (dependencyPropertyDescriptor == null)
        {
            return null;
        }

        return dependencyPropertyDescriptor.DependencyProperty;
    }

    private string GetOriginalPropertyName(PropertyDescriptor propertyDescriptor)
    {
        // When present, AdaptedPropertyAttribute supplies the underlying name. For example, a
        // descriptor named X with OriginalName Y is resolved as Y.
        var adaptedPropertyAttribute = propertyDescriptor.Attributes[typeof(AdaptedPropertyAttribute)] as AdaptedPropertyAttribute;
        if (adaptedPropertyAttribute is not null)
        {
            return adaptedPropertyAttribute.OriginalName;
        }

        return propertyDescriptor.Name;
    }
}
