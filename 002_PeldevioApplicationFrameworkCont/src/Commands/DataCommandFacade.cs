/*
 * Binds screen objects to data items or binding source descriptions at design time, and groups
 * each change into undo units before signalling that the project changed. Bind, BindDataItem and
 * ClearBinding do their work through a property binder resolved for the target. Each of them
 * finishes with EndBind unless BeginBind has switched the instance into batch mode. In batch mode
 * one parent undo unit stays open until EndBind closes it. Groups are handled by recursing into
 * their items, and a structured source bound to a structure-mapping target is expanded into
 * several binding descriptions.
 */
using Assertion = Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Peldevio.ApplicationFramework.Common.Bindings;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Controls.Bindings;
using Peldevio.ApplicationFramework.Controls.OpcClient.Bindings;
using Peldevio.ApplicationFramework.Controls.Validators;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Bindings;
using Peldevio.ApplicationFramework.Interfaces.StructuredTag.Services;
using Peldevio.ApplicationFramework.Interop.DataSource;
using Peldevio.ApplicationFramework.Resources.Texts;
using Peldevio.ApplicationFramework.SignatureInterfaces.Bindings;
using Core.Api.Service;
using Core.Api.Utilities;
using Core.Controls.Api.Bindings.DataSources;
using Core.Controls.Api.Bindings.PropertyBinders;

namespace Peldevio.ApplicationFramework.Controls.Commands
{
   /// <summary>
   /// Instances hold the batching state, so every batch started on one instance shares a single
   /// open undo unit.
   /// </summary>
   public class DataCommandFacade : IDataCommandFacade
   {
      #region Fields
      /// <summary>
      /// Resolved on first use through the service container and used by most lookups. BindInternal
      /// and one GetBindingSourceDescription overload use DesignTimePropertyBinderFactory instead.
      /// </summary>
      private readonly ILazy<IPropertyBinderFactory> _propertyBinderFactory;
      /// <summary>
      /// Parent undo unit opened by CreateUndoUnit during a batch. It stays null outside batch mode
      /// and is closed and cleared by EndBind.
      /// </summary>
      private IParentUndoUnit undoUnit;
      /// <summary>
      /// True outside a batch: each public bind or clear call then ends itself with EndBind, and no
      /// parent undo unit is opened. BeginBind sets it to false until EndBind runs.
      /// </summary>
      private bool shouldEndCreateUndoUnit = true;
      #endregion

      #region Constructor

      public DataCommandFacade()
      {
         _propertyBinderFactory = ServiceContainerCF.GetServiceLazy<IPropertyBinderFactory>();
      }
      #endregion

      #region IDataCommandFacade meberfunctions
      /// <summary>
      /// Call BeginBind before a series of Bind calls to the same object, to indicate that undo unit should be kept open.
      /// Be sure to call EndBind.
      /// </summary>
      public void BeginBind()
      {
         // Only flips the flag. The parent undo unit is opened lazily by the first CreateUndoUnit
         // call that follows.
         shouldEndCreateUndoUnit = false;
      }

      /// <summary>
      /// if BeginBind is not call ,then the shouldEndCreateUndoUnit is always true and EndBind do not need to be called from out side
      /// this is for keep old code work correctly
      /// </summary>
      public void EndBind(string undoDescription = null)
      {
         // Reset first so that later calls run unbatched again, even when no unit was opened.
         shouldEndCreateUndoUnit = true;
         if (undoUnit != null)
         {
            // A null or empty description keeps the text the unit was opened with, which is the
            // first description passed to CreateUndoUnit in the batch.
            if (!string.IsNullOrEmpty(undoDescription))
               undoUnit.UndoDescription = undoDescription;
            undoUnit.Close();
            undoUnit = null;
         }

         // Runs on every EndBind, including the implicit one after each unbatched call, so each
         // single operation is followed by its own project-changed notification.
         CommandFacade.Instance.FireProjectChanged();
      }

