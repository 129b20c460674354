using Assertion = Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Xml.Linq;
using Core.Api.Service;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Common.Graphics;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Common.Xaml.Serializer;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
    /// <summary>
    /// Provides a facade for creating/updating components.
    /// </summary>
    public class ComponentFacade : IComponentFacade
    {
        #region Fields

        /// <summary>
        /// Mantains a lazy reference to the component repository.
        /// </summary>
        private readonly ILazy<IComponentRepository> repository;

        /// <summary>
        /// Holds the progress information service.
        /// </summary>
        private readonly ILazy<IInformationProgressService> progressService;

        /// <summary>
        /// The symbol service lazy reference.
        /// </summary>
        private readonly ILazy<ISymbolServiceIde> symbolService;

        /// <summary>
        /// The project manager lazy reference.
        /// </summary>
        private readonly ILazy<IProjectManager> projectManager;

        #endregion

        #region Events

        /// <summary>
        /// Event that's raised when changes are made to the underlying component data.
        /// </summary>
        public event EventHandler<EventArgs> DataChanged;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentFacade"/> class.
        /// </summary>
        public ComponentFacade()
            : this(ServiceContainerCF.GetServiceLazy<IComponentRepository>(), ServiceContainerCF.GetServiceLazy<IInformationProgressService>(), ServiceContainerCF.GetServiceLazy<ISymbolServiceIde>(), ServiceContainerCF.GetServiceLazy<IProjectManager>())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentFacade"/> class.
        /// </summary>
        /// <param name="repository">
        /// The component repository lazy reference.
        /// </param>
        /// <param name="progressService">
        /// A lazy reference to the progress service.
        /// </param>
        /// <param name="symbolService">
        /// A lazy reference to the symbol service.
        /// </param>
        /// <param name="projectManager">
        /// A lazy reference to the project manager.
        /// </param>
        public ComponentFacade(ILazy<IComponentRepository> repository, ILazy<IInformationProgressService> progressService, ILazy<ISymbolServiceIde> symbolService, ILazy<IProjectManager> projectManager)
        {
            Assertion.Assert.IsNotNull(repository, nameof(repository));
            this.repository = repository;

            Assertion.Assert.IsNotNull(progressService, nameof(progressService));
            this.progressService = progressService;

            Assertion.Assert.IsNotNull(symbolService, nameof(symbolService));
            this.symbolService = symbolService;

            Assertion.Assert.IsNotNull(projectManager, nameof(projectManager));
            this.projectManager = projectManager;

            // Subscribes for the lifetime of the symbol service and is never unsubscribed, so the
            // symbol service keeps this facade alive.
            this.symbolService.Value.ItemsChanged += this.OnSymbolServiceItemsChanged;
        }

        #endregion

        /// <summary>
        /// Finds root categories.
        /// </summary>
        /// <returns>
        /// The categories.
        /// </returns>
        public IEnumerable<IComponentCategory> FindRootCategories()
        {
            return this.repository.Value.FindRootCategories();
        }

        /// <summary>
        /// Finds components by category.
        /// </summary>
        /// <param name="category">
        /// The category that contains the components.
        /// </param>
        /// <param name="filter">
        /// The string that the returned components names will have to match.
        /// </param>
        /// <param name="pageNumber">
        /// The <see cref="PagedResult{T}"/> page number.
        /// </param>
        /// <param name="pageSize">
        /// The <see cref="PagedResult{T}"/> page size.
        /// </param>
        /// <returns>
        /// The paginated components.
        /// </returns>
        public PagedResult<IComponentInfo> FindComponentsByCategory(IComponentCategory category, IComponentInfoFilter filter, int pageNumber, int pageSize)
        {
            // The full filtered list is materialized so that its Count can drive TotalPages.
            var components = this.repository.Value.FindComponentsByCategory(category).Where(filter.IsMatch).ToList();
            return new PagedResult<IComponentInfo>
                {
                    Data = components.Skip((pageNumber - 1) * pageSize).Take(pageSize),
                    PageNumber = pageNumber,
                    TotalPages = (int)Math.Ceiling(components.Count / (double)pageSize),
                };
        }

        /// <summary>
        /// Returns the page containing the specified component for a specific category, filter and page size.
        /// </summary>
        /// <param name="category">
        /// The <see cref="IComponentCategory"/>.
        /// </param>
        /// <param name="filter">
        /// The filter applied to the components.
        /// </param>
        /// <param name="component">
        /// The <see cref="IComponentInfo"/>.
        /// </param>
        /// <param name="pageSize">
        /// The <see cref="PagedResult{T}"/> page size.
        /// </param>
        /// <returns>
        /// The page number.
        /// </returns>
        public int FindPageNumber(IComponentCategory category, IComponentInfoFilter filter, IComponentInfo component, int pageSize)
        {
            var components = this.repository.Value.FindComponentsByCategory(category).Where(filter.IsMatch).ToList();
            // Uses the same 1-based numbering: index 10 with size 10 is page 2. A component that
            // is missing or filtered out gives IndexOf -1, and -1 / size + 1 is page 1. A pageSize
            // of 0 throws DivideByZeroException.
            return components.IndexOf(component) / pageSize + 1;
        }

        /// <summary>
        /// Validates if the dropped item can be added to the catalog.
        /// </summary>
        /// <param name="category">
        /// The <see cref="IComponentCategory"/> was dropped to.
        /// </param>
        /// <param name="dataObject">
        /// The <see cref="IDataObject"/> dropped.
        /// </param>
        /// <returns>
        /// Whether the component can be added.
        /// </returns>
        public bool CanAddComponent(IComponentCategory category, IDataObject dataObject)
        {
            // The category must be writable and the drop must carry files, text, or screen
            // objects, which are the formats AddComponents handles.
            return category.IsReadOnly == false && (dataObject.GetDataPresent(DataFormats.FileDrop) || dataObject.GetDataPresent(DataFormats.Text) || dataObject.GetDataPresent(ScreenDataObject.ClipboardFormat));
        }

        /// <summary>
        /// Adds the dropped components.
        /// </summary>
        /// <param name="category">
        /// The parent <see cref="IComponentCategory"/> of the components.
        /// </param>
        /// <param name="dataObject">
        /// The <see cref="IDataObject"/> dropped.
        /// </param>
        /// <returns>
        /// The components that were added.
        /// </returns>
        public IEnumerable<IComponentInfo> AddComponents(IComponentCategory category, IDataObject dataObject)
        {
            if (category.IsReadOnly)
            {
                MessageBox.Show(TextsIde.CategoryIsReadOnly, TextsIde.Error, MessageBoxButton.OK, MessageBoxImage.Stop);
                return Enumerable.Empty<IComponentInfo>();
            }

            var addedComponents = new List<IComponentInfo>();

            // Add files (if any).
            if (dataObject.GetDataPresent(DataFormats.FileDrop))
            {
                addedComponents.AddRange(this.DropFiles(category, dataObject));
            }
            else if (dataObject.GetDataPresent(DataFormats.Text))
            {
                // Add texts (if any).
                addedComponents.AddRange(this.DropTexts(category, dataObject));
            }

            // Add screen objects (if any).
            if (dataObject.GetDataPresent(ScreenDataObject.ClipboardFormat))
            {
                addedComponents.AddRange(this.DropScreenObjects(category, dataObject));
            }

            // The drop helpers are iterators, so AddRange enumerates them here. That is when the
            // components are actually added and DataChanged is raised.
            return addedComponents;
        }

        /// <summary>
        /// Adds the specified components.
        /// </summary>
        /// <param name="category">
        /// The component category to which to add the components.
        /// </param>
        /// <param name="fileNames">
        /// A list of component file names to add.
        /// </param>
        /// <returns>
        /// The added components.
        /// </returns>
        public IEnumerable<IComponentInfo> AddComponents(IComponentCategory category, IEnumerable<string> fileNames)
        {
            var added = new List<IComponentInfo>();
            foreach (var filename in fileNames)
            {
                // A null result means the repository did not add that file, and it is left out of
                // the returned list.
                IComponentInfo component = this.repository.Value.AddComponent(category, filename);
                if (component != null)
                {
                    added.Add(component);
                }
            }

            // DataChanged is raised once per batch, and only when at least one file was added.
            if (added.Any())
            {
                this.FireDataChanged();
            }

            return added;
        }

        /// <summary>
        /// Import components from valid .nclib file.
        /// </summary>
        /// <param name="category">
        /// The target root category.
        /// </param>
        /// <param name="fileName">
        /// The file name of the file.
        /// </param>
        /// <returns>
        /// The imported category.
        /// </returns>
        public IComponentCategory ImportComponents(IComponentCategory category, string fileName)
        {
            // On failure the exception is shown to the user and the method returns null instead of
            // throwing.
            return this.ExecuteWithProgressService(TextsIde.ImportingComponents, () => this.repository.Value.ImportCategory(category, fileName), exception => string.Format(TextsIde.FailedToImportFile, fileName));
        }

        /// <summary>
        /// Exports current components to a .nclib file.
        /// </summary>
        /// <param name="category">
        /// The target <see cref="IComponentCategory"/>.
        /// </param>
        /// <param name="fileName">
        /// The file name of the file.
        /// </param>
        public void ExportComponents(IComponentCategory category, string fileName)
        {
            this.ExecuteWithProgressService(TextsIde.ExportComponents, () => this.repository.Value.ExportCategory(category, fileName), FailedToExportComponents);
        }

        /// <summary>
        /// Adds a new category under the given category.
        /// </summary>
        /// <param name="parentCategory">
        /// The parent category of the new category.
        /// </param>
        /// <returns>
        /// The new category.
        /// </returns>
        public IComponentCategory AddCategory(IComponentCategory parentCategory)
        {
            return this.repository.Value.AddCategory(parentCategory);
        }

        /// <summary>
        /// Deletes the given category and its child objets if any.
        /// </summary>
        /// <param name="category">
        /// The category to delete.
        /// </param>
        /// <returns>
        /// A value indicating whether the delete was successful or not.
        /// </returns>
        public bool DeleteCategory(IComponentCategory category)
        {
            // Returns false on failure, because the helper's default for bool is false. The
            // exception message is shown to the user.
            return this.ExecuteWithProgressService(TextsIde.DeletingComponents, () => { this.repository.Value.DeleteCategory(category); return true; }, ExceptionMessage);
        }

        /// <summary>
        /// Renames the category.
        /// </summary>
        /// <param name="category">
        /// The category to rename.
        /// </param>
        /// <param name="newName">
        /// The new name.
        /// </param>
        /// <returns>
        /// The renamed category.
        /// </returns>
        public IComponentCategory RenameCategory(IComponentCategory category, string newName)
        {
            return this.repository.Value.RenameCategory(category, newName);
        }

        /// <summary>
        /// Triggers an import of new symbols from file.
        /// </summary>
        public void SelectNewSymbolsFromFile()
        {
            this.symbolService.Value.SelectNewSymbolsFromFile();
        }

        /// <summary>
        /// Removes the unused symbols from the project.
        /// </summary>
        public void RemoveUnusedSymbols()
        {
            this.symbolService.Value.RemoveUnusedSymbols();
            this.FireDataChanged();
        }

        /// <summary>
        /// Removes all components from the given <paramref name="category"/>.
        /// </summary>
        /// <param name="category">
        /// Category to remove all components from.
        /// </param>
        public void RemoveAllComponents(IComponentCategory category)
        {
            this.repository.Value.DeleteAllComponents(category);
            this.FireDataChanged();
        }

        /// <summary>
        /// Evaluates if the specified component can be removed.
        /// </summary>
        /// <param name="category">
        /// The <see cref="IComponentCategory"/> the <paramref name="component"/> belongs to.
        /// </param>
        /// <param name="component">
        /// The <see cref="IComponentInfo"/> to remove.
        /// </param>
        /// <returns>
        /// Whether the component can be removed.
        /// </returns>
        public bool CanDeleteComponent(IComponentCategory category, IComponentInfo component)
        {
            return category.IsReadOnly == false;
        }

        /// <summary>
        /// Deletes the specified component from the repository.
        /// </summary>
        /// <param name="component">
        /// The component to delete.
        /// </param>
        public void DeleteComponent(IComponentInfo component)
        {
            this.repository.Value.DeleteComponent(component);
            this.FireDataChanged();
        }

        /// <summary>
        /// Evaluates if the specified component can be renamed.
        /// </summary>
        /// <param name="category">
        /// The <see cref="IComponentCategory"/> the <paramref name="component"/> belongs to.
        /// </param>
        /// <param name="component">
        /// The <see cref="IComponentInfo"/> to remove.
        /// </param>
        /// <returns>
        /// Whether the component can be renamed.
        /// </returns>
        public bool CanRenameComponent(IComponentCategory category, IComponentInfo component)
        {
            return category.IsReadOnly == false;
        }

        /// <summary>
        /// Renames the component.
        /// </summary>
        /// <param name="category">
        /// The target category.
        /// </param>
        /// <param name="component">
        /// The component to rename.
        /// </param>
        /// <param name="newName">
        /// The new name.
        /// </param>
        /// <returns>
        /// The renamed component.
        /// </returns>
        public IComponentInfo RenameComponent(IComponentCategory category, IComponentInfo component, string newName)
        {
            return this.repository.Value.RenameComponent(category, component, newName);
        }

        /// <summary>
        /// Handles the <see cref="ISymbolServiceIde.ItemsChanged"/> event.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The <see cref="EventArgs"/> instance containing the event data.
        /// </param>
        private void OnSymbolServiceItemsChanged(object sender, EventArgs e)
        {
            // Change notifications are suppressed while the application shuts down or the project
            // closes, when the symbols are being torn down.
            if (!PeldevioApplication.IsShuttingDown && !this.projectManager.Value.IsProjectClosing)
            {
                this.FireDataChanged();
            }
        }

        /// <summary>
        /// Fires the <see cref="DataChanged"/> event.
        /// </summary>
        private void FireDataChanged()
        {
            EventHandlerExtensions.Fire(this.DataChanged, this, EventArgs.Empty);
        }

        /// <summary>
        /// Executes the specified action using the progress service.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        /// <param name="action">
        /// The action.
        /// </param>
        /// <param name="exceptionMessageFunc">
        /// The exception message func.
        /// </param>
        /// <typeparam name="T">
        /// The return type.
        /// </typeparam>
        /// <returns>
        /// The result.
        /// </returns>
        private T ExecuteWithProgressService<T>(string message, Func<T> action, Func<Exception, string> exceptionMessageFunc)
        {
            // Stays default (null, false or 0) when the action throws, and callers use that value
            // as the failure signal.
            T result = default(T);
            // EndTask in the finally block pairs with this call, so the progress indicator is
            // closed even when the action fails.
            this.progressService.Value.BeginTask(message, false, null, true);
            try
            {
                result = action();
            }
            catch (Exception exception)
            {
                // Every exception is swallowed after it is shown, and the method then returns the
                // default value.
                MessageBox.Show(exceptionMessageFunc(exception), TextsIde.Error);
            }
            finally
            {
                this.progressService.Value.EndTask(message);
            }

            return result;
        }

        /// <summary>
        /// Executes the specified action using the progress service.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        /// <param name="action">
        /// The action.
        /// </param>
        /// <param name="exceptionMessageFunc">
        /// The exception message func.
        /// </param>
        private void ExecuteWithProgressService(string message, System.Action action, Func<Exception, string> exceptionMessageFunc)
        {
            // Wraps the action so that it can share the generic helper. The returned 0 is
            // discarded.
            this.ExecuteWithProgressService(message, () => { action(); return 0; }, exceptionMessageFunc);
        }

        /// <summary>
        /// Returns the message shown when exporting components fails.
        /// </summary>
        /// <param name="exception">
        /// The exception that occurred.
        /// </param>
        /// <returns>
        /// The export failure message.
        /// </returns>
        private string FailedToExportComponents(Exception exception)
        {
            return TextsIde.FailedToExportComponents;
        }

        /// <summary>
        /// Returns the message of the given exception.
        /// </summary>
        /// <param name="exception">
        /// The exception that occurred.
        /// </param>
        /// <returns>
        /// The exception message.
        /// </returns>
        private string ExceptionMessage(Exception exception)
        {
            return exception.Message;
        }

        /// <summary>
        /// Drops the files and returns their component representation.
        /// </summary>
        /// <param name="category">
        /// The target category.
        /// </param>
        /// <param name="dataObject">
        /// The data object with the file names list.
        /// </param>
        /// <returns>
        /// The <see cref="IEnumerable{T}"/> of <see cref="IComponentInfo"/> that was added.
        /// </returns>
        private IEnumerable<IComponentInfo> DropFiles(IComponentCategory category, IDataObject dataObject)
        {
            // The cast assumes the FileDrop payload is a string array, which is the standard WPF
            // shape for dropped files.
            var files = (string[])dataObject.GetData(DataFormats.FileDrop);
            // Materialized inside the action, so the try/catch in ExecuteWithProgressService
            // surrounds the AddComponent calls while the progress task is running.
            Func<IEnumerable<IComponentInfo>> dropAction = () => files.Select(filename => this.repository.Value.AddComponent(category, filename)).Where(newComponent => newComponent != null).ToList();
            // The fallback to an empty sequence covers the case where the progress helper caught
            // an exception and returned default, which is null for this reference type.
            var components = this.ExecuteWithProgressService(TextsIde.ImportingComponents, dropAction, exception => TextsIde.FailedToImportFile) ?? Enumerable.Empty<IComponentInfo>();
            // All files are added when enumeration starts; a caller that stops early never
            // reaches DataChanged.
            foreach (var component in components)
            {
                yield return component;
            }

            // Raised only after the caller has enumerated every added component, because this
            // method is an iterator.
            this.FireDataChanged();
        }

        /// <summary>
        /// Drops the texts and returns the component representation.
        /// </summary>
        /// <param name="category">
        /// The target category.
        /// </param>
        /// <param name="dataObject">
        /// The text.
        /// </param>
        /// <returns>
        /// The <see cref="IEnumerable{T}"/> of <see cref="IComponentInfo"/> that was added.
        /// </returns>
        private IEnumerable<IComponentInfo> DropTexts(IComponentCategory category, IDataObject dataObject)
        {
            // Passing true for autoConvert also reads text stored in convertible formats. A null result
            // would throw here, and only when the sequence is first enumerated.
            var text = dataObject.GetData(DataFormats.Text, true).ToString();
            // Yields whatever the repository returns, including null; unlike the other drop paths,
            // there is no null filter here.
            yield return this.repository.Value.AddTextComponent(category, text);

            // Raised even when the repository returned null, and only if the caller enumerates
            // past the single item.
            this.FireDataChanged();
        }

        /// <summary>
        /// Drops the screen objects and returns their component representation.
        /// </summary>
        /// <param name="category">
        /// The target category.
        /// </param>
        /// <param name="dataObject">
        /// The data object with the file names list.
        /// </param>
        /// <returns>
        /// The <see cref="IEnumerable{T}"/> of <see cref="IComponentInfo"/> that was added.
        /// </returns>
        private IEnumerable<IComponentInfo> DropScreenObjects(IComponentCategory category, IDataObject dataObject)
        {
            // The "as" cast yields null for any other payload type, and the next line then throws
            // a NullReferenceException. This method is not an iterator, so that happens at call
            // time.
            IScreenDataObject screenDataObject = dataObject.GetData(ScreenDataObject.ClipboardFormat) as ScreenDataObject;
            // An empty or whitespace originating screen name routes the drop to the
            // library-control path. Any other value is treated as symbols coming from a screen.
            if (string.IsNullOrWhiteSpace(screenDataObject.OriginatingScreenName))
            {
                return this.DropControlsFromLibrary(category, screenDataObject);
            }

            return this.DropSymbolsFromScreen(category, screenDataObject);
        }

        /// <summary>
        /// Drops the controls from library and returns their component representation.
        /// </summary>
        /// <param name="category">
        /// The target category.
        /// </param>
        /// <param name="screenDataObject">
        /// The data object with screen object metadata.
        /// </param>
        /// <returns>
        /// The <see cref="IEnumerable{T}"/> of <see cref="IComponentInfo"/> that was added.
        /// </returns>
        private IEnumerable<IComponentInfo> DropControlsFromLibrary(IComponentCategory category, IScreenDataObject screenDataObject)
        {
            IComponentInfo component = null;

            // Only UnauthorizedAccessException is caught, and it is reported as a read-only
            // category. Other exceptions escape to the enumerating caller.
            try
            {
                component = this.repository.Value.AddScreenObjectComponent(category, screenDataObject);
            }
            catch (UnauthorizedAccessException)
            {
                MessageBox.Show(TextsIde.CategoryIsReadOnly, TextsIde.Error, MessageBoxButton.OK, MessageBoxImage.Stop);
                // Stops without raising DataChanged, since nothing was added.
                yield break;
            }

            // A null component is skipped, but DataChanged is still raised below.
            if (component != null)
            {
                yield return component;
            }

            this.FireDataChanged();
        }

        /// <summary>
        /// Drops the symbols from screen and returns their component representation.
        /// </summary>
        /// <param name="category">
        /// The target category.
        /// </param>
        /// <param name="screenDataObject">
        /// The data object with initial screen metadata.
        /// </param>
        /// <returns>
        /// The <see cref="IEnumerable{T}"/> of <see cref="IComponentInfo"/> that was added.
        /// </returns>
        private IEnumerable<IComponentInfo> DropSymbolsFromScreen(IComponentCategory category, IScreenDataObject screenDataObject)
        {
            // Get the serializer.
            IXamlSerializer serializer = new XamlSerializer(null);

            // Each deserialized element becomes a separate component. For example, dropping three
            // elements adds up to three components.
            var elements = serializer.Deserialize(screenDataObject.Xaml);
            var helper = new BitmapHelper();
            foreach (var element in elements)
            {
                // Re-serializes a single element so that each component holds only its own XAML.
                var xaml = serializer.Serialize(new[] { element });
                // A thumbnail supplied with the drop is shared by every element. Otherwise a
                // bitmap is rendered per element.
                var thumbnail = screenDataObject.Thumbnail ?? helper.CreateBitmapSourceFromFrameworkElement(element);
                // The name is chosen in this order: the element's own Name, then the drop's Name,
                // then the default new-component name. An empty string counts as missing.
                var name = string.IsNullOrEmpty(element.Name) ? string.IsNullOrEmpty(screenDataObject.Name) ? Strings.DefaultNewComponentName : screenDataObject.Name : element.Name;
                // Only the additional files referenced by this element's XAML are carried over, so
                // a component does not bundle files that belong to its siblings.
                var additionalFiles = this.FilterAdditionalFiles(xaml, screenDataObject.AdditionalFiles);

                var sod = new ScreenDataObject(xaml, thumbnail, name, additionalFiles);
                IComponentInfo component = null;

                try
                {
                    component = this.repository.Value.AddScreenObjectComponent(category, sod);
                }
                catch (UnauthorizedAccessException)
                {
                    MessageBox.Show(TextsIde.CategoryIsReadOnly, TextsIde.Error, MessageBoxButton.OK, MessageBoxImage.Stop);
                    // Aborts the remaining elements as well. Components added earlier in the loop
                    // stay in the repository, but DataChanged is not raised for them.
                    yield break;
                }

                // A null result skips just this element and the loop continues with the rest.
                if (component == null)
                {
                    continue;
                }

                yield return component;
            }

            // Reached only if the caller enumerates all elements without an access failure.
            this.FireDataChanged();
        }

        /// <summary>
        /// Extracts the required additional files from the deserialzed XAML objects.
        /// </summary>
        /// <param name="xaml">
        /// The screen objet or canvas xaml.
        /// </param>
        /// <param name="sodAdditionalFiles">
        /// The additional files of the screen object data.
        /// </param>
        /// <returns>
        /// The after evaluation additional files.
        /// </returns>
        private AdditionalFileInfoList FilterAdditionalFiles(string xaml, AdditionalFileInfoList sodAdditionalFiles)
        {
            var additionalFiles = new AdditionalFileInfoList();

            // Returning early skips parsing the XAML when there is nothing to filter.
            if (sodAdditionalFiles.Count == 0)
            {
                return additionalFiles;
            }

            // XDocument.Parse throws on XAML that is not well-formed XML.
            var xmlDoc = XDocument.Parse(xaml);

            var particlarityAttributeName = "SymbolName";

            // Every attribute with this local name is collected in any namespace, because the
            // match ignores the XML namespace.
            var usedSymbolsList = xmlDoc.Descendants()
                                        .Attributes()
                                        .Where(attr => attr.Name.LocalName == particlarityAttributeName)
                                        .Select(attr => attr.Value);

            // A file is kept when its name without extension equals a referenced symbol name. For
            // example, "Valve.png" matches SymbolName="Valve". The lookup is lazy and rescans the
            // attributes for each file, and the comparison is case-sensitive.
            var usedAdditionalFiles = sodAdditionalFiles.Where(additionlaFile => usedSymbolsList.Contains(Path.GetFileNameWithoutExtension(additionlaFile.Filename)));

            additionalFiles.AddRange(usedAdditionalFiles);

            return additionalFiles;
        }
    }
}
