/*
 * Decides whether a screen may take a given template screen, and then applies that template to the
 * screen. CanSetTemplateScreen runs its checks in a fixed order. A missing template, an unnamed
 * template, or a name with no screen designer item are rejected silently. A template chain that
 * leads back to the screen, or a template whose root component has aliases, is rejected with an
 * error message box. SetParentScreen does no validation of its own, so callers are expected to
 * call CanSetTemplateScreen first. Lookups go through the project item finder from
 * ServiceContainerCF.
 */
using System;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Controls.Screen.Alias;
using System.ComponentModel.Design;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Resources.Texts;
using System.Globalization;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels.Helpers
{
    public class TemplateScreenUpdater
    {
        /// <summary>
        /// Resolved on first use through Value in SetParentScreen; the static helpers fetch the
        /// finder from the container themselves instead.
        /// </summary>
        readonly ILazy<IProjectItemFinder> _projectItemFinder;

        public TemplateScreenUpdater() : this(ServiceContainerCF.GetServiceLazy<IProjectItemFinder>())
        {
            
        }

        private TemplateScreenUpdater(ILazy<IProjectItemFinder> creator)
        {
            _projectItemFinder = creator;
        }

        public bool CanSetTemplateScreen(string screenName, ITemplateScreen templateScreen)
        {
            if (templateScreen == null)
            {
                return false;
            }

            var templateName = templateScreen.Name;

            if (string.IsNullOrEmpty(templateName))
            {
                return false;
            }

            // Only names that resolve to a screen designer project item can act as templates.
            if (!IsTemplateScreen(templateName))
            {
                return false;                            
            }

            // Walks the target's own template chain; for example, screen A with template B, where
            // B already uses A, is refused.
            if (IsCircularDependencie(screenName, templateName))
            {
                ShowMessageBox(templateScreen.RenderMode, Peldevio.ApplicationFramework.Resources.Texts.TextsIde.CircularDependenciesTemplateScreen);
                return false;
            }

            // The caption names the template's render mode, and the lower-cased mode text is
            // placed into the localized refusal message.
            if (TargetScreenUsesAliases(templateName))
            {
                var renderModeLocalized = templateScreen.RenderMode == RenderModes.Foreground ? TextsIde.ForegroundScreen : TextsIde.BackgroundScreen;

                var message = string.Format(TextsIde.ScreenTemplateRefusedDueToInstancesOnTarget, templateName, renderModeLocalized.ToLower(CultureInfo.InvariantCulture));

                ShowMessageBox(templateScreen.RenderMode, message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Leaves everything unchanged when the name does not resolve to a screen designer item or
        /// its root designer is not a screen root designer.
        /// </summary>
        public void SetParentScreen(string screenName, ITemplateScreen templateScreen)
        {
            var screenDesignerProjectItem = _projectItemFinder.Value.GetProjectItem(screenName) as IScreenDesignerProjectItem;

            if (screenDesignerProjectItem == null)
            {
                return;
            }

            if (!(screenDesignerProjectItem.DesignerHost.RootDesigner is IScreenRootDesigner designer))
            {
                return;
            }

            // The template is written both to the open designer's screen window and to the project
            // item, so the two stay in step.
            designer.ScreenWindow.TemplateScreen = templateScreen;

            SetTemplateScreen(screenDesignerProjectItem, templateScreen);
        }

        private void SetTemplateScreen(IScreenDesignerProjectItem item, ITemplateScreen templateScreen)
        {
            item.TemplateScreen = templateScreen;
        }

        private static bool IsTemplateScreen(string screenName)
        {
            return ServiceContainerCF.GetService<IProjectItemFinder>().GetProjectItem(screenName) is IScreenDesignerProjectItem;
        }

        /// <summary>
        /// Returns true only when the template's root component is a screen root component whose
        /// alias configuration reports aliases; any failed type check yields false.
        /// </summary>
        private static bool TargetScreenUsesAliases(string screenName)
        {
            if (!(ServiceContainerCF.GetService<IProjectItemFinder>().GetProjectItem(screenName) is IScreenDesignerProjectItem item))
            {
                return false;
            }

            if (!(item.DesignerHost.RootComponent is IScreenRootComponent component))
            {
                return false;
            }

            return component.AliasConfiguration.HasAliases();
        }

        private static void ShowMessageBox(RenderModes renderMode, string message)
        {
            // If the safe lookup yields no message box service, the message is simply not shown,
            // and callers still return false.
            var messageBoxService = ServiceContainerCF.GetServiceSafe<IMessageBoxServiceIde>();

            if (messageBoxService != null)
            {
                messageBoxService.Show(message, renderMode == RenderModes.Foreground ? TextsIde.ForegroundScreen : TextsIde.BackgroundScreen, PeldevioMessageBoxButtons.OK,
                                                                                        PeldevioMessageBoxIcon.Error, PeldevioDialogResult.OK);
            }
        }

        private static bool IsCircularDependencie(string screenName, string templateName)
        {
            // With no finder available, no cycle can be detected and the check reports false.
            var projectItemFinder = ServiceContainerCF.GetServiceSafe<IProjectItemFinder>();

            if (projectItemFinder == null)
            {
                return false;
            }


            // Each pass moves one step up the template chain. It stops with false when a name is
            // empty, does not resolve to a designer item, or has no screen root designer. It
            // returns true as soon as an item's name equals the screen being edited, which
            // includes a screen chosen as its own template.
            while (!string.IsNullOrEmpty(templateName))
            {
                if (!(projectItemFinder.GetProjectItem(templateName) is IDesignerProjectItem item))
                {
                    break;
                }

                if (item.Name == screenName)
                {
                    return true;                    
                }

                if (!(item.DesignerHost.RootDesigner is IScreenRootDesigner designer))
                {
                    break;
                }

                var screen = designer.ScreenWindow;

                // An empty name here ends the loop at the next condition check.
                templateName = screen.TemplateScreen != null ? screen.TemplateScreen.Name : string.Empty;                
            }

            return false;
        }
    }
}