      public void Bind(BindingSourceDescription source, BindingTargetDescription target, IValueConverter converter, bool bindRecursiveToGroups)
      {
         Assertion.Assert.IsNotNull(source, ExceptionNames.None);
         Assertion.Assert.IsNotNull(target, ExceptionNames.None);

         string undoDescription = CreateUndoDescription(UndoDescriptionType.Connected, target.PropertyName);
         CreateUndoUnit(undoDescription);

         // Records a property undo unit for the target property when a screen undo service is
         // available. The old binding itself is removed later, inside BindInternal.
         DisconnectDataItem(target.PropertyName, undoDescription);

         BindInternal(source, target, converter, bindRecursiveToGroups);

         // In batch mode the shared undo unit stays open for the next call.
         if (shouldEndCreateUndoUnit)
         {
            EndBind();
         }
      }

      /// <summary>
      /// Does everything needed to bind one data item to a target.
      /// The undo unit is kept open during the call and closed automatically at end of call.
      /// </summary>
      public void BindDataItemInBatch(string source, object target, string propertyName)
      {
         // Checked before BeginBind, so a null or empty source throws without changing the batch
         // state.
         Assertion.Assert.IsNotNullOrEmpty(source, ExceptionNames.InvalidArgument);

         BeginBind();
         // The target assertion sits inside try, so a failure still reaches EndBind and leaves the
         // instance unbatched.
         try
         {
            Assertion.Assert.IsNotNull(target, ExceptionNames.InvalidArgument);
            // Opens the batch's parent unit here. The CreateUndoUnit inside BindDataItem then
            // finds it open and does nothing, and BindDataItem skips its own EndBind because the
            // flag is false.
            CreateUndoUnit(CreateUndoDescription(UndoDescriptionType.Connected, propertyName));
            BindDataItem(source, target, propertyName);
         }
         finally
         {
            EndBind();
         }
      }

      public void BindDataItem(string source, object target, string propertyName, IValueConverter converter = null, bool bindRecursiveToGroups = true)
      {
         Assertion.Assert.IsNotNull(source, ExceptionNames.None);
         Assertion.Assert.IsNotNull(target, ExceptionNames.None);
         // An empty property name falls back to the target's default property. That resolved name
         // is then used for both the undo text and the binding.
         if (string.IsNullOrEmpty(propertyName))
            propertyName = target.GetDefaultProperty();

         string undoDescription = CreateUndoDescription(UndoDescriptionType.Connected, propertyName);
         CreateUndoUnit(undoDescription);

         // ScreenUndoService also returns null without an active designer host, so outside a
         // designer no property undo unit is recorded.
         if (CommandFacade.Instance.ActiveDesignerHost != null)
         {
            var propertyUndoService = ScreenUndoService;
            if (propertyUndoService != null)
            {
               propertyUndoService.CreatePropertyUndoUnit(propertyName, undoDescription);
            }
         }

         // Group targets are expanded into their items. An item that fails type validation is
         // skipped after a message, and the remaining items are still bound.
         BindDataItemInternal(source, target, propertyName, converter, bindRecursiveToGroups);

         if (shouldEndCreateUndoUnit)
         {
            EndBind();
         }
      }

      public void ClearBinding(object target, string propertyName)
      {
         Assertion.Assert.IsNotNull(target, ExceptionNames.None);

         // With no binder, or no binding on the property, the method returns before any undo unit
         // or EndBind, so no project change is fired.
         var propertyBinder = _propertyBinderFactory.Value.GetPropertyBinder(target);
         if (propertyBinder == null)
         {
            return;
         }

         if (propertyBinder.GetBinding(target, propertyName) == null)
         {
            return;
         }

         string undoDescription = CreateUndoDescription(UndoDescriptionType.Disconnected, propertyName);

         IScreenUndoService screenUndoService = ScreenUndoService;
         if (screenUndoService != null)
         {
            screenUndoService.CreatePropertyUndoUnit(propertyName, undoDescription);
         }

         CreateUndoUnit(undoDescription);
         propertyBinder.ClearBinding(target, propertyName, false);

         // When BindInternal calls this outside a batch, this EndBind fires a project change for
         // each cleared property, in addition to the one fired after the bind.
         if (shouldEndCreateUndoUnit)
         {
            EndBind();
         }
      }

