/*
 * View model for a dialog that adds a new tag. The user picks a controller or none, types a name
 * and an address, and picks a data type; the Ok command then creates a global data item through
 * the OPC client service and stores a binding description in Result. The controller list is built
 * on first read and restores the controller saved by the last Ok. Changing the name re-derives the
 * address through the selected controller, and changing the address can pick that address's
 * default data type. IDataErrorInfo validation and every relevant setter refresh the Ok command's
 * can-execute state.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Exceptions;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls.Features;
using Peldevio.ApplicationFramework.Controls.OpcClient.Bindings;
using Peldevio.ApplicationFramework.Controls.Utilities;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interop.DataSource;
using Peldevio.ApplicationFramework.Resources.Texts;
using Core.Api.Feature;
using Core.Api.Service;
using Core.Api.Utilities;
using Core.Controls.Api.Bindings.DataSources;

namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl
{
    public class AddNewTagViewModel : NotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// Base name used by InitializeName when the given name is blank and the global controller
        /// has no data items; it still goes through CreateUniqueName before use.
        /// </summary>
        public const string DefaultTagName = "Tag1";
        /// <summary>
        /// Key of the user settings file that holds the name of the controller chosen at the last
        /// Ok, or an empty string if none was chosen.
        /// </summary>
        private const string STR_SessionSettings = "AddNewTagDialog_LastController.xml";
        private const string STR_NameSetting = "Name";
        private const string STR_AdressSetting = "Address";

        private string m_Name;
        private string m_Address;
        private TextItemInfo m_SelectedController;
        private TextItemInfo m_SelectedDataType;
        private ObservableCollection<TextItemInfo> m_Controllers;
        private ObservableCollection<TextItemInfo> m_DataTypes;
        /// <summary>
        /// These three services are resolved from ServiceContainerCF on first read of their
        /// properties unless a value was injected first; the lazy fields below resolve only when
        /// their Value is read.
        /// </summary>
        private IOpcClientServiceIde m_OpcClientService;
        private IProjectNameCreationServiceIde m_ProjectNameCreationService;
        private INameCreationService m_NameCreationService;
        private readonly ILazy<IProtectableItemServiceIde> m_ProtectableItemService;
        private readonly ILazy<IPollGroupServiceIde> m_PollGroupServiceIde;
        private readonly ILazy<IFeatureSecurityServiceIde> m_FeatureSecurityServiceIde;
        /// <summary>
        /// Stays null until Ok runs, and is set to null again when the address is invalid, the item
        /// cannot be added, or an InvalidOPCAddressException is caught.
        /// </summary>
        private BindingSourceDescription m_Result;
        private readonly DelegateCommand m_OkCommand;
        private readonly ICommand m_SelectControllerCommand;
        private readonly ICommand m_SelectDataTypeCommand;

        /// <summary>
        /// Creates a new instance of AddNewTagViewModel.
        /// </summary>
        public AddNewTagViewModel() : this(ServiceContainerCF.GetServiceLazy<IProtectableItemServiceIde>())
        {
        }

        /// <summary>
        /// Creates a new instance of AddNewTagViewModel.
        /// </summary>
        /// <param name="protectableItemService">The IProtectableItemServiceIde lazy of the project.</param>
        public AddNewTagViewModel(ILazy<IProtectableItemServiceIde> protectableItemService)
            : this(protectableItemService, ServiceContainerCF.GetServiceLazy<IPollGroupServiceIde>(), ServiceContainerCF.GetServiceLazy<IFeatureSecurityServiceIde>())
        {
        }

        /// <summary>
        /// Creates a new instance of AddNewTagViewModel.
        /// </summary>
        /// <param name="protectableItemService">The IProtectableItemServiceIde lazy of the project.</param>
        /// <param name="pollGroupServiceIde">The IPollGroupServiceIde lazy of the project.</param>
        /// <param name="featureSecurityServiceIde">The IFeatureSecurityServiceIde lazy of the project.</param>
        public AddNewTagViewModel(ILazy<IProtectableItemServiceIde> protectableItemService, ILazy<IPollGroupServiceIde> pollGroupServiceIde, ILazy<IFeatureSecurityServiceIde> featureSecurityServiceIde)
        {
            m_ProtectableItemService = protectableItemService;
            // OkCanExecute decides whether this command is enabled, so each setter that changes
            // Name, Address or the controller raises CanExecuteChanged on it.
            m_OkCommand = new DelegateCommand(OkPressed, OkCanExecute);
            m_PollGroupServiceIde = pollGroupServiceIde;
            m_SelectControllerCommand = new DelegateCommand<TextItemInfo>(ControllerSelected);
            m_SelectDataTypeCommand = new DelegateCommand<TextItemInfo>(DataTypeSelected);
            m_FeatureSecurityServiceIde = featureSecurityServiceIde;
        }

        #region Private properties

        /// <summary>
        /// Gets and sets the IOpcClientServiceIde service.
        /// </summary>
        internal IOpcClientServiceIde OpcClientService
        {
            // Only this class reads the service; the internal setter allows a replacement to be
            // injected, and assigning null brings back the lookup on the next read.
            private get
            {
                if (m_OpcClientService == null)
                {
                    m_OpcClientService = ServiceContainerCF.GetService<IOpcClientServiceIde>();
                }
                return m_OpcClientService;
            }
            set
            {
                m_OpcClientService = value;
            }
        }

        /// <summary>
        /// Gets and sets the IProjectNameCreationServiceIde service.
        /// </summary>
        internal IProjectNameCreationServiceIde ProjectNameCreationService
        {
            private get
            {
                if (m_ProjectNameCreationService == null)
                {
                    m_ProjectNameCreationService = ServiceContainerCF.GetService<IProjectNameCreationServiceIde>();
                }
                return m_ProjectNameCreationService;
            }
            set
            {
                m_ProjectNameCreationService = value;
            }
        }

        /// <summary>
        /// Gets the INameCreationService service.
        /// </summary>
        private INameCreationService NameCreationService
        {
            get
            {
                if (m_NameCreationService == null)
                {
                    m_NameCreationService = ServiceContainerCF.GetService<INameCreationService>();
                }
                return m_NameCreationService;
            }
        }

        private IPollGroupServiceIde PollGroupService
        {
            get
            {
                return m_PollGroupServiceIde.Value;
            }
        }

        private IFeatureSecurityServiceIde FeatureSecurityServiceIde
        {
            get
            {
                return m_FeatureSecurityServiceIde.Value;
            }
        }

        #endregion

        /// <summary>
        /// Gets and sets the Result.
        /// </summary>
        public BindingSourceDescription Result
        {
            get
            {
                return m_Result;
            }

            set
            {
                m_Result = value;
            }
        }

        /// <summary>
        /// Gets the OkCommand.
        /// </summary>
        public DelegateCommand OkCommand
        {
            get
            {
                return m_OkCommand;
            }
        }

        /// <summary>
        /// Gets the SelectControllerCommand.
        /// </summary>
        public ICommand SelectControllerCommand
        {
            get
            {
                return m_SelectControllerCommand;
            }
        }

        /// <summary>
        /// Gets the SelectDataTypeCommand.
        /// </summary>
        public ICommand SelectDataTypeCommand
        {
            get
            {
                return m_SelectDataTypeCommand;
            }
        }

        /// <summary>
        /// Gets and sets the SelectedController.
        /// </summary>
        public TextItemInfo SelectedController
        {
            get { return m_SelectedController; }
            set
            {
                // Returning early on an equal value avoids refreshing the command and raising
                // notifications when the selection has not changed.
                if (Equals(m_SelectedController, value))
                {
                    return;
                }
                m_SelectedController = value;

                // IsControllerSelected and OkCanExecute both depend on the new selection, so the
                // command and the derived property are refreshed together with the selection
                // itself.
                OkCommand.RaiseCanExecuteChanged();
                FirePropertyChanged(() => IsControllerSelected);
                FirePropertyChanged(() => SelectedController);
            }
        }

        /// <summary>
        /// Gets the Controllers.
        /// </summary>
        public ObservableCollection<TextItemInfo> Controllers
        {
            get
            {
                if (m_Controllers == null)
                {
                    // The field must be assigned before the loop, because the loop adds through
                    // the Controllers property; that property now sees a non-null field and
                    // returns this same collection instead of rebuilding it. The None entry sits
                    // at index 0.
                    m_Controllers = new ObservableCollection<TextItemInfo>() { new TextItemInfo(TextsIde.None) }; // Default item

                    // Populate controllers list
                    foreach (var dataSource in OpcClientService.Controllers)
                    {
                        // Only sources of type Controller that the protectable item service
                        // reports as visible are listed, although GetDataSource later searches all
                        // of OpcClientService.Controllers.
                        if (dataSource.DataSourceType == DataSourceType.Controller && m_ProtectableItemService.Value.IsVisible(dataSource))
                        {
                            Controllers.Add(new TextItemInfo(dataSource.Name));
                        }
                    }

                    // If the settings service is missing, or the stored value is not a string,
                    // savedName ends up empty or null. An empty string saved for no controller
                    // matches only an item whose Name is empty, so the selection normally starts
                    // as null.
                    var savedName = string.Empty;
                    var fileSettingsService = ServiceContainerCF.GetServiceSafe<IFileSettingsService>();
                    if (fileSettingsService != null)
                    {
                        savedName = fileSettingsService.LoadUserSettings(STR_SessionSettings) as string;
                    }
                    // Assigning through the property raises change notifications and refreshes the
                    // Ok command from inside this getter.
                    SelectedController = Controllers.FirstOrDefault(a => a.Name == savedName);
                }
                return m_Controllers;
            }
        }

        /// <summary>
        /// Gets and sets the SelectedDataType.
        /// </summary>
        public TextItemInfo SelectedDataType
        {
            get { return m_SelectedDataType; }

            set { SetAndFirePropertyChanged(() => SelectedDataType, ref m_SelectedDataType, value); }
        }

        /// <summary>
        /// Gets the DataTypes.
        /// </summary>
        public ObservableCollection<TextItemInfo> DataTypes
        {
            get
            {
                if (m_DataTypes != null)
                {
                    return m_DataTypes;
                }

                // OfType<string> drops any friendly name entry that is not a string before each
                // remaining one is wrapped in a TextItemInfo.
                var types = BEDATATYPETypeConverterHelper.GetFriendlyNames().OfType<string>().Select(a => new TextItemInfo(a));

                m_DataTypes = new ObservableCollection<TextItemInfo>(types);
                // First() throws if the helper yields no string names; otherwise the first type
                // becomes the default selection when the list is first read.
                SelectedDataType = m_DataTypes.First();

                return m_DataTypes;
            }
        }

        /// <summary>
        /// Gets and sets the Name.
        /// </summary>
        public string Name
        {
            get { return m_Name; }

            set
            {
                if (m_Name == value)
                {
                    return;
                }
                m_Name = value;

                // The command is refreshed before UpdateAddress, and UpdateAddress may change
                // Address, which in turn may change SelectedDataType, all before Name itself is
                // announced.
                OkCommand.RaiseCanExecuteChanged();
                UpdateAddress(m_Name);
                FirePropertyChanged(() => Name);
            }
        }

        /// <summary>
        /// Gets and sets the Address.
        /// </summary>
        public string Address
        {
            get { return m_Address; }

            set
            {
                if (m_Address == value)
                {
                    return;
                }
                m_Address = value;

                // The address is announced first, then its default data type is applied if it can
                // be resolved, and only then is the Ok command refreshed against the new address.
                FirePropertyChanged(() => Address);
                OnAddressChangedToTypeDefaultValue(m_Address);
                OkCommand.RaiseCanExecuteChanged();
            }
        }    

        public bool IsControllerSelected
        {
            // True only when the selected item's name matches a data source known to the OPC
            // client service; the None entry matches only if a source shares its name.
            get { return GetDataSource() != null; }
        }

        #region Public Methods

        public void InitializeName(string name)
        {
            string defaultName = DefaultTagName;
            // name must not be null, because Trim is called on it directly. A blank or whitespace
            // name makes the last data item on the global controller the base, for example "Motor"
            // becomes the input to CreateUniqueName.
            if (string.IsNullOrEmpty(name.Trim()))
            {
                var lastTag = OpcClientService.GlobalController.DataItemBases.LastOrDefault();
                if (lastTag != null)
                {
                    defaultName = lastTag.Name;
                }
            }
            else
            {
                defaultName = name;
            }

            // find the next valid tag name
            defaultName = ProjectNameCreationService.CreateUniqueName(defaultName, OpcClientService.GlobalController as ISubItems);
            // When no unique name can be produced, the raw argument is used, even if it is
            // whitespace.
            if (defaultName == null)
            {
                defaultName = name;
            }

            // Assigning through the property also runs UpdateAddress, so a selected controller may
            // fill in Address here.
            Name = defaultName;
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// Handles the CreateDataTypesForControllerSelection event of the AddNewTagDialog control.
        /// </summary>
        /// <param name="e">The selected controller item.</param>
        private void ControllerSelected(TextItemInfo e)
        {
            // With no controller, the data type returns to the first entry and Address is cleared;
            // the empty address makes OnAddressChangedToTypeDefaultValue return without changing
            // the type.
            if (!IsControllerSelected)
            {
                SelectedDataType = DataTypes.First();
                Address = string.Empty;
                return;
            }

            // With a controller, the address is checked again against the new controller, using
            // the current Address or the name when Address is empty.
            UpdateAddress(Name);
        }

        /// <summary>
        /// Handles the DataTypeSelected event of the AddNewTagDialog control.
        /// </summary>
        /// <param name="e">The selected data type item.</param>
        private void DataTypeSelected(TextItemInfo e)
        {
        }

        /// <summary>
        /// Gets the selected IDataSourceContainer, if any is selected; otherwise, null.
        /// </summary>
        private IDataSourceContainer GetDataSource()
        {
            // Without a selection there is nothing to look up; the search matches by Name and
            // takes the first source with that name.
            if (SelectedController == null)
            {
                return null;
            }

            return OpcClientService.Controllers.FirstOrDefault(a => a.Name == SelectedController.Name);
        }

        /// <summary>
        /// Creates the BindingSourceDescription
        /// </summary>
        /// <param name="controller">The selected IDataSourceContainer</param>
        /// <param name="name">The data item name.</param>
        /// <param name="address">The data item address.</param>
        /// <returns></returns>
        private BindingSourceDescription CreateOpcDataItemBindingDescription(IDataSourceContainer controller, string name, string address)
        {
            var tagName = NameCreationService.RemoveIllegalCharactersInName(name);
            var tagAddress = string.Empty;
            // With no controller, no address is checked: isAddressValid is true and tagAddress
            // stays empty. Otherwise ValidateAddress decides the result and returns the form of
            // the address that is stored.
            var isAddressValid = controller == null || controller.ValidateAddress(address, out tagAddress);
            if (!isAddressValid)
            {
                return null;
            }

            IDataItemBase localDataItem;
            using (new SelectionScope())
            {
                // The item is added under the global controller using the name with illegal
                // characters removed; if the add fails or yields something that is not an
                // IGlobalDataItem, no binding is returned.
                m_OpcClientService.TryAddDataItem(tagName, m_OpcClientService.GlobalController, out localDataItem);
            }

            var dataItem = localDataItem as IGlobalDataItem;
            if (dataItem == null)
            {
                return null;
            }

            // Ignore filters that are not active, like OPC (Buffered)
            var activePollGroups = PollGroupService.PollGroupFilter.Filters.Where(a => a.IsActive);
            // The feature switch chooses between the last and the first of the controller's poll
            // groups kept by WhereAll with the active filters; if none are kept, PollGroup becomes
            // null.
            dataItem.PollGroup = FeatureSecurityServiceIde.IsActivated<LastPollGroupDefaultFeature>() 
                ? dataItem.Controller.PollGroups.WhereAll(activePollGroups.Select(a => a.Filter)).LastOrDefault()
                : dataItem.Controller.PollGroups.WhereAll(activePollGroups.Select(a => a.Filter)).FirstOrDefault();

            var resultBinding = DataItemBindingSourceDescription.Create(dataItem.Name);

            // A tag without a controller only records the global data type name. A controller tag
            // is first registered with the validated address and the controller name, and then
            // gets its data type.
            if (controller == null)
            {
                dataItem.GlobalDataTypeFriendlyName = SelectedDataType.Name;
            }
            else
            {
                m_OpcClientService.AddNewDataItem(dataItem, tagAddress, controller.Name);
                try
                {
                    // If the chosen type does not suit the address, the setter throws; a message
                    // box is shown, but the binding is still returned.
                    dataItem.DataTypeFriendlyName = SelectedDataType.Name;
                }
                catch (Exception)
                {
                    // Not message boxing for now, instead we let the binding editor buddy validation and render a red cross.
                    // However for Tanks, the data type is need to be shown to the user when control is selected,
                    // therefore this message 
                    ServiceContainerCF.GetService<IMessageBoxServiceIde>().Show(string.Format(Texts.DataTypeNotValidOnThisAddress, dataItem.Name), Texts.InvalidDataType, PeldevioMessageBoxButtons.OK, PeldevioMessageBoxIcon.Error, PeldevioMessageBoxDefaultButton.Button1, PeldevioDialogResult.OK);
                }
            }
            return resultBinding;
        }

        /// <summary>
        /// Updates the address.
        /// </summary>
        /// <param name="name">The name of the tag</param>
        private void UpdateAddress(string name)
        {
            // Without a controller, the address is left as it is.
            var controller = GetDataSource();
            if (controller == null)
            {
                return;
            }
            var tagName = NameCreationService.RemoveIllegalCharactersInName(name);

            // A typed address takes priority over the name. For example, Name "Tag1" with an empty
            // Address validates the cleaned "Tag1", while Address "X" validates "X" instead.
            if (!string.IsNullOrEmpty(Address))
            {
                tagName = Address;
            }

            string match;
            if (controller.ValidateAddress(tagName, out match))
            {
                // The matched form replaces the text. A failed check clears Address, so the next
                // name change tries the name again.
                Address = match;
            }
            else
            {
                Address = string.Empty;
            }
            // Update OkCommand availability 
            OkCommand.RaiseCanExecuteChanged();
        }

        private void OnAddressChangedToTypeDefaultValue(string inputValue)
        {
            // The data type is changed only when a controller is selected, the address is
            // non-empty and valid, and the data source reports a default type for that address.
            var controller = GetDataSource();
            if (controller == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(inputValue))
            {
                return;
            }


            // if the address cannot be resolved, the type cannot be resoved, so update the data type in the UI if valid
            if (!controller.ValidateAddress(inputValue))
            {
                return;
            }

            BEDATATYPE defaultBEDataType;
            if (!controller.DataSource.GetDefaultDataType(inputValue, out defaultBEDataType))
            {
                return;
            }

            var dataTypeName = BEDATATYPETypeConverterHelper.GetFriendlyName(defaultBEDataType);
            // If the default type's friendly name is not in DataTypes, FirstOrDefault leaves
            // SelectedDataType null.
            SelectedDataType = DataTypes.FirstOrDefault(a => a.Name == dataTypeName);
        }

        private void OkPressed()
        {
            try
            {
                // The controller choice is saved before the item is created, so it is restored
                // next time even if creation fails or throws.
                var controller = GetDataSource();
                var fileSettingsService = ServiceContainerCF.GetServiceSafe<IFileSettingsService>();
                if (fileSettingsService != null)
                {
                    var name = controller == null ? string.Empty : controller.Name;
                    fileSettingsService.SaveUserSettings(name, STR_SessionSettings);
                }

                // CreateOpcDataItemBindingDescription returns null for an invalid address or a
                // failed add; an InvalidOPCAddressException is caught below, where it produces a
                // message box and a null Result.
                Result = CreateOpcDataItemBindingDescription(controller, Name, Address);
            }
            catch (InvalidOPCAddressException e)
            {
                ServiceContainerCF.GetService<IMessageBoxServiceIde>().Show(String.Format(e.Message), Texts.InvalidDataType, PeldevioMessageBoxButtons.OK, PeldevioMessageBoxIcon.Error, PeldevioMessageBoxDefaultButton.Button1, PeldevioDialogResult.OK);
                Result = null;
            }
        }

        /// <summary>
        /// With a controller, both Name and Address must be non-empty. Without one, a non-empty
        /// Name is enough, because no address is needed.
        /// </summary>
        private bool OkCanExecute()
        {
            if (IsControllerSelected)
            {
                if (!string.IsNullOrEmpty(Name))
                {
                    return !string.IsNullOrEmpty(Address);
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(Name))
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region IDataErrorInfo Members

        protected virtual string Error
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns null for a valid value and for any column other than Name or Address.
        /// </summary>
        protected virtual string this[string columnName]
        {
            get
            {
                string result = null;
                switch (columnName)
                {
                    // Validate that no path has the same value as another one or If it has a valid name or if it not start with a number. 
                    case "Name":
                        // A non-null Name that breaks the naming rules gets the invalid-name text.
                        // Otherwise the uniqueness check writes its own message into result, which
                        // is cleared when the name is unique and valid.
                        if (Name != null)
                        {
                            if (!NameCreationService.IsValidName(Name))
                            {
                                result = TextsIde.AddNewTagDialog_InvalidName;
                                break;
                            }
                        }
                        bool isNameUnique = ProjectNameCreationService.IsUniqueAndValidName(Name, OpcClientService.GlobalController as ISubItems, out result);
                        if (isNameUnique)
                        {
                            result = null;
                        }
                        break;

                    // Validate if there is a valid OMF address
                    case "Address":
                        var controller = GetDataSource();
                        // An address is reported as invalid only when both Address and a matching
                        // controller exist and the controller rejects the address; with no
                        // controller, any address passes.
                        if (Address != null)
                        {
                            if (controller != null)
                            {
                                if (!controller.ValidateAddress(Address))
                                {
                                    result = TextsIde.AddNewTagDialog_InvalidAddress;
                                }
                            }
                        }
                        break;
                }
                // Each validation query from the binding also refreshes the Ok command, so the
                // button state follows the values being validated.
                OkCommand.RaiseCanExecuteChanged();
                return result;
            }
        }

        /// <summary>
        /// The explicit interface members forward to the protected virtual ones, so subclasses can
        /// change validation by overriding them.
        /// </summary>
        string IDataErrorInfo.Error
        {
            get { return Error; }
        }

        string IDataErrorInfo.this[string columnName]
        {
            get { return this[columnName]; }
        }

        #endregion

    }
}
