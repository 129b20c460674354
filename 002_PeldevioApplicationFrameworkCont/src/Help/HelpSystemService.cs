/*
 * Answers the Help command by working out a topic from the element under the mouse and opening it
 * in the browser through a lazily created HelpLauncher. Alternative help providers get the first
 * chance: WPF ancestors of the hit element first, then a hosted WinForms control. Otherwise a
 * topic is taken from the hit element's ancestors, then the active window, then a WinForms
 * control's class attribute, falling back to the main page. The launch runs after a short delay on
 * a background task and is marshalled back to the UI thread.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Media;
using Application = System.Windows.Application;
using Color = System.Windows.Media.Color;
using Control = System.Windows.Forms.Control;
using FrameworkElement = System.Windows.FrameworkElement;
using Adorner = System.Windows.Documents.Adorner;
using DockPanel = System.Windows.Controls.DockPanel;
using Peldevio.ApplicationFramework.Common.Help;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls.Expressions;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Help;
using Peldevio.ApplicationFramework.Interfaces.WindowManagement;
using Core.Api.Service;
using Core.Controls.Api.Designer;


namespace Peldevio.ApplicationFramework.Controls.Help
{
    public partial class HelpSystemService : IHelpSystemService
    {
        #region Fields

        private HelpLauncher helpLauncher;
        private WindowHelper windowHelper;
        /// <summary>
        /// Delay before the help is shown.
        /// </summary>
        private const int HelpNotFoundForTheFirstTimeDelay = 50;

        #endregion

        #region .ctor

        public HelpSystemService()
        {
            // The class-wide binding applies to every FrameworkElement, but it is registered only
            // when IsInDesignMode is true.
            if (PeldevioDesignerProperties.IsInDesignMode)
            {
                CommandManager.RegisterClassCommandBinding(typeof(FrameworkElement), new CommandBinding(ApplicationCommands.Help, ExecutedContextHelp, CanExecuteContextHelp));
            }
        }

        #endregion

        #region Private properties
        /// <summary>
        /// Created on first use, so the window service is resolved only when a help request needs
        /// it.
        /// </summary>
        private WindowHelper WindowHelper => windowHelper ?? (windowHelper = new WindowHelper(ServiceContainerCF.GetService<IWindowService>()));

        private HelpLauncher Launcher => helpLauncher ?? (helpLauncher = new HelpLauncher());

        #endregion

        #region Protected methods

        protected virtual void ShowHelpFromTopic(string topic)
        {
            // HandleHelpRequest calls this from a background task, so the launch is re-invoked on
            // the application's UI thread.
            if (PeldevioApplication.InvokeRequired)
                PeldevioApplication.InvokeSynchronized(new Action<string>(ShowHelpFromTopic), topic);
            else
                Launcher.LaunchHelp(topic);
        }

        #endregion

        #region Private methods

        private void CanExecuteContextHelp(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }


        private void ExecutedContextHelp(object sender, ExecutedRoutedEventArgs e)
        {
            HandleHelpRequest(sender);
        }

        private void HandleHelpRequest(object sender)
        {
            // Check for alternative help providers.
            if (FindFirstNonNullHelpTopic<bool>(sender as FrameworkElement, IsAlternativeHelpProviderInTree))
            {
                return;
            }

            // Runs only when no WPF ancestor provider handled the request; a provider found here
            // has already launched its own help.
            if (IsWinFormAlternativeHelpProviderExecuted(sender))
            {
                return;
            }

            // A hit-tested element's own topic wins. The active window and then a WinForms
            // control's HelpID attribute are tried next, and the WinForms step also replaces a
            // main-page result.
            string topic = FindFirstNonNullHelpTopic<string>(sender as FrameworkElement, FindChildHelpID);

            // If we didnt find a topic then just use the active window.
            if (string.IsNullOrEmpty(topic))
                topic = FindFirstNonNullHelpTopic<string>(WindowHelper.GetActiveWindow(), FindChildHelpID);

            // Check for winform topic.
            if (string.IsNullOrEmpty(topic) || topic == HelpConstants.MainPage)
                topic = FindHelpTopicForWinControl(ConvertToControl(sender));

            topic = string.IsNullOrEmpty(topic) ? HelpConstants.MainPage : topic; // Main page

            // The launch waits 50 ms on a thread-pool task before showing help, so the command
            // handler returns first.
            System.Threading.Tasks.Task.Factory.StartNew(() => {
                System.Threading.Thread.Sleep(HelpNotFoundForTheFirstTimeDelay);
                ShowHelpFromTopic(topic);
            });
        }

        private bool IsWinFormAlternativeHelpProviderExecuted(object sender)
        {
            Control control = ConvertToControl(sender);
            if (control == null)
                return false;

            return IsAlternativeHelpProviderMethodExecuted(control);
        }

        /// <summary>
        /// Walks from the element up the visual tree. The first provider found launches its help as
        /// a side effect, and the search stops there.
        /// </summary>
        private bool IsAlternativeHelpProviderInTree(DependencyObject control)
        {
            if (IsAlternativeHelpProviderMethodExecuted(control))
                return true;

            DependencyObject parent = VisualTreeHelper.GetParent(control);

            while (parent != null)
            {
                var result = IsAlternativeHelpProviderMethodExecuted(parent);

                if (result) return true;

                parent = VisualTreeHelper.GetParent(parent);
            }
            return false;
        }

        /// <summary>
        /// Both tests and acts: true means the provider's LaunchHelp has already run.
        /// </summary>
        private bool IsAlternativeHelpProviderMethodExecuted(object control)
        {
            if (!(control is IAlternativeHelpProvider helpProvider))
                return false;

            helpProvider.LaunchHelp();

            return true;
        }

        /// <summary>
        /// Only designer windows (through their DesignerView, recursively) and WindowsFormsHost
        /// children yield a Control; any other sender gives null.
        /// </summary>
        private Control ConvertToControl(object sender)
        {
            if (sender == null)
                return null;

            if (sender is IDesignerWindow designer)
                return ConvertToControl(designer.DesignerView);

            if (sender is WindowsFormsHost host)
                return host.Child;

            return null;
        }

        /// <summary>
        /// Returns the first non-empty topic found on the element or its visual ancestors, nearest
        /// first; null if none has one.
        /// </summary>
        private string FindChildHelpID(DependencyObject fe)
        {
            string helpTopic = FindHelpTopicOfFeItem(fe);

            if (!string.IsNullOrEmpty(helpTopic))
                return helpTopic;

            DependencyObject parent = VisualTreeHelper.GetParent(fe);

            while (parent != null)
            {
                helpTopic = FindHelpTopicOfFeItem(parent);

                if (!string.IsNullOrEmpty(helpTopic))
                    return helpTopic;

                parent = VisualTreeHelper.GetParent(parent);
            }

            return null;
        }

        /// <summary>
        /// Hit-tests at the mouse position and stops at the first visible FrameworkElement whose
        /// handler result is neither null nor default. For bool a true result stops the search; for
        /// string any non-null topic does.
        /// </summary>
        private T FindFirstNonNullHelpTopic<T>(FrameworkElement iRefObject, Func<DependencyObject, T> handleFeItem)
        {
            if (iRefObject == null)
                return default(T);
            // Hit testing and mouse position need the element's dispatcher thread, so calls from
            // other threads are re-run there synchronously.
            if (!iRefObject.Dispatcher.CheckAccess())
                return iRefObject.Dispatcher.Invoke(() => FindFirstNonNullHelpTopic(iRefObject, handleFeItem));

            // Get the position of the mouse
            var mousePosInWindow = Mouse.GetPosition(iRefObject);
            T helpTopic = default(T);
            // Get the element in the window where help was requested
            VisualTreeHelper.HitTest(iRefObject, null,
                result =>
                {
                    if (result.VisualHit == null)
                        return HitTestResultBehavior.Stop;
                    // Invisible elements, adorners, DockPanels and non-FrameworkElement hits are
                    // skipped so the search reaches what lies beneath them.
                    if (!(result.VisualHit is FrameworkElement element) || !element.IsVisible || element is Adorner || element is DockPanel)
                        return HitTestResultBehavior.Continue;
                    if (result.VisualHit is IScriptEditor)
                        return HitTestResultBehavior.Continue;
                    helpTopic = handleFeItem(result.VisualHit);
                    return helpTopic != null && !helpTopic.Equals(default(T)) ? HitTestResultBehavior.Stop : HitTestResultBehavior.Continue;
                }, new PointHitTestParameters(mousePosInWindow));
            return helpTopic;
        }

        /// <summary>
        /// The help topic that the control's class (or its nearest base class that has one) names
        /// with its HelpID attribute; null when none does.
        /// </summary>
        private static string FindHelpTopicGuidOfControl(object control)
        {
            // Inherit is true, so a HelpID on a base class counts when the concrete class has
            // none.
            var attribute = (Core.Controls.Api.Attributes.HelpIDAttribute)Attribute.GetCustomAttribute(
                control.GetType(), typeof(Core.Controls.Api.Attributes.HelpIDAttribute), true);
            return attribute != null ? attribute.HelpId : null;
        }

        private string FindHelpTopicForWinControl(Control control)
        {
            return control != null ? FindHelpTopicGuidOfControl(control) : null;
        }

        private string FindHelpTopicOfFeItem(DependencyObject fe)
        {
            // A topic set through HelpProvider on the element takes precedence over its class
            // attribute.
            string topic = HelpProvider.GetHelpID(fe);
            if (!string.IsNullOrEmpty(topic))
                return topic;

            topic = FindHelpTopicGuidOfControl(fe);
            return topic;
        }

        #endregion

        #region IHelpSystemService Members

        /// <summary>
        /// Only ShowHelp goes through the UI-thread marshalling; the other members call the
        /// launcher on the caller's thread.
        /// </summary>
        void IHelpSystemService.ShowHelp(string topic)
        {
            ShowHelpFromTopic(topic);
        }

        void IHelpSystemService.ShowDnvSecurityRecommendations()
        {
            Launcher.LaunchDnvSecurityRecommendations();
        }

        void IHelpSystemService.ShowTransitionGuide()
        {
            Launcher.LaunchTransitionGuide();
        }

        void IHelpSystemService.ShowUserGuide()
        {
            Launcher.LaunchUserGuide();
        }

        #endregion
    }
}