      public BindingSourceDescription GetBindingSourceDescription(DependencyObject target, DependencyProperty property)
      {
         Assertion.Assert.IsNotNull(target, ExceptionNames.None);

         // Only a binder implementing IPropertyBinderWpf can answer for a DependencyProperty. Any
         // other binder, or none at all, fails the assertion.
         var binder = _propertyBinderFactory.Value.GetPropertyBinder(target) as IPropertyBinderWpf;

         Assertion.Assert.IsNotNull(binder, ExceptionNames.None);

         return binder.GetBindingSourceDescription(target, property);
      }

      public BindingSourceDescription GetBindingSourceDescription(object target, string propertyName)
      {
         Assertion.Assert.IsNotNull(target, ExceptionNames.None);

         // Uses DesignTimePropertyBinderFactory rather than the lazily resolved factory used by
         // the DependencyProperty overload.
         var pb = DesignTimePropertyBinderFactory.GetPropertyBinder(target);

         Assertion.Assert.IsNotNull(pb, ExceptionNames.None);

         return pb.GetBindingSourceDescription(target, propertyName);
      }

      public string GetBoundDataItem(object target, string propertyName, bool recursGroups)
      {
         Assertion.Assert.IsNotNull(target, ExceptionNames.None);

         string dataItemName = null;
         // For a group, the result is the name shared by its items: items bound to "A" and "A"
         // give "A", while "A" and "B" give null, because the loop clears the name and stops at
         // the first differing result. An empty group gives null.
         if (recursGroups && target is Group)
         {
            foreach (var child in ((Group)target).Items)
            {
               var result = GetBoundDataItem(child, propertyName, true);
               if (dataItemName == null)
                  dataItemName = result;
               else if (result != dataItemName)
               {
                  dataItemName = null;
                  break;
               }
            }
         }
         else
         {
            var propertyBinder = _propertyBinderFactory.Value.GetPropertyBinder(target);
            if (propertyBinder == null)
               return null;
            // Without a property name, the binder overload that takes only the target is used.
            dataItemName = String.IsNullOrEmpty(propertyName)
               ? propertyBinder.GetBoundDataItemName(target)
               : propertyBinder.GetBoundDataItemName(target, propertyName);
         }

         return dataItemName;
      }

      public IValueConverterCF GetValueConverter(object target, string propertyName)
      {
         Assertion.Assert.IsNotNull(target, ExceptionNames.None);

         var pb = _propertyBinderFactory.Value.GetPropertyBinder(target);
         if (pb == null)
            return null;
         // An empty property name gives null even when a binder exists.
         return string.IsNullOrEmpty(propertyName) ? null : pb.GetValueConverter(target, propertyName);

      }
      #endregion

      #region Properties

      private static IScreenUndoService ScreenUndoService
      {
         get
         {
            // Every caller checks for null, so without an active designer host the undo recording
            // through this service is skipped.
            if (CommandFacade.Instance.ActiveDesignerHost == null)
            {
               return null;
            }
            return CommandFacade.Instance.ActiveDesignerHost.GetService<IScreenUndoService>();
         }
      }
      #endregion

      #region Private Methods

      private static void DisconnectDataItem(string propertyName, string undoDescription)
      {
         var propertyUndoService = ScreenUndoService;
         if (propertyUndoService != null)
         {
            propertyUndoService.CreatePropertyUndoUnit(propertyName, undoDescription);
         }
      }

