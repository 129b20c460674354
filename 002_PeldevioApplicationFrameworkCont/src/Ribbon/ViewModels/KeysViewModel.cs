using Core.Api.Feature;
using Core.Api.Service;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Common.Converters;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Events;
using Peldevio.ApplicationFramework.Interfaces.KeyPanel;
using Peldevio.ApplicationFramework.Resources.Texts;
using System;
using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
    /// <summary>
    /// Ribbon group for the operator key panel settings. Each property mirrors one field of the
    /// project's key panel configuration component and writes changes straight back to it.
    /// </summary>
    public class KeysViewModel : SystemBaseViewModel
    {
        #region fields

        private int _keyRepeatTime;
        private int _keyDelayTimeout;
        private int _runtimeCursorWidth;
        private Brush _runtimeCursorColor;
        private string _specialCharactersC1C4;

        private IProjectItemFinder _projectItemFinder;
        private IKeyPanelConfigRootComponent _keyPanelConfigRootComponent;

        #endregion fields

        #region constructor

        public KeysViewModel()
            : base()
        {
            Title = CommandTextsIde.KeysGroupTitle;
            FontIcon = "\ue1fa";
            LargeImage = new Uri("pack://application:,,,/Resources;component/Icons/LargeImages/OSK.png");

            // When the panel is created after a project is already open, OnProjectOpened will not
            // fire, so the fields are loaded here instead.
            if (IsProjectOpen)
            {
                InitializeViewModel();
            }
        }

        #endregion constructor

        #region Overrides

        protected override void OnProjectOpened(object sender, ProjectOpenedEventArgs e)
        {
            InitializeViewModel();
        }

        protected override void OnTargetChanged(TargetChangedEventArgs obj)
        {
            base.OnTargetChanged(obj);
            // Switching target can turn the key panel on or off, so the values are reloaded from
            // the configuration component.
            InitializeViewModel();
        }

        #endregion Overrides

        #region MiscMethods

        private void InitializeViewModel()
        {
            if (ProjectManager.Project.IsKeyPanel)
            {
                // Clearing the cached component forces a fresh lookup, so a previous project's or
                // target's component is never reused.
                _keyPanelConfigRootComponent = null;

                _projectItemFinder = ServiceContainerCF.GetService<IProjectItemFinder>();

                // The designer is added before the lookup so the configuration component exists as
                // a project item when the getter searches for it.
                ProjectManager.AddNewDesigner(Type.GetType("Peldevio.ApplicationFramework.Interfaces.KeyPanel.IKeyPanelConfigRootComponent,Interfaces"), true, false);

                // Values pass through the public setters, so loading also writes them back to the
                // component and raises the project changed event for any value that differs from
                // the cached field.
                if (KeyPanelConfigRootComponent != null)
                {
                    GetKeyPanelConfigRootComponent(KeyPanelConfigRootComponent);
                }
            }
        }

        #endregion MiscMethods

        #region MiscProperties

        /// <summary>
        /// Lazily cached; it stays null when the lookup fails, and the next access retries.
        /// </summary>
        private IKeyPanelConfigRootComponent KeyPanelConfigRootComponent
        {
            get
            {
                if (_keyPanelConfigRootComponent == null)
                {
                    _keyPanelConfigRootComponent = _GetKeyPanelConfigRootComponent();
                }

                return _keyPanelConfigRootComponent;
            }
        }

        #endregion MiscProperties

        #region Private Methods

        /// <summary>
        /// Returns the IProjectItem for the IKeyPanelConfigRootComponent.
        /// If not exist, null will be returned.
        /// </summary>
        private IProjectItem GetKeyPanelItem()
        {
            var optionalItems = _projectItemFinder.GetProjectItems(Type.GetType("Peldevio.ApplicationFramework.Interfaces.KeyPanel.IKeyPanelConfigRootComponent,Interfaces"));
            // Zero items, or more than one, is treated as not found rather than picking one.
            if (optionalItems.Count != 1)
            {
                return null;
            }

            return optionalItems[0];
        }

        /// <summary>
        /// Returns the IKeyPanelConfigRootComponent.
        /// </summary>
        private IKeyPanelConfigRootComponent _GetKeyPanelConfigRootComponent()
        {
            var item = GetKeyPanelItem();
            // GetKeyPanelItem can return null, which gives null here; a contained
            // object of another type gives null.
            return item?.ContainedObject as IKeyPanelConfigRootComponent;
        }

        private void GetKeyPanelConfigRootComponent(IKeyPanelConfigRootComponent keyPanelConfigRootComponent)
        {
            // Assignment order matters only for the order of change notifications; each setter
            // writes independently to the component.
            KeyDelayTimeout = keyPanelConfigRootComponent.KeyDelayTimeout;
            RuntimeCursorColor = new SolidColorBrush(ColorConverterFX.ConvertToFXColor(keyPanelConfigRootComponent.RuntimeCursorColor));
            SpecialCharactersC1C4 = keyPanelConfigRootComponent.SpecialCharactersC1C4;
            RuntimeCursorWidth = keyPanelConfigRootComponent.RuntimeCursorWidth;
            KeyRepeatTime = keyPanelConfigRootComponent.KeyRepeatTime;
        }

        #endregion Private Methods

        #region Properties

        public int KeyRepeatTime
        {
            get => _keyRepeatTime;
            set
            {
                // The equality check keeps reloading an unchanged value from marking the project
                // as modified.
                if (_keyRepeatTime == value)
                {
                    return;
                }

                _keyRepeatTime = value;
                SetKeyRepeatTime(value);
                FirePropertyChanged(() => KeyRepeatTime);
                FireProjectChanged();
            }
        }

        public int KeyDelayTimeout
        {
            get => _keyDelayTimeout;
            set
            {
                if (_keyDelayTimeout == value)
                {
                    return;
                }

                _keyDelayTimeout = value;
                SetKeyDelayTimeout(value);
                FirePropertyChanged(() => KeyDelayTimeout);
                FireProjectChanged();
            }
        }

        public int RuntimeCursorWidth
        {
            get => _runtimeCursorWidth;
            set
            {
                if (_runtimeCursorWidth == value)
                {
                    return;
                }

                _runtimeCursorWidth = value;
                SetRuntimeCursorWidth(value);
                FirePropertyChanged(() => RuntimeCursorWidth);
                FireProjectChanged();
            }
        }

        public Brush RuntimeCursorColor
        {
            get => _runtimeCursorColor;
            set
            {
                // This compares brush references, so a new brush with the same colour still counts
                // as a change and marks the project modified.
                if (_runtimeCursorColor == value)
                {
                    return;
                }

                _runtimeCursorColor = value;
                SetRuntimeCursorColor(value);
                FirePropertyChanged(() => RuntimeCursorColor);
                FireProjectChanged();
            }
        }

        public string SpecialCharactersC1C4
        {
            get => _specialCharactersC1C4;
            set
            {
                if (_specialCharactersC1C4 == value)
                {
                    return;
                }

                _specialCharactersC1C4 = value;
                SetSpecialCharactersC1C4(value);
                FirePropertyChanged(() => SpecialCharactersC1C4);
                FireProjectChanged();
            }
        }

        #endregion Properties

        #region Setter

        private void SetKeyRepeatTime(int value)
        {
            // Without a loaded project there is no component to write to; only the view model
            // field keeps the value.
            if (IsProjectLoaded == false)
            {
                return;
            }

            KeyPanelConfigRootComponent.KeyRepeatTime = value;
        }

        private void SetKeyDelayTimeout(int value)
        {
            if (IsProjectLoaded == false)
            {
                return;
            }

            KeyPanelConfigRootComponent.KeyDelayTimeout = value;
        }

        private void SetRuntimeCursorWidth(int value)
        {
            if (IsProjectLoaded == false)
            {
                return;
            }

            KeyPanelConfigRootComponent.RuntimeCursorWidth = value;
        }

        private void SetRuntimeCursorColor(Brush value)
        {
            if (IsProjectLoaded == false)
            {
                return;
            }

            // A null brush leaves the stored colour unchanged. A brush that is not a
            // SolidColorBrush fails at the cast.
            if (value != null)
            {
                KeyPanelConfigRootComponent.RuntimeCursorColor = ColorConverterFX.ConvertFromFXColor((value as SolidColorBrush).Color);
            }
        }

        private void SetSpecialCharactersC1C4(string value)
        {
            if (IsProjectLoaded == false)
            {
                return;
            }

            KeyPanelConfigRootComponent.SpecialCharactersC1C4 = value;
        }

        #endregion Setter
    }
}
