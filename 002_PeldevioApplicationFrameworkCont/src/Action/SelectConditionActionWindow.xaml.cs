/*
 * Dialog window where the user picks a binary operator as Condition and types a ConditionValue.
 * Bindings resolve against the window itself through DataContext. Changes to Condition are
 * announced through NotifyPropertyChangedHelperCF, which also stores the subscribers of the
 * explicit INotifyPropertyChanged event. OK checks that a value was entered unless the operator is
 * IdentityEquality, then sets DialogResult to true. Cancel sets it to false.
 */
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Windows;
using Peldevio.ApplicationFramework.Common.Utilities.PropertyChangeHelpers;
using Peldevio.ApplicationFramework.Interfaces;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Action
{
    /// <summary>
    /// Interaction logic for SelectConditionActionWindow.xaml
    /// </summary>
    public partial class SelectConditionActionWindow : Window, INotifyPropertyChanged
    {
        public SelectConditionActionWindow()
        {
            DataContext = this;
            Title = TextsIde.SelectConditionActionWindowTitle;
            // Add is the enum's zero value, the same as the field's default. The setter therefore
            // returns early, before touching m_PropertyChangeMonitor, which is only created on the
            // next line.
            Condition = CodeBinaryOperatorType.Add;
            m_PropertyChangeMonitor = new NotifyPropertyChangedHelperCF(this); 

            // ConditionValue reads m_ValueTextBox, which exists only after InitializeComponent.
            InitializeComponent();
        }

        public CodeBinaryOperatorType Condition
        {
            get { return m_Condition; }
            set
            {
                if (m_Condition == value)
                    return;
                
                m_Condition = value;
                m_PropertyChangeMonitor.FirePropertyChanged("Condition");
            }
        }

        public string ConditionValue
        {
            get { return m_ValueTextBox.Text; }
            set { m_ValueTextBox.Text = value; }
        }

        private bool ValidateInput()
        {
            // IdentityEquality needs no value, so an empty text box is accepted.
            if (Condition == CodeBinaryOperatorType.IdentityEquality)
                return true;

            if (IsEmptyConditionvalue())
            {
                IMessageBoxServiceIde service = ServiceContainerCF.GetServiceSafe<IMessageBoxServiceIde>();
                // If no message box service is registered, an empty value is accepted.
                if (null == service)
                    return true;

                service.Show(TextsIde.SelectConditionActionWindow_TheValueCannotBeEmpty,
                             TextsIde.Error, 
                             PeldevioMessageBoxButtons.OK, 
                             PeldevioMessageBoxIcon.Warning,
                             PeldevioDialogResult.OK);
                return false;
            }

            return true;
        }

        private bool IsEmptyConditionvalue()
        {
            if (string.IsNullOrEmpty(ConditionValue))
                return true;

            // Only space characters count as blank. "   " is empty, but a tab or newline makes the
            // value non-empty.
            for (int i = 0; i < ConditionValue.Length; i++)
            {
                if (ConditionValue[i] != ' ')
                    return false;
            }
            return true;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // When validation fails, the window stays open and DialogResult is left unset.
            if (ValidateInput() == false)
                return;

            DialogResult = true;
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // Subscriptions are forwarded to the helper, so handlers attach to the helper's event
            // rather than to a field on the window.
            add { m_PropertyChangeMonitor.PropertyChanged += value; }
            remove { m_PropertyChangeMonitor.PropertyChanged -= value; }
        }

        private readonly NotifyPropertyChangedHelperCF m_PropertyChangeMonitor;

        private CodeBinaryOperatorType                 m_Condition;
    }
}