      private void BindInternal(BindingSourceDescription source, BindingTargetDescription target, IValueConverter converter = null, bool bindRecursiveToGroups = true)
      {
         // A target without a design-time binder is left unchanged.
         var propertyBinder = DesignTimePropertyBinderFactory.GetPropertyBinder(target.Target);
         if (propertyBinder == null)
            return;

         if (bindRecursiveToGroups && target.Target is Group)
         {
            foreach (var child in ((Group)target.Target).Items)
            {
               var newTarget = new BindingTargetDescription(child, target.PropertyName);
               // Children get no explicit converter, so for a source that supports expressions
               // each child's own expression converter is looked up. Nested groups recurse too,
               // because the recursion flag defaults to true.
               BindInternal(source, newTarget, null);
            }
         }
         else
         {
            // Existing bindings are cleared first. For a plain target with a non-null source,
            // GetPropertyNames returns nothing to clear.
            foreach (var propertyName in GetPropertyNames(source, target))
            {
               ClearBinding(target.Target, propertyName);
            }

            // A NullBindingSourceDescription only clears, so binding to it disconnects the
            // property.
            if (!(source is NullBindingSourceDescription))
            {
               // Materialized once so that validation and binding walk the same descriptions.
               var flattenedBindingDescriptions = GetBindingDescriptions(source, target).ToArray();
               // Any stops at the first description that fails, after its error message. Nothing
               // is then bound, but bindings already cleared above stay cleared.
               if (flattenedBindingDescriptions.Any(IsNotStructuredBindingError))
               {
                  return;
               }

               IExpressionConverter expressionConverter = null;
               // An explicit converter takes precedence. Otherwise the property's current
               // converter is reused, but only if it is an expression converter with a name.
               if (source.SupportsExpressions && converter == null)
               {
                  expressionConverter = GetExpressionConverter(target.Target, target.PropertyName);
               }

               IValueConverter valueConverter = expressionConverter != null ? expressionConverter as IValueConverter : converter;

               // Every flattened description gets the same converter, taken from the target's own
               // property.
               for (int i = 0; i < flattenedBindingDescriptions.Length; i++)
               {
                  var bindingDescription = flattenedBindingDescriptions[i];
                  propertyBinder.Bind(bindingDescription, valueConverter, null);
               }
            }
         }
      }

      /// <summary>
      /// Converts single binding description to flat list of binding descriptions. 
      /// Flat list can contain more than one element in case of structured binding.
      /// </summary>
      /// <param name="source">Source for binding.</param>
      /// <param name="target">Target for binding.</param>
      /// <returns>Enumarable of binding descriptions.</returns>
      private static IEnumerable<BindingDescription> GetBindingDescriptions(BindingSourceDescription source, BindingTargetDescription target)
      {
         IEnumerable<BindingDescription> bindingDescriptions;

         var structuredBindingSourceDescription = source as StructuredBindingSourceDescription;
         var structuredBindingMapper = target.Target as IStructuredBindingMapperIde;

         // Expansion happens only when the target maps structures and the source is structured. If
         // only one of these holds, a single description is returned.
         if (structuredBindingMapper != null && structuredBindingSourceDescription != null)
         {
            var supportService = ServiceContainerCF.GetService<IStructuredBindingSupportService>();
            // The structured source is flattened and turned into address descriptions, which are
            // mapped onto the target using the descriptor for the source's type and then converted
            // back into binding descriptions.
            var allFlattenedBindingSourceDescriptions = supportService.GetAllFlattenedBindingSourceDescriptions(structuredBindingSourceDescription);
            var addressBindingSourceDescriptions = supportService.ConvertToAddressBindingSourceDescriptions(allFlattenedBindingSourceDescriptions);

            var correspondingType = supportService.GetDescriptorForCorrespondingType(structuredBindingSourceDescription.FullName);
            // The cast throws if the descriptor found for the type is not an
            // IIxAddressDescriptorIde.
            var addressBindingDescriptions = structuredBindingMapper.Map((IIxAddressDescriptorIde)correspondingType, addressBindingSourceDescriptions);
            bindingDescriptions = supportService.ConvertToBindingDescriptions(allFlattenedBindingSourceDescriptions, addressBindingDescriptions);
            // The original source-to-target description is appended last, after the member
            // bindings.
            bindingDescriptions = bindingDescriptions.Concat(new[] { new BindingDescription(source, target) });
         }
         else
         {
            bindingDescriptions = new[] { new BindingDescription(source, target) };
         }

         return bindingDescriptions;
      }

