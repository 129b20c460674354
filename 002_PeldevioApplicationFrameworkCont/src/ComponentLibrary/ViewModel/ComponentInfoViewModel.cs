/*
 * Presents one component as a selectable, renamable list item. It shows a shared loading image
 * until the component's thumbnail loads asynchronously, and the result is applied on the UI
 * dispatcher. For a ScreenObjectComponent, the item is disabled once its image infos finish
 * loading, if there are any. A disabled item ignores every change to its selection. Renaming and
 * the clipboard-style commands go through the command handler supplied at construction.
 */
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model;
using Peldevio.ApplicationFramework.Interfaces;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Peldevio.ApplicationFramework.Common.Commands;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.ViewModel
{
    public class ComponentInfoViewModel : NotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// This is created once for all instances and frozen, so the shared image can be set from
        /// any instance and read across threads.
        /// </summary>
        private static readonly BitmapImage LOADING_IMAGE;
        private readonly IComponentInfoCommandHandler commandHandler;
        private string displayName;
        private bool isEditMode;

        private bool isSelected;

        private int size;

        private ImageSource thumbnail;

        private bool isEnabled;

        private IComponentInfo model;
        private ICommand exitEditModeCommand;

        #endregion

        #region Constructor/Init

        static ComponentInfoViewModel()
        {
            LOADING_IMAGE = new BitmapImage(new Uri(@"pack://application:,,,/Peldevio.ApplicationFramework.Controls.ComponentLibrary;component/Resources/loading.png"));
            LOADING_IMAGE.Freeze();
        }

        public ComponentInfoViewModel(IComponentInfo component, IComponentInfoCommandHandler commandHandler)
        {
            this.commandHandler = commandHandler;
            displayName = component.DisplayName;
            IsEnabled = true;
            Thumbnail = LOADING_IMAGE;
            // The continuation runs off the UI thread, so the assignment is posted through the
            // dispatcher because Thumbnail raises change notification for bound controls. It is
            // skipped if the load is cancelled, in which case the loading image stays.
            component.LoadThumbnailAsync()
                .ContinueWith(t => Application.Current.Dispatcher.BeginInvoke(new System.Action(() => Thumbnail = t.Result)),TaskContinuationOptions.NotOnCanceled);
            Model = component;
            ExitEditModeCommand = new DelegateCommand(() => IsEditMode = false);

            if (component is ScreenObjectComponent sc)
            {
                // For example, a component with 3 image infos becomes disabled, while one with 0
                // stays enabled. Until the load completes, the item stays enabled from the earlier
                // assignment.
                sc.LoadImageInfosAsync().ContinueWith(t => Application.Current.Dispatcher.BeginInvoke(new System.Action(() => 
                    IsEnabled = t.Result.Count == 0)), TaskContinuationOptions.NotOnCanceled);
            }
        }

        #endregion

        #region Properties

        public string DisplayName
        {
            get => displayName;
            set
            {
                // The handler returns the model to keep, and the display name is then read from
                // that model rather than from the typed value.
                Model = commandHandler.RenameComponent(Model, value);
                IsEditMode = false;
                SetAndFirePropertyChanged(() => DisplayName, ref displayName, Model.DisplayName);
            }
        }

        [Browsable(false)]
        public IComponentInfo Model
        {
            get => model;
            private set => model = value;
        }

        [Browsable(false)]
        public ImageSource Thumbnail
        {
            get => thumbnail;
            set => SetAndFirePropertyChanged(() => Thumbnail, ref thumbnail, value);
        }

        [Browsable(false)]
        public int Size
        {
            get => size;
            set => SetAndFirePropertyChanged(() => Size, ref size, value);
        }

        [Browsable(false)]
        public bool IsSelected
        {
            get => isSelected;
            set
            {
                // The check comes before any change, so a disabled item cannot be deselected
                // either, and its edit mode is not reset.
                if (!IsEnabled)
                    return;  //you shouldn't be able to select an asset that is in use

                SetAndFirePropertyChanged(() => IsSelected, ref isSelected, value);
                if (!value)
                    IsEditMode = false;
            }
        }

        [Browsable(false)]
        public bool IsEditMode
        {
            get => isEditMode;
            set => SetAndFirePropertyChanged(() => IsEditMode, ref isEditMode, value);
        }

        [Browsable(false)]
        public bool IsEnabled { get => isEnabled; set => SetAndFirePropertyChanged(() => IsEnabled, ref isEnabled, value); }

        [Browsable(false)]
        public ICommand ExitEditModeCommand { get => exitEditModeCommand; private set => exitEditModeCommand = value; }

        /// <summary>
        /// These commands are the handler's own instances, shared by every item built with the same
        /// handler.
        /// </summary>
        [Browsable(false)]
        public ICommand CutComponentCommand => commandHandler.CutComponentCommand;

        [Browsable(false)]
        public ICommand CopyComponentCommand => commandHandler.CopyComponentCommand;

        [Browsable(false)]
        public ICommand PasteComponentCommand => commandHandler.PasteComponentCommand;

        [Browsable(false)]
        public ICommand DeleteComponentCommand => commandHandler.DeleteComponentCommand;

        [Browsable(false)]
        public ICommand RenameComponentCommand => commandHandler.RenameComponentCommand;

        #endregion

        #region methods

        public object CreateDataObject() => Model.CreateDataObject();

        #endregion
    }
}
