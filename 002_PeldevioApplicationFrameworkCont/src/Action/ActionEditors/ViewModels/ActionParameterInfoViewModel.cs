/*
 * Edits one action parameter as either a literal value, typed as text and converted to the
 * parameter's type, or a tag name picked through a data source selector that is built on first
 * use. Setting either one to non-null clears the other, and each setter raises change notices for
 * the other's enabled flag. Edits stay in local fields until ApplyChanges writes both back to the
 * parameter info. A property observer copies selections made in the selector into TagName, and
 * Dispose removes it.
 */
using System;
using Core.Api.Actions.Interfaces;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.Interfaces;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Action.ActionEditors.ViewModels
{
    public class ActionParameterInfoViewModel : LocalViewModel
    {
        /// <summary>
        /// Read on construction and written only by ApplyChanges.
        /// </summary>
        private readonly IActionParameterInfo parameterInfo;
        private bool hasError;
        private NonCommittingDataSourceSelectorViewModel viewModel;
        /// <summary>
        /// The converted value: null when the text is empty and the parameter type is not string.
        /// </summary>
        private object objectValue;
        private string tagName;
        private PropertyObserver<NonCommittingDataSourceSelectorViewModel> viewmodelpropertyObserver;

        public ActionParameterInfoViewModel(IActionParameterInfo parameterInfo)
        {
            this.parameterInfo = parameterInfo;
            // Goes through the StringValue setter, so the stored value is round-tripped through
            // ToString and ChangeType, and a conversion failure escapes the constructor. tagName
            // is assigned after this, bypassing its setter, so a value and a tag can both be
            // loaded.
            this.StringValue = this.parameterInfo.Value == null ? string.Empty : this.parameterInfo.Value.ToString();
            this.tagName = parameterInfo.TagName;
        }

        public NonCommittingDataSourceSelectorViewModel ViewModel
        {
            get
            {
                if(this.viewModel == null)
                {
                    var selectionService =  ServiceContainerCF.GetService<IGlobalSelectionService>();

                    // Parameters whose type alias is the IScriptTag name use globally available
                    // sources; all others use the active designer's sources.
                    IDataSourcesObserver dataSourcesObserver = this.ParameterType != typeof(IScriptTag).Name
                                    ? new ActiveDesignerDataSourcesObserver()
                                    : (IDataSourcesObserver)new GloballyAvailableDataSourcesObserver();
                    viewModel = new NonCommittingDataSourceSelectorViewModel(dataSourcesObserver, () => string.Empty);

                    // Seeded from the global selection only once, when the selector is first
                    // built.
                    viewModel.UpdateTargets(selectionService.GetSelectedComponents(), selectionService.PrimarySelection);
                    viewModel.Text = this.parameterInfo.TagName;

                    // Kept in a field so Dispose can unregister the handler.
                    this.viewmodelpropertyObserver = new PropertyObserver<NonCommittingDataSourceSelectorViewModel>(viewModel)
                        .RegisterHandler(m => m.SelectedBindingSourceDescription, ViewModelOnPropertyChanged);
                }

                return this.viewModel;
            }
        }

        public string ParameterName { get { return this.parameterInfo.ParameterName; } }
        public string ParameterType { get { return this.parameterInfo.ParameterTypeAlias; } }
        public object Value { get { return this.parameterInfo.Value; } }

        public string StringValue
        {
            get
            {
                return this.objectValue == null ? string.Empty : this.objectValue.ToString();
            }

            set
            {
                // Compares against the current value's text, so objectValue 5 with value "5"
                // returns without notices; null against "" still proceeds.
                if ((this.objectValue == null && value == null) ||
                    (this.objectValue != null && this.objectValue.ToString() == value))
                    return;

                try
                {
                    // For an int parameter, "42" becomes 42, while "abc" throws, sets HasError and
                    // rethrows, leaving objectValue and TagName unchanged. Empty text becomes ""
                    // for string parameters and null otherwise.
                    this.objectValue = !string.IsNullOrEmpty(value)
                                           ? Convert.ChangeType(value, this.parameterInfo.ParameterType)
                                           : this.parameterInfo.ParameterType == typeof(string) ? string.Empty : null;

                    this.HasError = false;
                }
                catch (Exception)
                {
                    this.HasError = true;

                    throw;
                }

                // A null value, as sent from the TagName setter, leaves the tag alone, which stops
                // the two setters from recursing.
                if(value != null)
                    this.TagName = null;

                FirePropertyChanged(() => this.StringValue);
                FirePropertyChanged(() => this.IsTagEnabled);
            }
        }

        public string TagName
        {
            get { return this.tagName; }
            set
            {
                if(this.tagName == value)
                    return;

                this.tagName = value;

                // Checks the field so that a tag change does not build the selector.
                if(this.viewModel != null)
                    this.ViewModel.Text = value;

                // Clears the value; the StringValue setter does not reset TagName when given null.
                if(value != null)
                    this.StringValue = null;

                FirePropertyChanged(() => this.TagName);
                FirePropertyChanged(() => this.IsValueEnabled);
            }
        }

        /// <summary>
        /// Compares the runtime type, whereas the ViewModel getter compares the type alias.
        /// </summary>
        public bool RequiresTag { get { return this.parameterInfo.ParameterType == typeof(IScriptTag); } }

        public bool HasError
        {
            get
            {
                return this.hasError;
            }

            set
            {
                if (this.hasError == value)
                    return;

                this.hasError = value;

                FirePropertyChanged(() => this.HasError);
            }
        }

        private void ViewModelOnPropertyChanged(NonCommittingDataSourceSelectorViewModel viewmodel)
        {
            // Only non-null selections are copied into TagName.
            if (viewmodel.SelectedBindingSourceDescription == null)
                return;

            TagName = viewmodel.SelectedIBindingSourceDescription.DisplayName;
        }

        /// <summary>
        /// Reading ViewModel builds the selector if it does not exist yet; the value is editable
        /// unless a tag is required and the selector has text.
        /// </summary>
        public bool IsValueEnabled { get { return !RequiresTag || string.IsNullOrEmpty(this.ViewModel.Text); } }
        public bool IsTagEnabled { get { return string.IsNullOrEmpty(this.StringValue); } }

        /// <summary>
        /// Both fields are written even when null, so whichever one was cleared is cleared on the
        /// parameter too.
        /// </summary>
        public void ApplyChanges()
        {
            this.parameterInfo.Value = this.objectValue;
            this.parameterInfo.TagName = this.tagName;
        }

        protected override void Dispose(bool disposing)
        {
            // The observer exists only if the selector was built.
            if(this.viewmodelpropertyObserver != null)
                this.viewmodelpropertyObserver.UnregisterHandler(m => m.SelectedBindingSourceDescription);

            base.Dispose(disposing);
        }
    }
}