      /// <summary>
      /// Collects property names for clear binding operation
      /// </summary>
      /// <param name="source">Source for binding.</param>
      /// <param name="target">Target for binding.</param>
      /// <returns>Enumerable of property names for clear binding.</returns>
      private static IEnumerable<string> GetPropertyNames(BindingSourceDescription source, BindingTargetDescription target)
      {
         var structuredMapper = target.Target as IStructuredBindingMapperIde;
         List<string> propertyNames = new List<string>();

         if (structuredMapper != null)
         {
            var propertyNamesToCheck = new string[] { structuredMapper.GetDefaultProperty(), structuredMapper.GetStructuredDefaultProperty() };
            // The full set is cleared only when the bound property is the mapper's default or
            // structured default property.
            if (propertyNamesToCheck.Contains(target.PropertyName))
            {
               propertyNames.Add(structuredMapper.GetDefaultProperty());

               //first check primitive and enumeration properties
               //because they can be overriden by structured properies below
               propertyNames.AddRange(structuredMapper.PropertyNames);
               propertyNames.Add(structuredMapper.GetStructuredDefaultProperty());
            }
            else
            {
               // For any other property of a mapper, as for a plain target, only a null source
               // causes that one property to be cleared.
               if (source is NullBindingSourceDescription)
               {
                  propertyNames.Add(target.PropertyName);
               }
            }
         }
         else
         {
            if (source is NullBindingSourceDescription)
            {
               propertyNames.Add(target.PropertyName);
            }
         }

         // Removes repeats. With default property Value, structured default StructuredValue and
         // PropertyNames {Value, Min}, the list Value, Value, Min, StructuredValue becomes Value,
         // Min, StructuredValue.
         propertyNames = propertyNames.Distinct().ToList();
         return propertyNames;
      }

      private bool CheckBindingApplicability(BindingDescription description)
      {
         // Uses the lazily resolved factory rather than the design-time factory that BindInternal
         // binds with.
         var propertyBinder = _propertyBinderFactory.Value.GetPropertyBinder(description.Target.Target);
         var dataSourceType = propertyBinder.GetDataSourceType(description);

         // On a mismatch the user sees an error box naming the data source type and the target
         // type, and returning false makes BindInternal abandon the whole bind.
         if (!ScreenObjectValidator.ValidateTypeAgainstScreenObjectType(dataSourceType, description.Target.Target))
         {
            var message = String.Format(TextsIde.DataTypeIsNotValidMsgBoxText, dataSourceType.Name, description.Target.Target.GetType().Name);
            MessageBoxService.Show(message, TextsIde.DataTypeIsNotValidMsgBoxCaption, PeldevioMessageBoxButtons.OK, PeldevioMessageBoxIcon.Error, PeldevioDialogResult.OK);
            return false;
         }
         return true;
      }

