/*
 * Abstract base for ribbon group view models that decide whether dynamics editing applies to the
 * current selection and restyle a dynamics command to show whether a property is bound. Support
 * checks go to a helper created per instance, while binding lookups go to an IDataCommandFacade
 * taken from the constructor or the service container. The general-dynamics check builds its
 * editor logic lazily and caches its answer per primary selection. Editors open as popup dialogs,
 * and UpdateCommand sets text, tooltip and icons from the first bound property it finds.
 */
using Assertion = Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.Dynamics;
using Peldevio.ApplicationFramework.Resources.Texts;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Interfaces;
using Core.Api.Service;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
    public abstract class DynamicsViewModelBase : RibbonGroupViewModel
    {
        private readonly IDataCommandFacade dataCommandFacade;
        private readonly IDynamicsSupportHelperIde dynamicsSupportHelper;
        private GeneralDynamicsEditorLogic generalDynamicsEditorLogic;
        /// <summary>
        /// Holds the answer computed for lastPrimarySelection and is only read while that object is
        /// still the primary selection.
        /// </summary>
        private bool generalDynamicsSupported;
        private object lastPrimarySelection;

        /// <summary>
        /// Resolves the facade from the service container, so that service must be registered
        /// before a derived view model is created.
        /// </summary>
        protected DynamicsViewModelBase() : this(ServiceContainerCF.GetService<IDataCommandFacade>())
        {
        }

        protected DynamicsViewModelBase(IDataCommandFacade dataCommandFacade)
        {
            // The facade is required because every binding lookup in GetBoundTagOrExpression goes
            // through it.
            Assertion.Assert.IsNotNull(dataCommandFacade, "dataCommandFacade");
            dynamicsSupportHelper = new DynamicsSupportHelperIde();
            this.dataCommandFacade = dataCommandFacade;
        }

        /// <summary>
        /// Editor logic for the general dynamics editor.
        /// </summary>
        protected virtual GeneralDynamicsEditorLogic GeneralDynamicsEditorLogic
        {
            get
            {
                // Created on first access and then reused for the lifetime of this view model.
                if (generalDynamicsEditorLogic == null)
                {
                    generalDynamicsEditorLogic = new GeneralDynamicsEditorLogic();
                }
                return generalDynamicsEditorLogic;
            }
        }

        protected virtual bool IsMultiDynamicsSupported(string propertyName)
        {
            return dynamicsSupportHelper.IsMoveSizeDynamicsSupported(propertyName);
        }

        protected virtual bool IsDynamicsSupported(string propertyName)
        {
            return dynamicsSupportHelper.IsDynamicsSupported(propertyName);
        }

        protected virtual bool IsGeneralDynamicsSupported()
        {
            // A null or non-Group selection returns false without updating the cache.
            if (PrimarySelection == null || !(PrimarySelection is Group))
            {
                return false;
            }
            // Compares by reference, so selecting the same object again reuses the stored result
            // and the property enumeration runs once per new Group selection.
            if (lastPrimarySelection == PrimarySelection)
            {
                return generalDynamicsSupported;
            }
            lastPrimarySelection = PrimarySelection;
            // Supported when the editor logic reports at least one general dynamic property for
            // the selection.
            generalDynamicsSupported = GeneralDynamicsEditorLogic.GetGeneralDynamicProperties(PrimarySelection).Any<KeyValuePair<string, DependencyProperty>>();
            return generalDynamicsSupported;
        }

        protected virtual bool IsDynamicsSupported<T>() where T: IAppearanceInfo
        {
            return dynamicsSupportHelper.IsDynamicsSupported<T>();
        }

        protected virtual bool ShowDynamicsEditor(object sender, System.Windows.Forms.Control dynamicsEditor)
        {
            // Returns true only for an OK result; any other way of closing the popup gives false.
            return (DropDownResult)RibbonContentSettingFormManager.ShowDialog(sender, dynamicsEditor, DropDownStyle.Popup, FormStartPosition.Manual) == DropDownResult.OK;
        }

        /// <summary>
        /// Updates the provided command
        /// Currently this command can used for 2 different dynamics dialogs, the proper text needs to be provided
        /// </summary>
        /// <param name="command">command to update</param>
        /// <param name="dynamicProperties">List of properties names to check</param>
        /// <param name="commandText">Command text</param>
        protected virtual void UpdateCommand(LocalDelegateCommand<object> command, List<string> dynamicProperties, string commandText)
        {
            command.Text = commandText;
            // Empty when nothing is selected, the list is null or empty, or none of the listed
            // properties is bound.
            string boundTagOrExpression = GetBoundTagOrExpression(dynamicProperties);
            string smallImageUriWithoutPoint = GetSmallImageUriWithoutPoint(command);
            // Unbound: the tooltip names only the command, and the icons change only if the small
            // image URI is valid.
            if (string.IsNullOrEmpty(boundTagOrExpression))
            {
                command.ToolTipDescription = string.Format(TextsIde.DynamicsNotConnectedTooltipText, commandText);
                if (string.IsNullOrEmpty(smallImageUriWithoutPoint))
                {
                    return;
                }
                // For example, a small image "…/Move.ico" gives the large image "…/MoveLarge.ico",
                // and the font icon variation is cleared.
                command.LargeImageUri = new Uri(string.Format("{0}Large.ico", smallImageUriWithoutPoint));
                command.FontIconVariation = null;
            }
            else
            {
                command.ToolTipDescription = string.Format(TextsIde.DynamicsConnectedTooltipText, commandText, boundTagOrExpression);
                if (string.IsNullOrEmpty(smallImageUriWithoutPoint))
                {
                    return;
                }
                // A bound property uses the same large icon naming convention, together with
                // the filled font icon variation.
                command.LargeImageUri = new Uri(string.Format("{0}Large.ico", smallImageUriWithoutPoint));
                // The "Fill" variation marks the bound state.
                command.FontIconVariation = "Fill";
            }
        }

        private static string GetSmallImageUriWithoutPoint(LocalDelegateCommand<object> command)
        {
            // A missing or invalid URI yields an empty string, so UpdateCommand leaves both icons
            // unchanged.
            if (!UrlValidator.IsUriValid(command.SmallImageUri))
            {
                return string.Empty;
            }
            // Cuts at the last dot, so "…/Move.ico" becomes "…/Move".
            return command.SmallImageUri.ToString().Substring(0, command.SmallImageUri.ToString().LastIndexOf('.'));
        }

        private string GetBoundTagOrExpression(List<string> dynamicProperties)
        {
            if (!IsSelectionAvailable)
            {
                return string.Empty;
            }
            if (dynamicProperties == null || !dynamicProperties.Any<string>())
            {
                return string.Empty;
            }
            // Properties are checked in list order and the first non-empty binding wins, so the
            // caller's ordering sets priority.
            foreach (string property in dynamicProperties)
            {
                string boundDataItem = dataCommandFacade.GetBoundDataItem(PrimarySelection, property, false);
                if (!string.IsNullOrEmpty(boundDataItem))
                {
                    return boundDataItem;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Disposes the drop down.
        /// </summary>
        protected void DisposeDialog(IDisposable disposable)
        {
            // A null argument is ignored.
            if (disposable != null)
            {
                disposable.Dispose();
                disposable = null;
            }
        }
    }
}
