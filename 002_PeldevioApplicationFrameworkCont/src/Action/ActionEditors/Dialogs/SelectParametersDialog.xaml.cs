/*
 * Wraps a SelectParametersViewModel built from the given parameter infos in a dialog; OK commits
 * the edits and then disposes the view model, and Cancel only disposes it.
 */
using System.Collections.Generic;
using System.Windows;
using Peldevio.ApplicationFramework.Common.Dialogs;
using Peldevio.ApplicationFramework.Controls.Action.ActionEditors.ViewModels;
using Core.Api.Actions.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Action.ActionEditors.Dialogs
{
    public partial class SelectParametersDialog : DialogWindow
    {
        public SelectParametersDialog()
        {
            InitializeComponent();
            this.MakeMainWindowOwner();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the XAML is loaded before the view model
        /// becomes the DataContext.
        /// </summary>
        public SelectParametersDialog(IEnumerable<IActionParameterInfo> actionParameterInfoList) : this()
        {
            var viewModel = new SelectParametersViewModel(actionParameterInfoList);
            DataContext = viewModel;
        }

        protected override void OnOK()
        {
            var vm = DataContext as SelectParametersViewModel;
            // Changes must be applied before disposing, because disposal clears the item list.
            vm?.ApplyChanges();
            vm?.Dispose();
        }

        protected override void OnCancel()
        {
            var vm = DataContext as SelectParametersViewModel;
            vm?.Dispose();
        }
    }
}