      private static bool ValidateDataTypeAgainstScreenObjectType(string itemName, object screenObject)
      {
         var dataItemProxy = DataItemProxyFactory.CreateProxy(itemName);
         // When no proxy can be created for the item name, or there is no screen object,
         // validation passes and the bind goes ahead.
         if (dataItemProxy == null || screenObject == null)
            return true;
         string targetTypeName = screenObject.GetType().Name;
         BEDATATYPE dataType = dataItemProxy.DataType;

         bool valid = ScreenObjectValidator.ValidateDataTypeAgainstScreenObjectType(dataType, screenObject);
         if (!valid)
         {
            // The message shows the data type's friendly name.
            string dataTypeName = BEDATATYPETypeConverterHelper.GetFriendlyName(dataType);
            string message = string.Format(TextsIde.DataTypeIsNotValidMsgBoxText, dataTypeName, targetTypeName);
            MessageBoxService.Show(message, TextsIde.DataTypeIsNotValidMsgBoxCaption, PeldevioMessageBoxButtons.OK, PeldevioMessageBoxIcon.Error, PeldevioDialogResult.OK);
         }
         return valid;
      }

      private IExpressionConverter GetExpressionConverter(object bindingTarget, string bindPropertyName)
      {
         var expressionPropertyBinder = _propertyBinderFactory.Value.GetPropertyBinder(bindingTarget);

         // Unlike the other lookups, a missing binder here is an assertion failure rather than a
         // null result.
         Assertion.Assert.IsNotNull(expressionPropertyBinder, ExceptionNames.None);

         var converter = expressionPropertyBinder.GetValueConverter(bindingTarget, bindPropertyName) as IExpressionConverter;
         if (converter == null)
         {
            return null;
         }

         // A converter without an expression name counts as no expression, so the caller falls
         // back to the converter it was passed.
         if (string.IsNullOrEmpty(converter.ExpressionName))
         {
            return null;
         }

         return converter;
      }

      private void BindDataItemInternal(string source, object target, string propertyName, IValueConverter converter, bool bindRecursiveToGroups)
      {
         // Unlike BindInternal, this passes the converter on to each item of a group.
         if (bindRecursiveToGroups && target is Group)
         {
            var items = ((Group)target).Items;
            foreach (var child in items)
               BindDataItemInternal(source, child, propertyName, converter, true);
         }
         else
         {
            var propertyBinder = _propertyBinderFactory.Value.GetPropertyBinder(target);
            if (propertyBinder == null)
               return;

            // A failed check shows its own message and skips only this item.
            if (!ValidateDataTypeAgainstScreenObjectType(source, target))
               return;

            propertyBinder.BindToDataItem(target, source, propertyName, converter);
         }
      }
      #endregion

      private void CreateUndoUnit(string description)
      {
         // Outside a batch no parent unit is opened. Inside a batch only the first call opens one,
         // so the descriptions passed by later calls are ignored.
         if (!shouldEndCreateUndoUnit)
         {
            if (undoUnit == null)
               undoUnit = CommandFacade.Instance.UndoManager.OpenParentUndo(description);
         }
      }

      private enum UndoDescriptionType { Connected, Disconnected }

      private static string CreateUndoDescription(UndoDescriptionType undoType, string propertyName)
      {
         string description;
         switch (undoType)
         {
            // Reached only for a value outside the two declared members, such as an integer cast
            // to the enum.
            default:
               throw new ArgumentException(String.Format("Undo description cannot be created for undo description type {0}", undoType), "undoType");
            case UndoDescriptionType.Connected:
               description = TextsIde.BoundToDataItemUndoText;
               break;
            case UndoDescriptionType.Disconnected:
               description = TextsIde.DataItemDisconnectedUndoText;
               break;
         }

         // The chosen template receives the property name as its first format argument.
         return String.Format(description, propertyName);
      }

      private static IMessageBoxServiceIde MessageBoxService
      {
         // Resolved from the service container on each access.
         get { return ServiceContainerCF.GetService<IMessageBoxServiceIde>(); }
      }

      private bool IsNotStructuredBindingError(BindingDescription flattenedBindingDescriptions)
      {
         // Inverted so that it can serve as the Any predicate in BindInternal. It shows the error
         // message as a side effect.
         return CheckBindingApplicability(flattenedBindingDescriptions) == false;
      }
   }
}
