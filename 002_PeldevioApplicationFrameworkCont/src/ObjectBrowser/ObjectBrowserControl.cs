/*
 * Turns clicks on two buttons from the control template into z-order commands for the active
 * designer. Each click reads ScreenEditor, which reads PeldevioDesignerHost, which asks the
 * designer event service for its active designer and then asks that designer for
 * IScreenEditorCommands. If either step yields null, the click does nothing. Applying the template
 * also attaches the Object Browser help topic.
 */
namespace Peldevio.ApplicationFramework.Controls.ObjectBrowser
{
    using System.Windows;
    using System.Windows.Controls;
    using Peldevio.ApplicationFramework.Common;
    using Peldevio.ApplicationFramework.Common.Resources.Util;
    using Peldevio.ApplicationFramework.Controls.Help;
    using Peldevio.ApplicationFramework.Interfaces;
    using Core.Api.Service;
    using System.ComponentModel.Design;
    using Core.Component.Api.Design;

    /// <summary>
    /// Represents an Object Browser.
    /// </summary>
    public class ObjectBrowserControl : ItemsControl
    {
        #region .Ctor
        static ObjectBrowserControl()
        {
            // Points the default style key at this type, so WPF looks for a theme style keyed by
            // ObjectBrowserControl instead of ItemsControl's. That style's template has to supply
            // the named buttons used below.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ObjectBrowserControl), new FrameworkPropertyMetadata(typeof(ObjectBrowserControl)));
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// This event will be raised after the Control template is created.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Set help
            HelpProvider.SetHelpID(this, HelpTopicMapper.GetHelpTopicId(HelpTopicItemType.ObjectBrowser));

            // The template must contain both parts as Buttons: "as" gives null for a missing or
            // differently typed part, and the handler lines below would then throw.
            Button moveForward = this.GetTemplateChild("elementMoveForwardButton") as Button;
            Button moveBackward = this.GetTemplateChild("elementMoveBackwardButton") as Button;
            moveForward.Click += new RoutedEventHandler(this.moveForward_Click);
            moveBackward.Click += new RoutedEventHandler(this.moveBackward_Click);
        }
        #endregion

        #region Private Methods
        private void moveForward_Click(object sender, RoutedEventArgs e)
        {
            if (ScreenEditor == null)
            {
                return;
            }

            ScreenEditor.BringForward();
        }

        private void moveBackward_Click(object sender, RoutedEventArgs e)
        {
            if (ScreenEditor == null)
            {
                return;
            }

            ScreenEditor.SendBackward();
        }

        /// <summary>
        /// Evaluated on each click, not cached, so commands go to whichever designer is active at
        /// that moment.
        /// </summary>
        private IScreenEditorCommands ScreenEditor
        {
            get
            {
                if (this.PeldevioDesignerHost == null)
                {
                    return null;
                }

                return this.PeldevioDesignerHost.GetService<IScreenEditorCommands>();
            }
        }

        private Core.Component.Api.Design.IPeldevioDesignerHost PeldevioDesignerHost
        {
            get
            {
                var host = ServiceContainerCF.GetServiceSafe<IDesignerEventService>();
                // This is a direct cast: an active designer that is not an IPeldevioDesignerHost throws
                // InvalidCastException. A missing service or no active designer gives null.
                return (Core.Component.Api.Design.IPeldevioDesignerHost)host?.ActiveDesigner;
            }
        }
        #endregion
    }
}
