/*
 * Wraps each supplied parameter info in an editable item view model and derives one validity flag
 * from all of them. A change to any item's StringValue, HasError or TagName raises a change
 * notification for IsValid, so bindings re-read it. ApplyChanges forwards to every item, and
 * Dispose unregisters the observers, then disposes and removes the items.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Core.Api.Actions.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Action.ActionEditors.ViewModels
{
    public class SelectParametersViewModel : LocalViewModel
    {
        public SelectParametersViewModel(IEnumerable<IActionParameterInfo> actionParameterInfoList)
        {
            foreach (var actionParameterInfo in actionParameterInfoList)
            {
                var actionParameterInfoViewModel = new ActionParameterInfoViewModel(actionParameterInfo);
                // One observer per item; all three properties route to the same handler, which
                // does not care which item changed.
                var observer = new PropertyObserver<ActionParameterInfoViewModel>(actionParameterInfoViewModel)
#pragma warning disable CS0618 // 型またはメンバーが古い形式です
                    .RegisterHandler(viewModel => viewModel.StringValue, DoUpdateIsValid)
                    .RegisterHandler(viewModel => viewModel.HasError, DoUpdateIsValid)
                    .RegisterHandler(viewModel => viewModel.TagName, DoUpdateIsValid)
#pragma warning restore CS0618 // 型またはメンバーが古い形式です
                    ;
                // Observers are kept so Dispose can unregister their handlers.
                propertyObservers.Add(observer);
                items.Add(actionParameterInfoViewModel);
            }
        }
        public ObservableCollection<ActionParameterInfoViewModel> Items => items;

        /// <summary>
        /// Valid when no item reports an error and no string-typed item (ParameterType equal to
        /// "string") leaves both StringValue and TagName empty; for example, a string item with
        /// StringValue "" and TagName null makes this false, and an empty list counts as valid.
        /// </summary>
        public bool IsValid => items.All(a => !(a.HasError || (a.ParameterType == typeof(string).Name.ToLower() && string.IsNullOrEmpty(a.StringValue) && string.IsNullOrEmpty(a.TagName))));

        public void ApplyChanges()
        {
            foreach (var showMessagesLogItemViewModel in items) showMessagesLogItemViewModel.ApplyChanges();
        }

        protected override void Dispose(bool disposing)
        {
            foreach (var propertyObserver in propertyObservers)
#pragma warning disable CS0618 // 型またはメンバーが古い形式です
                propertyObserver.UnregisterHandler(viewModel => viewModel.StringValue)
                    .UnregisterHandler(viewModel => viewModel.HasError)
                    .UnregisterHandler(viewModel => viewModel.TagName)
#pragma warning restore CS0618 // 型またはメンバーが古い形式です
                    ;
            foreach (var showMessagesLogItemViewModel in items) showMessagesLogItemViewModel.Dispose();
            // After clearing, a later ApplyChanges or IsValid sees no items.
            items.Clear();
            base.Dispose(disposing);
        }

        private void DoUpdateIsValid(ActionParameterInfoViewModel actionParameterInfoViewModel) => FirePropertyChanged(() => IsValid);

        private readonly ObservableCollection<ActionParameterInfoViewModel> items = new ObservableCollection<ActionParameterInfoViewModel>();
        private readonly List<PropertyObserver<ActionParameterInfoViewModel>> propertyObservers = new List<PropertyObserver<ActionParameterInfoViewModel>>();
    }
}
