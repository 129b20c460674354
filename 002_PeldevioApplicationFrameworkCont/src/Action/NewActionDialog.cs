/*
 * Dialog that, on OK, asks the action service to create an action from the action chosen in
 * m_ActionList and the current EventName, and exposes the result through Action. The service is
 * fetched from the service container on first use and then reused. If no action info is selected
 * when OK is pressed, Action stays null and base.OnOK still runs.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using Peldevio.ApplicationFramework.Common.Dialogs;
using Peldevio.ApplicationFramework.Interfaces;
using Core.Api.Actions.Interfaces;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Resources.Texts;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;


namespace Peldevio.ApplicationFramework.Controls.Action
{
    /// <summary>
    /// Interaction logic for NewActionDialog.xaml
    /// </summary>
    public partial class NewActionDialog : DialogWindow
    {
        private IActionService m_Service                    = null;
        private IAction m_Action                            = null;

        static NewActionDialog()
        {
            // AddOwner reuses ActionComboBox's registration, so both types share one property
            // identity. It runs in the static constructor so the field is set before any instance
            // reads or writes EventName.
            EventNameProperty = ActionComboBox.EventNameProperty.AddOwner(typeof(NewActionDialog));
        }

        public NewActionDialog()
        {
            InitializeComponent();
        }

        public string EventName
        {
            get { return GetValue(EventNameProperty) as string; }
            set { SetValue(EventNameProperty, value); }
        }
        public static readonly DependencyProperty EventNameProperty;

        private IActionService Service
        {
            get
            {
                // Looked up only once and cached for later calls.
                if (m_Service == null)
                    m_Service = ServiceContainerCF.GetService<IActionService>();
                
                return m_Service;
            }
        }

        public IAction Action
        {
            get { return m_Action; }
            private set { m_Action = value; }
        }

        protected override void OnOK()
        {
            if (m_ActionList.ActionInfo != null)
                Action = Service.CreateAction(m_ActionList.ActionInfo.ActionName, EventName);

            base.OnOK();
        }
    }
}
