/*
 * Reads and rewrites the expression name held by a WPF binding's converter across one or more
 * targets. The dialog-driven ChangeExpression overloads take the current name from the primary
 * target (or a fallback when it has none), let the user confirm or edit it in
 * SelectExpressionDialog, then push the result to every target's converter. The overloads that
 * take a name push it directly, with no dialog. The project-changed notification fires once per
 * apply, and only if a converter actually changed.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using Core.Api.Service;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Controls.Commands;

namespace Peldevio.ApplicationFramework.Controls.Expressions
{
    public class ExpressionHelper : IExpressionHelper
    {
        /// <summary>
        /// Resolved from the service container in the constructor; its Value is read only when a
        /// binding must be looked up, not for non-DependencyObject targets that are converters
        /// themselves.
        /// </summary>
        private readonly ILazy<IPropertyBinderFactory> _propertyBinderFactory;

        public ExpressionHelper()
        {
            _propertyBinderFactory = ServiceContainerCF.GetServiceLazy<IPropertyBinderFactory>();
        }

        /// <summary>
        /// For callers that don't need the chosen name. The fallback is empty, so a target without
        /// a converter opens the dialog with an empty name.
        /// </summary>
        public bool ChangeExpression(object primaryTarget, ICollection targets, string propertyName)
        {
            string dummy;
            return ChangeExpression(primaryTarget, targets, propertyName, out dummy);
        }

        /// <summary>
        /// On cancel this returns false, leaves every target untouched, and newExpressionName keeps
        /// the value it had before the dialog. Example: the primary target has no converter and the
        /// fallback is "X", so the dialog opens with "X"; if the user confirms "Y", every target
        /// converter becomes "Y" and "Y" is returned through newExpressionName.
        /// </summary>
        public bool ChangeExpression(object primaryTarget, ICollection targets, string propertyName,
            out string newExpressionName, string fallbackExpressionName = "")
        {
            newExpressionName = GetExpressionName(primaryTarget, propertyName);

            if (string.IsNullOrEmpty(newExpressionName))
                newExpressionName = fallbackExpressionName;

            if (!FocusExpressionSelection(ref newExpressionName))
                return false;

            ApplyChangeExpression(targets, propertyName, newExpressionName);
            return true;
        }

        /// <summary>
        /// Same flow as the string overload, but the property is given directly, so it is not
        /// resolved by name on each target.
        /// </summary>
        public bool ChangeExpression(object primaryTarget, ICollection targets, DependencyProperty dependencyProperty,
            out string newExpressionName, string fallbackExpressionName = "")
        {
            newExpressionName = GetExpressionName(primaryTarget, dependencyProperty);

            if (string.IsNullOrEmpty(newExpressionName))
                newExpressionName = fallbackExpressionName;

            if (!FocusExpressionSelection(ref newExpressionName))
                return false;

            ApplyChangeExpression(targets, dependencyProperty, newExpressionName);
            return true;
        }

        /// <summary>
        /// Applies the given name immediately, without the dialog.
        /// </summary>
        public void ChangeExpression(object primaryTarget, ICollection targets, DependencyProperty dependencyProperty,
            string newExpressionName)
        {
            ApplyChangeExpression(targets, dependencyProperty, newExpressionName);
        }

        public void ChangeExpression(object primaryTarget, ICollection targets, string propertyName, string newExpressionName)
        {
            ApplyChangeExpression(targets, propertyName, newExpressionName);
        }

        /// <summary>
        /// Returns empty when the target is null, has no binding, or its binding's converter is not
        /// an IExpressionConverter. ChangeExpression treats that empty result as the signal to use
        /// the fallback.
        /// </summary>
        public string GetExpressionName(object target, DependencyProperty dependencyProperty)
        {
            if (target == null)
                return string.Empty;

            IExpressionConverter expressionConverter = GetObjectExpressionConverter(target, dependencyProperty);
            return expressionConverter == null ? string.Empty : expressionConverter.ExpressionName;
        }

        public string GetExpressionName(object target, string propertyName)
        {
            if (target == null)
                return string.Empty;

            IExpressionConverter expressionConverter = GetObjectExpressionConverter(target, propertyName);
            return expressionConverter == null ? string.Empty : expressionConverter.ExpressionName;
        }

        /// <summary>
        /// ShowDialog returns a nullable bool. Only an explicit true counts as confirmation; false
        /// or null cancels and leaves expressionName unchanged.
        /// </summary>
        private static bool FocusExpressionSelection(ref string expressionName)
        {
            var dialog = new SelectExpressionDialog(expressionName);
            if (dialog.ShowDialog() != true)
                return false;

            expressionName = dialog.ExpressionName;
            return true;
        }

        /// <summary>
        /// A target that is an IExpressionConverter but not a DependencyObject is returned as it
        /// is. A DependencyObject target first has its property resolved by name, then goes through
        /// the binding lookup.
        /// </summary>
        private IExpressionConverter GetObjectExpressionConverter(object target, string propertyName)
        {
            var dependencyTarget = target as DependencyObject;
            if (dependencyTarget == null)
            {
                var converter = target as IExpressionConverter;
                if (converter != null)
                    return converter;
            }

            DependencyProperty dependencyProperty = dependencyTarget.GetDependencyProperty(propertyName);
            return GetObjectExpressionConverter(dependencyTarget, dependencyProperty);
        }

        private IExpressionConverter GetObjectExpressionConverter(object target, DependencyProperty dependencyProperty)
        {
            var dependencyTarget = target as DependencyObject;
            if (dependencyTarget == null)
            {
                var converter = target as IExpressionConverter;
                if (converter != null)
                    return converter;
            }

            return GetObjectExpressionConverter(dependencyTarget, dependencyProperty);
        }

        /// <summary>
        /// Returns null when the binder is not the WPF kind, when there is no binding expression or
        /// parent binding for the property, or when the converter is not an IExpressionConverter.
        /// </summary>
        private IExpressionConverter GetObjectExpressionConverter(DependencyObject target, DependencyProperty dependencyProperty)
        {
            var wpfBinder = _propertyBinderFactory.Value.GetPropertyBinder(target) as IPropertyBinderWpf;
            if (wpfBinder == null)
                return null;

            var bindingExpression = (BindingExpression)wpfBinder.GetBinding(target, dependencyProperty);
            if (bindingExpression == null || bindingExpression.ParentBinding == null)
                return null;

            return bindingExpression.ParentBinding.Converter as IExpressionConverter;
        }

        /// <summary>
        /// Collects converters in target order and skips targets that yield none. A null collection
        /// gives an empty list, so applying to it changes nothing.
        /// </summary>
        private IEnumerable<IExpressionConverter> GetObjectExpressionConverters(ICollection targets, string propertyName)
        {
            var expressionConverters = new List<IExpressionConverter>();
            if (targets == null)
                return expressionConverters;

            foreach (object target in targets)
            {
                IExpressionConverter expressionConverter = GetObjectExpressionConverter(target, propertyName);
                if (expressionConverter != null)
                    expressionConverters.Add(expressionConverter);
            }

            return expressionConverters;
        }

        private IEnumerable<IExpressionConverter> GetObjectExpressionConverters(ICollection targets, DependencyProperty dependencyProperty)
        {
            var expressionConverters = new List<IExpressionConverter>();
            if (targets == null)
                return expressionConverters;

            foreach (object target in targets)
            {
                IExpressionConverter expressionConverter = GetObjectExpressionConverter(target, dependencyProperty);
                if (expressionConverter != null)
                    expressionConverters.Add(expressionConverter);
            }

            return expressionConverters;
        }

        private void ApplyChangeExpression(ICollection targets, string propertyName, string newExpressionName)
        {
            ApplyChangeExpression(GetObjectExpressionConverters(targets, propertyName), newExpressionName);
        }

        private void ApplyChangeExpression(ICollection targets, DependencyProperty dependencyProperty, string newExpressionName)
        {
            ApplyChangeExpression(GetObjectExpressionConverters(targets, dependencyProperty), newExpressionName);
        }

        /// <summary>
        /// Writes only the converters whose name differs and fires the event at most once. Example:
        /// converters named A, B, A with new name A change only the second converter and fire once;
        /// if all were A, nothing would fire.
        /// </summary>
        private static void ApplyChangeExpression(IEnumerable<IExpressionConverter> expressionConverters, string newExpressionName)
        {
            bool changesMade = false;
            foreach (IExpressionConverter converter in expressionConverters)
            {
                if (converter.ExpressionName != newExpressionName)
                {
                    converter.ExpressionName = newExpressionName;
                    changesMade = true;
                }
            }

            if (changesMade)
                CommandFacade.Instance.FireProjectChanged();
        }
    }
}
