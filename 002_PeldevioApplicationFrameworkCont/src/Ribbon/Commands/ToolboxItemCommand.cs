using System;
using System.Drawing.Design;
using System.Windows;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Toolbox;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Commands
{
    /// <summary>
    /// Command for a toolbox item, which can also be dragged.
    /// </summary>
    public class ToolboxItemCommand : LocalDelegateCommand, IDragSource, IToolboxItemCommand
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ToolboxItemCommand(LocalViewModel containingViewModel, ControlToolboxItem toolboxItem, System.Action execute)
            : base(containingViewModel, execute)
        {
            ToolboxItem = toolboxItem;
            // Enabled from the start, so the item can be executed and dragged as soon as it is
            // created.
            IsEnabled = true;
            // Copied once at construction; later changes to the toolbox item's group name are not
            // seen.
            GroupName = toolboxItem.GroupName;
        }

        #endregion

        #region Properties
        /// <summary>
        /// The tool box item that this command is for
        /// </summary>
        public ControlToolboxItem ToolboxItem { get; }

        /// <summary>
        /// Return reference to itself
        /// </summary>
        public ICommand Command => this;

        /// <summary>
        /// Optional group name, used by some UI to group commands into standard strip controls.
        /// </summary>
        public string GroupName { get; private set; }

        private bool m_IsEnabled;

        /// <summary>
        /// Whether this command is enabled or not
        /// </summary>
        public bool IsEnabled
        {
            get { return m_IsEnabled; }
            set
            {
                m_IsEnabled = value;
                // Raised on every set, even when the value is unchanged.
                FireCanExecuteChanged();
            }
        }
        #endregion

        #region Overrides of Command
        /// <summary>
        /// Check whether the Command is currently enabled.
        /// </summary>
        protected override bool CanExecute(object parameter)
        {
            // Execution and dragging both follow IsEnabled, so disabling the command also stops
            // drags.
            return IsEnabled;
        }
        #endregion

        #region Interface Implementation
        /// <summary>
        /// Used during the move, copy, and drag effect determination process. 
        /// </summary>
        protected virtual DragDropEffects GetDragEffects()
        {
            //  can do copy
            return m_IsEnabled ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>
        /// Used during the move, copy, and drag effect determination process. 
        /// </summary>
        private object GetDragData()
        {
            // Drop targets read the toolbox item back using the same ToolboxItemFormat key.
            return new DataObject(PeldevioToolboxItem.ToolboxItemFormat, ToolboxItem);
        }
        #endregion

        #region Explicit Interface Implementation
        /// <summary>
        /// IDragSource interface implementation
        /// </summary>
        DragDropEffects IDragSource.GetDragEffects()
        {
            // The explicit interface members forward to protected or private methods, so a
            // subclass can change drag effects by overriding GetDragEffects.
            return GetDragEffects();
        }

        /// <summary>
        /// IDragSource interface implementation
        /// </summary>
        object IDragSource.GetData()
        {
            return GetDragData();
        }

        /// <summary>
        /// IToolboxItemCommand interface implementation
        /// Required to support Associated Tools menu item for Add Controls
        /// </summary>
        ToolboxItem IToolboxItemCommand.ToolboxItem => ToolboxItem;
        #endregion
    }
}
