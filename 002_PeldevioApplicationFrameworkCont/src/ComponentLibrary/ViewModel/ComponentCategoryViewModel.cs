/*
 * Presents one node of a category tree for binding, wrapping an IComponentCategory and building
 * child nodes recursively from the model's SubCategories, each given a reference to its parent.
 * The command handler passed to the root is passed on to every descendant, so all nodes share it.
 * Renaming, selection and most commands are carried out by that handler. The IsSelected,
 * IsExpanded and IsEditMode setters depend on each other: entering edit mode selects the node,
 * deselecting leaves edit mode, and expanding a node expands its ancestors. The name-only
 * constructor sets no model and no command handler.
 */
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.ViewModel
{
    using ComponentLibrary.View;

    public class ComponentCategoryViewModel : NotifyPropertyChanged
    {
        #region Fileds

        private bool isExpanded;
        private bool isSelected;
        private string m_Name;
        private readonly IComponentCategoryCommandHandler commandHandler;
        private bool isEditMode;
        private ObservableCollection<ComponentCategoryViewModel> subCategories;
        private readonly ComponentCategoryViewModel parent;

        private IComponentCategory model;
        private ICommand exitEditModeCommand;

        #endregion
                
        #region Constructor/Init

        public ComponentCategoryViewModel(string name,ComponentCategoryViewModel parent = null)
        {
            SubCategories = new ObservableCollection<ComponentCategoryViewModel>();
            m_Name = name;
            this.parent = parent;
        }

        public ComponentCategoryViewModel(IComponentCategory category, IComponentCategoryCommandHandler commandHandler,ComponentCategoryViewModel parent)
        {
            m_Name = category.Name;
            Model = category;
            this.commandHandler = commandHandler;
            // The subtree is built in full and at once: each child's constructor builds its own
            // children in the same way, with this node as its parent.
            SubCategories = new ObservableCollection<ComponentCategoryViewModel>(category.SubCategories.Select(x => new ComponentCategoryViewModel(x, commandHandler,this)));
            this.parent = parent;
            ExitEditModeCommand = new DelegateCommand(()=>IsEditMode=false);
        }
        #endregion

        #region Properties

        public string Name
        {
            get => m_Name;
            set
            {
                // The handler returns the updated model, or null when it refuses the rename. On
                // null, the name, model, children and edit mode all stay as they were.
                var updatedModel = commandHandler.RenameCategory(this, value);
                if(updatedModel == null)
                    return; //category can't be renamed.
                                
                // The name shown comes from the returned model, not from the typed value, so it
                // reflects any change the handler made to it.
                SetAndFirePropertyChanged(() => Name, ref m_Name, updatedModel.Name);
                Model = updatedModel;
                // The children are rebuilt as new instances, so any expanded or selected state
                // they had is lost after a rename.
                SubCategories = new ObservableCollection<ComponentCategoryViewModel>(updatedModel.SubCategories.Select(x => new ComponentCategoryViewModel(x, commandHandler, this)));
                IsEditMode = false;
            }
        }

        public ComponentCategoryViewModel Parent
        {
            get
            {
                return parent;
            }
        }

        public bool IsComponentLibraryCategory
        {
            get
            {
                // A category counts as a library category whenever it is neither of the two
                // project kinds, including when no model is set.
                return IsProjectPicturesCategory == false && IsProjectFilesCategory == false;
            }
        }

        public bool IsProjectPicturesCategory
        {
            get
            {
                return Model is SymbolLibraryCategory;
            }
        }

        public bool IsProjectFilesCategory
        {
            get
            {
                return Model is ProjectFilesCategory;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return Model.IsReadOnly;
            }
        }

        [Browsable(false)]
        public bool IsSelected
        {
            get => isSelected;
            set
            {
                // The handler's SelectedCategory is updated only when the value changed to true.
                // Deselecting a node does not clear it.
                if (SetAndFirePropertyChanged(() => IsSelected, ref isSelected, value) && value)
                    commandHandler.SelectedCategory = this;

                // Losing selection always leaves edit mode, even when the selected value did not
                // change.
                if (!value)
                    IsEditMode = false;
            }
        }

        [Browsable(false)]
        public bool IsExpanded
        {
            get => isExpanded;
            set
            {
                // Expanding recurses upward through Parent.IsExpanded. It stops at the root, or at
                // an ancestor whose setter reports no change. Collapsing does not propagate.
                if (SetAndFirePropertyChanged(() => IsExpanded, ref isExpanded, value)
                    && value && Parent != null)
                    Parent.IsExpanded = true;
            }
        }

        [Browsable(false)]
        public bool IsEditMode
        {
            get => isEditMode;
            set
            {
                // Selection is set first, so entering edit mode also makes this node the handler's
                // SelectedCategory. Since the value here is true, the IsSelected setter does not
                // reset edit mode.
                if (value)
                    IsSelected = true;

                SetAndFirePropertyChanged(() => IsEditMode, ref isEditMode, value);
            }
        }

        /// <summary>
        /// This is always true here, but subclasses may override it to hide a node.
        /// </summary>
        public virtual bool IsVisible => true;

        public IComponentCategory Model { get => model; private set => model = value; }

        [Browsable(false)]
        public ObservableCollection<ComponentCategoryViewModel> SubCategories { get => subCategories; private set => SetAndFirePropertyChanged(()=>SubCategories,ref subCategories, value); }

        [Browsable(false)]
        public ICommand ExitEditModeCommand { get => exitEditModeCommand; private set => exitEditModeCommand = value; }

        /// <summary>
        /// These command properties return the handler's instances, so every node in the tree
        /// exposes the same command objects.
        /// </summary>
        [Browsable(false)]
        public ICommand AddComponentsCommand => commandHandler.AddComponentsCommand;

        [Browsable(false)]
        public ICommand ImportComponentCommand => commandHandler.ImportComponentCommand;

        [Browsable(false)]
        public ICommand ExportComponentCommand => commandHandler.ExportComponentCommand;

        [Browsable(false)]
        public ICommand AddCategoryCommand => commandHandler.AddCategoryCommand;

        [Browsable(false)]
        public ICommand DeleteCategoryCommand => commandHandler.DeleteCategoryCommand;

        [Browsable(false)]
        public ICommand EnterEditModeCommand => commandHandler.EnterEditModeCommand;

        [Browsable(false)]
        public ICommand AddPicturesCommand => commandHandler.AddPicturesCommand;

        [Browsable(false)]
        public ICommand RemoveUnusedPicturesCommand => commandHandler.RemoveUnusedPicturesCommand;

        [Browsable(false)]
        public ICommand AddProjectFileCommand => commandHandler.AddProjectFileCommand;

        [Browsable(false)]
        public ICommand DeleteAllProjectFilesCommand => commandHandler.DeleteAllProjectFilesCommand;

        #endregion
    }
}
