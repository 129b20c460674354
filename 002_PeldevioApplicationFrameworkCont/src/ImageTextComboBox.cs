/*
 * A WPF combo box that executes its bound command with the selected item whenever the selection
 * changes. It also raises property-grid editing started and finished events as keyboard focus
 * enters and leaves it. In unselectable mode, picking the first item resets the selection to -1
 * instead of running the command. The command's CanExecute result sets IsEnabled and is
 * re-evaluated each time the command raises CanExecuteChanged. Item templates come from a lazily
 * created selection helper.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Controls.WpfPropertyGrid;
using System.Windows.Controls.WpfPropertyGrid.Controls;
using System.Windows.Input;
using Microsoft.Windows.Controls.Ribbon;

using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls
{
    public class ImageTextComboBox : ComboBox, ICommandSource, IPropertyEditing, INotifyPropertyChanged
    {
        public static readonly RoutedEvent PropertyEditingStartedEvent =
            System.Windows.Controls.WpfPropertyGrid.PropertyGrid.PropertyEditingStartedEvent.AddOwner(typeof(ImageTextComboBox));

        public static readonly RoutedEvent PropertyEditingFinishedEvent =
            System.Windows.Controls.WpfPropertyGrid.PropertyGrid.PropertyEditingFinishedEvent.AddOwner(typeof(ImageTextComboBox));

        public static readonly DependencyProperty PropertyDescriptorProperty =
            DoubleEditor.PropertyDescriptorProperty.AddOwner(typeof(ImageTextComboBox));

        public PropertyDescriptor PropertyDescriptor
        {
            get { return (PropertyDescriptor)GetValue(PropertyDescriptorProperty); }
            set { SetValue(PropertyDescriptorProperty, value); }
        }


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reuses ButtonBase's Command property; on each change CommandChanged moves the
        /// CanExecuteChanged subscription from the old command to the new one.
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
            ButtonBase.CommandProperty.AddOwner(typeof(ImageTextComboBox),
            new FrameworkPropertyMetadata(null, CommandChanged));

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// True only while the SelectedIndex setter below is assigning the base index, so
        /// subclasses can tell changes made through that setter from user selections.
        /// </summary>
        protected bool IsUpdatingComboBox { get; set; }

        /// <summary>
        /// When true, selection changes are marked handled and the command is not executed, but the
        /// base handler still runs.
        /// </summary>
        public bool SuppressSelectionChangedEvent { get; set; }

        /// <summary>
        /// Created on first access and kept for the lifetime of this combo box.
        /// </summary>
        public ImageTextSelectionHelper ImageTextSelectionHelper
        {
            get
            {
                if (selectionHelper == null)
                    selectionHelper = new ImageTextSelectionHelper();

                return selectionHelper;
            }
        }

        /// <summary>
        /// Raises PropertyChanged only when the new value differs from the current one.
        /// </summary>
        public string UnselectedText
        {
            get { return unselectedText; }
            set
            {
                if (value == unselectedText)
                    return;

                unselectedText = value;

                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("UnselectedText"));
            }
        }

        /// <summary>
        /// When true, index 0 serves as a "no selection" entry; see IsUnselected.
        /// </summary>
        public bool IsUnselectable
        {
            get { return isUnselectable; }
            set { isUnselectable = value; }
        }

        /// <summary>
        /// Write-only; each assignment replaces ItemTemplate with the helper's template for that
        /// style.
        /// </summary>
        public virtual ItemStyles ItemStyle
        {
            set
            {
                itemStyle = value;
                ItemTemplate = ImageTextSelectionHelper.GetItemTemplate(itemStyle);
            }
        }


        static ImageTextComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ImageTextComboBox),
                new FrameworkPropertyMetadata(typeof(ImageTextComboBox)));

            // Every ribbon dismiss-popup event reaching an instance is marked handled, so it stops
            // routing at this combo box.
            EventManager.RegisterClassHandler(typeof(ImageTextComboBox),
                RibbonControlService.DismissPopupEvent,
                new RibbonDismissPopupEventHandler(OnDismissPopupEvent));
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Editable combo boxes skip the reset and command logic entirely.
            if (IsEditable)
            {
                base.OnSelectionChanged(e);
                return;
            }

            //If unselected, set the 'SelectedIndex' to -1
            bool isReset = IsUnselected;
            // Example: IsUnselectable is true and the user picks item 0, so isReset is true, the
            // index becomes -1 through the setter below, and the command is not executed.
            if (isReset)
                SelectedIndex = -1;

            // Suppression takes precedence over execution, and a reset never executes the command
            // either.
            if (SuppressSelectionChangedEvent)
                e.Handled = true;

            //Fire the command
            else if (!isReset)
                ExecuteCommand();

            // The base call raises SelectionChanged; when suppressed, e.Handled is already true,
            // so ordinary handlers do not receive it.
            base.OnSelectionChanged(e);
        }

        protected virtual bool IsUnselected
        {
            get
            {
                // Always false while IsUnselectable is off, whatever the index.
                return isUnselectable && SelectedIndex == 0;
            }
        }

        /// <summary>
        /// Passes the selected item as the command parameter; does nothing when no command is set.
        /// </summary>
        protected virtual void ExecuteCommand()
        {
            if (Command == null)
                return;

            Command.Execute(SelectedItem);
        }

        /// <summary>
        /// Hides the base property so assignments through this type set IsUpdatingComboBox; the
        /// finally clears the flag even if the base setter throws. Assignments made through a
        /// ComboBox or Selector reference bypass it.
        /// </summary>
        public new int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set
            {
                IsUpdatingComboBox = true;
                try
                {
                    base.SelectedIndex = value;
                }
                finally
                {
                    IsUpdatingComboBox = false;
                }
            }
        }
        
        /// <summary>
        /// Unsubscribing the old command stops it from updating this control. When the command is
        /// cleared to null, IsEnabled keeps its last value.
        /// </summary>
        private static void CommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ImageTextComboBox commandSource = (ImageTextComboBox)d;
            ICommand oldCommand = e.OldValue as ICommand;
            if (oldCommand != null)
                oldCommand.CanExecuteChanged -= commandSource.CanExecuteChanged;

            ICommand newCommand = e.NewValue as ICommand;
            if (newCommand != null)
            {
                newCommand.CanExecuteChanged += commandSource.CanExecuteChanged;
                commandSource.UpdateCanExecute();
            }
        }

        private void CanExecuteChanged(object sender, EventArgs e)
        {
            UpdateCanExecute();
        }

        /// <summary>
        /// Requires a non-null Command. It is reached only after a command is set or raises
        /// CanExecuteChanged, and is evaluated against the current SelectedItem.
        /// </summary>
        protected virtual void UpdateCanExecute()
        {
            IsEnabled = Command.CanExecute(SelectedItem);
        }

        #region IPropertyEditing Members

        PropertyDescriptor IPropertyEditing.PropertyDescriptor
        {
            get { return PropertyDescriptor; }
            set { PropertyDescriptor = value; }
        }

        void IPropertyEditing.FirePropertyEditingStarted()
        {
            FirePropertyEditingStarted();
        }

        void IPropertyEditing.FirePropertyEditingFinished()
        {
            FirePropertyEditingFinished();
        }

        private void FirePropertyEditingStarted()
        {
            RaiseEvent(new PropertyEditingEventArgs(PropertyEditingStartedEvent, this, PropertyDescriptor));
        }

        private void FirePropertyEditingFinished()
        {
            RaiseEvent(new PropertyEditingEventArgs(PropertyEditingFinishedEvent, this, PropertyDescriptor));
        }

        #endregion

        /// <summary>
        /// Focus entering the control raises PropertyEditingStarted after the base handling; losing
        /// focus raises PropertyEditingFinished, giving the property grid a start and end for each
        /// edit.
        /// </summary>
        protected override void OnPreviewGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnPreviewGotKeyboardFocus(e);

            ((IPropertyEditing)this).FirePropertyEditingStarted();
        }

        protected override void OnPreviewLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnPreviewLostKeyboardFocus(e);

            FirePropertyEditingFinished();
        }

        private static void OnDismissPopupEvent(object sender, RibbonDismissPopupEventArgs e)
        {
            e.Handled = true;
        }

        private string unselectedText;
        private ItemStyles itemStyle;
        private ImageTextSelectionHelper selectionHelper;
        private bool isUnselectable;


        #region ICommandSource Members


        ICommand ICommandSource.Command
        {
            get { return Command; }
        }

        /// <summary>
        /// Always null, because ExecuteCommand passes the selected item directly.
        /// </summary>
        object ICommandSource.CommandParameter
        {
            get { return null; }
        }

        IInputElement ICommandSource.CommandTarget
        {
            get { return null; }
        }
        #endregion
    }
}
