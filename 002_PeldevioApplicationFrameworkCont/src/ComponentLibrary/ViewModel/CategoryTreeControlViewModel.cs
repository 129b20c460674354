/*
 * Backs a tree of component categories. Load fills the roots once from the component facade, and
 * bound commands act on a single node, each enabled only for one kind of category: component
 * library, project pictures or project files. Most handlers first select the target node, then ask
 * the user through the dialog service, and call the facade only if the user confirms or picks
 * files. Add, import and delete also update the tree themselves by adding or removing child view
 * models and moving the selection, while the other commands leave the tree to the facade.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Constants;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.FrameworkDialogs;
using Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using Core.Api.Service;
using Core.Api.Utilities;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.ViewModel
{
    /// <summary>
    /// Passes itself as the handler argument to every category view model it creates, so nodes can
    /// call back into this class.
    /// </summary>
    public class CategoryTreeControlViewModel : NotifyPropertyChanged, IComponentCategoryCommandHandler
    {
        private readonly IComponentFacade m_ComponentFacade;
        private readonly IDialogService m_DialogService;
        private ComponentCategoryViewModel m_selectedCategory;
        /// <summary>
        /// The lazy project manager is read only when root nodes are built, so it is not resolved
        /// until Load runs.
        /// </summary>
        private ILazy<IProjectManager> m_ProjectManager;
        private readonly ICommand m_AddComponentsCommand;
        private readonly ICommand m_ImportComponentCommand;
        private readonly ICommand m_ExportComponentCommand;
        private readonly ICommand m_AddCategoryCommand;
        private readonly ICommand m_DeleteCategoryCommand;
        private readonly ICommand m_EnterEditModeCommand;
        private readonly ICommand m_AddPicturesCommand;
        private readonly ICommand m_RemoveUnusedPicturesCommand;
        private readonly ICommand m_AddProjectFileCommand;
        private readonly ICommand m_DeleteAllProjectFilesCommand;

        /// <summary>
        /// Takes the project manager lazily from the service container; the other constructor lets
        /// callers inject it instead.
        /// </summary>
        public CategoryTreeControlViewModel(IComponentFacade componentFacade, IDialogService dialogService)
            : this(componentFacade, dialogService, ServiceContainerCF.GetServiceLazy<IProjectManager>())
        {
        }

        public CategoryTreeControlViewModel(IComponentFacade componentFacade, IDialogService dialogService, ILazy<IProjectManager> projectManager)
        {
            m_ComponentFacade = componentFacade;
            m_DialogService = dialogService;
            m_ProjectManager = projectManager;

            // Each command receives the clicked node as its parameter, and the predicate decides
            // which kind of category the command applies to.
            m_AddComponentsCommand = new AutoDelegateCommand<ComponentCategoryViewModel>(ExecuteAddComponentsCommand, IsComponentLibraryCategory);
            m_ImportComponentCommand = new AutoDelegateCommand<ComponentCategoryViewModel>(ExecuteImportComponentCommand, IsComponentLibraryCategory);
            m_ExportComponentCommand = new AutoDelegateCommand<ComponentCategoryViewModel>(ExecuteExportComponentCommand, IsComponentLibraryCategory);
            m_AddCategoryCommand = new AutoDelegateCommand<ComponentCategoryViewModel>(ExecuteAddCategoryCommand, IsComponentLibraryCategory);
            // Delete is the only command with a stricter predicate: the node must also not be
            // read-only.
            m_DeleteCategoryCommand = new AutoDelegateCommand<ComponentCategoryViewModel>(ExecuteDeleteCategoryCommand, CanExecuteDeleteCategoryCommand);
            m_EnterEditModeCommand = new AutoDelegateCommand<ComponentCategoryViewModel>(ExecuteEnterEditModeCommand, IsComponentLibraryCategory);
            m_AddPicturesCommand = new AutoDelegateCommand<ComponentCategoryViewModel>(ExecuteAddPicturesCommand, IsProjectPicturesCategory);
            m_RemoveUnusedPicturesCommand = new AutoDelegateCommand<ComponentCategoryViewModel>(ExecuteRemoveUnusedPicturesCommand, IsProjectPicturesCategory);
            m_AddProjectFileCommand = new AutoDelegateCommand<ComponentCategoryViewModel>(ExecuteAddProjectFileCommand, IsProjectFilesCategory);
            m_DeleteAllProjectFilesCommand = new AutoDelegateCommand<ComponentCategoryViewModel>(OnDeleteAllProjectFiles, IsProjectFilesCategory);
        }

        /// <summary>
        /// Filled only by Load; child nodes are held in each node's SubCategories, not here.
        /// </summary>
        public ObservableCollection<ComponentCategoryViewModel> RootCategories { get; } = new ObservableCollection<ComponentCategoryViewModel>();

        public ComponentCategoryViewModel SelectedCategory
        {
            get => m_selectedCategory;
            set => SetAndFirePropertyChanged(() => SelectedCategory, ref m_selectedCategory, value);
        }

        public ICommand AddComponentsCommand => m_AddComponentsCommand;
        public ICommand ImportComponentCommand => m_ImportComponentCommand;
        public ICommand ExportComponentCommand => m_ExportComponentCommand;
        public ICommand AddCategoryCommand => m_AddCategoryCommand;

        public ICommand DeleteCategoryCommand => m_DeleteCategoryCommand;
        public ICommand EnterEditModeCommand => m_EnterEditModeCommand;
        public ICommand AddPicturesCommand => m_AddPicturesCommand;
        public ICommand RemoveUnusedPicturesCommand => m_RemoveUnusedPicturesCommand;
        public ICommand AddProjectFileCommand => m_AddProjectFileCommand;
        public ICommand DeleteAllProjectFilesCommand => m_DeleteAllProjectFilesCommand;

        /// <summary>
        /// Forwards the node's model and the new name to the facade and returns the facade's
        /// result; the tree is not changed here.
        /// </summary>
        public IComponentCategory RenameCategory(ComponentCategoryViewModel category, string newName)
        {
            return m_ComponentFacade.RenameCategory(category.Model, newName);
        }

        public void Load()
        {
            // Makes Load run only once: later calls return early even if the facade's root
            // categories have changed.
            if (RootCategories.Any())
            {
                return;
            }

            // Root nodes are the headless-aware variant and have a null parent.
            RootCategories.AddRange(m_ComponentFacade.FindRootCategories().Select(CreateComponentCategoryHeadlessAwareViewModel));

            // If the facade returns no roots, nothing is selected or expanded.
            var firstCategory = RootCategories.FirstOrDefault();
            if (firstCategory != null)
            {
                firstCategory.IsSelected = true;
                firstCategory.IsExpanded = true;
            }
        }

        /// <summary>
        /// A null parameter yields false, so library commands are disabled when no node is bound.
        /// </summary>
        private bool IsComponentLibraryCategory(ComponentCategoryViewModel category)
        {
            return category?.IsComponentLibraryCategory ?? false;
        }

        private bool IsProjectPicturesCategory(ComponentCategoryViewModel category)
        {
            return category?.IsProjectPicturesCategory ?? false;
        }
        private bool IsProjectFilesCategory(ComponentCategoryViewModel category)
        {
            return category?.IsProjectFilesCategory ?? false;
        }

        private void ExecuteEnterEditModeCommand(ComponentCategoryViewModel category)
        {
            // Selects the node before switching it to edit mode, so the node being renamed is the
            // selected one.
            category.IsSelected = true;
            category.IsEditMode = true;
        }

        private void ExecuteAddComponentsCommand(ComponentCategoryViewModel category)
        {
            // Uses the single-component filter with index 1; OpenComponents enables multi-select
            // and adds every chosen file.
            OpenComponents(category, FileDialogFilters.ComponentInfoFilter.Value, 1);
        }

        private void ExecuteImportComponentCommand(ComponentCategoryViewModel parent)
        {
            const int defaultFilterIndex = 1;

            // The node is selected before the dialog opens, so it stays selected even if the user
            // cancels.
            parent.IsSelected = true;

            var dialogSettings = new OpenFileDialogSettings
            {
                Filter = FileDialogFilters.ComponentsInfoFilter.Value,
                FilterIndex = defaultFilterIndex
            };

            var result = m_DialogService.ShowOpenFileDialog(dialogSettings);

            // A null dialog result is treated the same as cancel.
            var showDialogResult = result ?? false;

            if (!showDialogResult)
            {
                return;
            }

            // A null result from the import leaves the tree unchanged; otherwise the returned
            // category becomes a new child node of the parent.
            var components = m_ComponentFacade.ImportComponents(parent.Model, dialogSettings.FileName);
            if (components == null)
            {
                return;
            }

            var component = new ComponentCategoryViewModel(components, this, parent);
            // Deselect and expand the parent before adding the child, so the selection moves to
            // the new node and it is visible.
            parent.IsSelected = false;
            parent.IsExpanded = true;
            parent.SubCategories.Add(component);
            component.IsSelected = true;
        }

        private void ExecuteExportComponentCommand(ComponentCategoryViewModel category)
        {
            const int defaultFilterIndex = 1;

            category.IsSelected = true;

            // Proposes the category's name as the file name; the facade writes to whatever path
            // the user confirms.
            var dialogSettings = new SaveFileDialogSettings
            {
                FileName = category.Name,
                Filter = FileDialogFilters.ComponentsInfoFilter.Value,
                FilterIndex = defaultFilterIndex
            };

            var result = m_DialogService.ShowSaveFileDialog(dialogSettings);
            var showDialogResult = result ?? false;
            if (!showDialogResult)
            {
                return;
            }

            m_ComponentFacade.ExportComponents(category.Model, dialogSettings.FileName);
        }

        private void ExecuteAddCategoryCommand(ComponentCategoryViewModel parent)
        {
            parent.IsSelected = true;

            // The facade creates the category model first, and the tree node then wraps it with
            // the clicked node as its parent.
            var category = new ComponentCategoryViewModel(m_ComponentFacade.AddCategory(parent.Model), this, parent);
            parent.IsExpanded = true;
            parent.IsSelected = false;
            parent.SubCategories.Add(category);

            category.IsSelected = true;
        }

        private void ExecuteDeleteCategoryCommand(ComponentCategoryViewModel category)
        {
            category.IsSelected = true;
            // The confirmation text is formatted with the category name, for example "Motors" for
            // a node named Motors.
            if (m_DialogService.ShowQuestion(string.Format(TextsIde.AreYouSureYouWantToDelete, category.Name), TextsIde.Delete))
            {
                // The view is changed only if the facade reports success; a node without a parent
                // stays in the tree after a successful delete.
                if (m_ComponentFacade.DeleteCategory(category.Model))
                {
                    if (category.Parent != null)
                    {
                        // Selection moves to the parent before the node is removed, so the tree is
                        // not left without a selected node.
                        category.Parent.IsSelected = true;
                        category.Parent.SubCategories.Remove(category);
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation, clears every component of the project files category through the
        /// facade; no tree nodes are removed here.
        /// </summary>
        private void OnDeleteAllProjectFiles(ComponentCategoryViewModel category)
        {
            category.IsSelected = true;
            if (m_DialogService.ShowQuestion(TextsIde.AreYouSureYouWantToRemoveAllProjectFiles, TextsIde.Delete))
            {
                m_ComponentFacade.RemoveAllComponents(category.Model);
            }
        }

        private void ExecuteAddPicturesCommand(ComponentCategoryViewModel category)
        {
            category.IsSelected = true;
            // File choice and import of the pictures are left entirely to the facade; the node is
            // used only for selection.
            m_ComponentFacade.SelectNewSymbolsFromFile();
        }

        private void ExecuteRemoveUnusedPicturesCommand(ComponentCategoryViewModel category)
        {
            category.IsSelected = true;
            // Removal runs only if the user confirms the question.
            if (m_DialogService.ShowQuestion(TextsIde.AreYouSureYouWantToRemoveAllUnusedImages, TextsIde.Delete))
            {
                m_ComponentFacade.RemoveUnusedSymbols();
            }
        }

        private void ExecuteAddProjectFileCommand(ComponentCategoryViewModel category)
        {
            // Same flow as adding components, but with the project files filter.
            OpenComponents(category, FileDialogFilters.ProjectFilesFilter, 1);
        }

        /// <summary>
        /// Shared by both add commands: selects the node, opens a multi-select dialog and hands all
        /// chosen file names to the facade in one call; on cancel nothing is added.
        /// </summary>
        private void OpenComponents(ComponentCategoryViewModel category, string filter, int filterIndex)
        {
            category.IsSelected = true;
            var dialogSettings = new OpenFileDialogSettings
            {
                Filter = filter,
                FilterIndex = filterIndex,
                Multiselect = true
            };

            var result = m_DialogService.ShowOpenFileDialog(dialogSettings);
            var showDialogResult = result ?? false;

            if (!showDialogResult)
            {
                return;
            }

            m_ComponentFacade.AddComponents(category.Model, dialogSettings.FileNames);
        }

        private bool CanExecuteDeleteCategoryCommand(ComponentCategoryViewModel category)
        {
            // Requires a non-null, writable component library node; pictures and project files
            // categories can never be deleted this way.
            return category != null && !category.IsReadOnly && IsComponentLibraryCategory(category);
        }

        private ComponentCategoryHeadlessAwareViewModel CreateComponentCategoryHeadlessAwareViewModel(IComponentCategory componentCategory)
        {
            // Reading Value here resolves the lazy project manager, once for each root category.
            return new ComponentCategoryHeadlessAwareViewModel(componentCategory, this, null, m_ProjectManager.Value);
        }
    }
}
