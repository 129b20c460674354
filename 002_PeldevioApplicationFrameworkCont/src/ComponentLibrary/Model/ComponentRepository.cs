/*
 * Manages a component library kept on disk, where categories are folders and components are files
 * inside them. Root categories are built once, on first request. Folder operations (add, rename,
 * delete, zip import and export) work directly on the file system and return new StandardCategory
 * objects for the result. Creating components is left to the injected factory, which turns files,
 * text or screen objects into component infos. Vector files are first converted to an intermediate
 * XAML file, which is removed after it is copied.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls.ComponentLibrary.Features;
using Peldevio.ApplicationFramework.Controls.ComponentLibrary.Utilities;
using Peldevio.ApplicationFramework.Controls.Symbol;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using Core.Api.Feature;
using Core.Api.Service;
using Core.Api.Utilities;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
   public class ComponentRepository : IComponentRepository
   {
      private readonly IFileSettingsServiceIde _fileSettingsService;
      private readonly IComponentInfoFactory _componentInfoFactory;
      private readonly Lazy<List<IComponentCategory>> _rootCategories;
      private readonly ILazy<IMessageBoxServiceIde> _messageBoxServiceIde;

      /// <summary>
      /// Resolves the dependencies from the service container; the message box service is fetched
      /// lazily and is only read when an import error is shown.
      /// </summary>
      public ComponentRepository() :
         this(ServiceContainerCF.GetServiceSafe<IFileSettingsServiceIde>(), ServiceContainerCF.GetServiceSafe<IComponentInfoFactory>(), ServiceContainerCF.GetServiceLazy<IMessageBoxServiceIde>())
      {
      }

      public ComponentRepository(IFileSettingsServiceIde fileSettingsService, IComponentInfoFactory componentInfoFactory, ILazy<IMessageBoxServiceIde> messageBoxServiceIde)
      {
         _fileSettingsService = fileSettingsService;
         _componentInfoFactory = componentInfoFactory;
         _messageBoxServiceIde = messageBoxServiceIde;
         // Root categories are not built here; InitCategories runs on the first FindRootCategories
         // call.
         _rootCategories = new Lazy<List<IComponentCategory>>(InitCategories);
      }

      public IEnumerable<IComponentCategory> FindRootCategories()
      {
         // Returns the same cached list on every call, so the roots are built only once per
         // repository.
         return _rootCategories.Value;
      }

      private List<IComponentCategory> InitCategories()
      {
         // Without a settings service the folder falls back to the common documents location; in
         // both cases the subfolder is "Projects Components".
         var inDirCategory = (_fileSettingsService != null ? Path.Combine(_fileSettingsService.CommonApplicationDataFolder, "Projects Components") : 
            Path.Combine(PeldevioApplicationDT.PeldevioApplicationCommonDocuments, "Projects Components"));

         // Callers receive the categories in this order: the standard folder category first, then
         // symbol library, then project files.
         var inDir = new List<IComponentCategory>
         {
            new StandardCategory(inDirCategory),
            new SymbolLibraryCategory(),
            new ProjectFilesCategory()
         };

         return inDir;
      }

      public IEnumerable<IComponentInfo> FindComponentsByCategory(IComponentCategory category)
      {
         var directoryInfo = new DirectoryInfo(category.FileSystemPath);
         // A missing folder gives an empty result instead of an exception.
         if (!directoryInfo.Exists)
            return Enumerable.Empty<IComponentInfo>();

         // Deferred query: files in the folder and all its subfolders are filtered by the
         // category's format check, and the factory creates each component info only as the caller
         // iterates.
         return
            directoryInfo.EnumerateFiles("*", SearchOption.AllDirectories).Where(f => category.IsSupportedFileFormat(f.FullName))
                         .Select(f => _componentInfoFactory.CreateFromFile(f.FullName));
      }

      public IComponentInfo AddComponent(IComponentCategory category, string filename)
      {
         // Read-only categories and unsupported files yield null; vector files pass even when the
         // category does not accept their format, because they are converted below.
         if (category.IsReadOnly || (!category.IsSupportedFileFormat(filename) && !ComponentLibraryHelperIde.IsVectorFile(filename)))
            return null;

         // Raw-import categories receive a plain copy with no vector conversion.
         if (category.ForceRawFileImport)
            return _componentInfoFactory.CreateCopyFromFile(filename, category);

         var xamlFileName = filename;
         if (ComponentLibraryHelperIde.IsVectorFile(filename))
         {
            var name = SymbolHelper.GetSymbolName(filename);
            // On success xamlFileName receives the converted file, which is copied in place of the
            // source.
            if (!_componentInfoFactory.TryCreateVectorComponent(name, filename, out xamlFileName))
            {
               // The error box is shown only for an existing source file; a blank or missing name
               // returns null silently.
               if (!string.IsNullOrWhiteSpace(filename) && File.Exists(filename))
               {
                  _messageBoxServiceIde.Value.Show(
                     string.Format(TextsIde.FailedConvertToXaml, filename) + Environment.NewLine + Environment.NewLine +
                     TextsIde.FileNotAddedToComponentLibrary,
                     TextsIde.ImportError, PeldevioMessageBoxButtons.OK, PeldevioMessageBoxIcon.Error, PeldevioDialogResult.OK);
               }
               return null;
            }
         }

         // For non-vector files xamlFileName still holds the original name, so this copies the
         // source itself.
         var componentInfo = _componentInfoFactory.CreateCopyFromFile(xamlFileName, category);
         // Only the converted intermediate file is deleted; the source file is left in place.
         if (ComponentLibraryHelperIde.IsVectorFile(filename))
            File.Delete(xamlFileName);

         return componentInfo;
      }

      public IComponentInfo AddTextComponent(IComponentCategory category, string text)
      {
         // Null, empty or whitespace-only text adds nothing and returns null.
         if (string.IsNullOrWhiteSpace(text))
            return null;

         return _componentInfoFactory.CreateFromText(text, category);
      }

      public IComponentInfo AddScreenObjectComponent(IComponentCategory category, IScreenDataObject screenDataObject)
      {
         return _componentInfoFactory.CreateFromObjectAndSave(screenDataObject, category);
      }

      /// <summary>
      /// Importiert die angegebene Zip-Datei und erstellt daraus einen neuen Kategorie-Ordner unterhalb der Parent-Kategorie.
      /// </summary>
      /// <param name="parentCategory">der Kategorie-Ordner in den die Datei importiert wird (implizit wird ein neuer Unter-Ordner angelegt)</param>
      /// <param name="filename">vollqualifizierter Name der Zipdatei</param>
      /// <returns>eine Standardkategorie als Abbild des ExpandierOrdners</returns>
      public IComponentCategory ImportCategory(IComponentCategory parentCategory, string filename)
      {
         // The new folder is named after the zip file and created before extraction, e.g.
         // "Pumps.zip" becomes "Pumps", or "Pumps1" if that folder exists.
         var newCategoryPath = CreateNewCategoryDirectory(parentCategory.FileSystemPath, Path.GetFileNameWithoutExtension(filename));

         using (var file = new PeldevioZipFileFactory().GetZipFile(filename, string.Empty))
         {
            file.ExpandTo(newCategoryPath);
         }

         return new StandardCategory(newCategoryPath);
      }

      /// <summary>
      /// Exportiert den Ordner und seine Kindobjekte in die Zip-Datei
      /// </summary>
      /// <param name="category">Kategorie die exportiert werden soll</param>
      /// <param name="filename">vollqualifizierter Name der Zipdatei</param>
      public void ExportCategory(IComponentCategory category, string filename)
      {
         // The whole category folder is compressed into the given zip path.
         new PeldevioZipFolderFactory().CompressTo(category.FileSystemPath, filename, string.Empty);
      }

      public IComponentCategory AddCategory(IComponentCategory parentCategory)
      {
         // Creates "Category", or "Category1", "Category2" and so on when the earlier names are
         // taken.
         var categoryPath = this.CreateNewCategoryDirectory(parentCategory.FileSystemPath, "Category");

         return new StandardCategory(categoryPath);
      }

      public void DeleteCategory(IComponentCategory category)
      {
         var directoryInfo = new DirectoryInfo(category.FileSystemPath);
         // Attributes of the folder and of every entry beneath it are overwritten first, clearing
         // flags such as read-only that would make the recursive delete throw.
         directoryInfo.Attributes = FileAttributes.Directory;
         var fileSystemInfos = directoryInfo.GetFileSystemInfos("*", SearchOption.AllDirectories);
         fileSystemInfos.Each(fsi => fsi.Attributes = FileAttributes.Directory);

         directoryInfo.Delete(true);
      }

      public IComponentCategory RenameCategory(IComponentCategory category, string newName)
      {
         // Invalid or conflicting names return null without touching the disk.
         if (!this.ValidateNewName(category.FileSystemPath, newName))
            return null;

         // The folder stays under the same parent; only its last path segment changes.
         var newPathname = Path.Combine(Path.GetDirectoryName(category.FileSystemPath), newName);
         Directory.Move(category.FileSystemPath, newPathname);

         return new StandardCategory(newPathname);
      }

      public void DeleteAllComponents(IComponentCategory category)
      {
         // Only files directly in the category folder are collected; subfolders and their contents
         // are left.
         var componentPathnames = Directory.GetFiles(category.FileSystemPath, "*.*");

         // With the feature active, files whose names start with "_" are kept and only the others
         // are deleted.
         if (ServiceContainerCF.GetService<IFeatureSecurityServiceIde>().IsActivated<HidePrefixedComponentFeature>())
         {
            componentPathnames =
               componentPathnames.Where(
                  path =>
                  {
                     var filename = Path.GetFileName(path);
                     return filename != null && (filename.StartsWith("_", StringComparison.OrdinalIgnoreCase) == false);
                  }).ToArray();
         }

         componentPathnames.Each(File.Delete);
      }

      public void DeleteComponent(IComponentInfo component)
      {
         var fileInfo = new FileInfo(component.FullFileName);
         // Read-only is cleared first so the delete does not fail on such files.
         if (fileInfo.IsReadOnly)
            fileInfo.IsReadOnly = false;

         fileInfo.Delete();
      }

      public IComponentInfo RenameComponent(IComponentCategory category, IComponentInfo component, string newName)
      {
         // The original extension is kept: renaming "Valve.png" to "Pump" gives "Pump.png", and
         // "Pump.v2" also gives "Pump.png" because ChangeExtension replaces the last extension.
         var newFileName = Path.ChangeExtension(newName, Path.GetExtension(component.FullFileName));
         var sourceFilePath = component.FullFileName;
         // The file stays in its current folder.
         var destFilePath = Path.Combine(Path.GetDirectoryName(component.FullFileName), newFileName);

         File.Move(sourceFilePath, destFilePath);

         // A fresh component info is created for the moved file; the passed one still refers to
         // the old path.
         return _componentInfoFactory.CreateFromFile(destFilePath);
      }

      /// <summary>
      /// Erstellt anhand des Host-Pfades ein noch nicht existierens Unterordner und liefert den voll qualifizierten Pfadnamen zurück
      /// </summary>
      /// <param name="hostPath">geforderer vollqualifizierter Hostpfad</param>
      /// <param name="newDirName">gewünschter neuer Name für einen Unterpfad</param>
      private string CreateNewCategoryDirectory(string hostPath, string newDirName)
      {
         string newPath = Path.Combine(hostPath, newDirName);
         int postFix = 1;
         // Appends 1, 2, ... with no separator until a free name is found, e.g. "Category",
         // "Category1", "Category2".
         while (Directory.Exists(newPath))
            newPath = Path.Combine(hostPath, newDirName + (postFix++).ToString());

         Directory.CreateDirectory(newPath);

         return newPath;
      }

      private bool ValidateNewName(string pathname, string newName)
      {
         // Blank names and names containing characters from Path.GetInvalidPathChars() are
         // rejected.
         if (string.IsNullOrWhiteSpace(newName) || newName.Contains(Path.GetInvalidPathChars()))
            return false;

         var categoryName = Path.GetFileName(pathname);
         // Renaming to the identical name is refused; the comparison is case-sensitive, so a
         // change of case alone passes this check.
         if (string.Equals(newName, categoryName, StringComparison.InvariantCulture))
            return false;

         var fullPath = Path.GetDirectoryName(pathname);
         var destPath = Path.Combine(fullPath, newName);

         if (!destPath.IsValidDestinationPath())
            return false;

         // Rejects names whose separators or relative parts would place the folder outside the
         // original parent, e.g. "sub\x" resolves under "sub" and "..\x" under the grandparent.
         if (new DirectoryInfo(destPath).Parent.FullName.Equals(new DirectoryInfo(fullPath).FullName, StringComparison.CurrentCultureIgnoreCase) == false)
            return false;

         // An existing target folder is refused rather than letting Directory.Move fail on it.
         if (Directory.Exists(destPath))
            return false;

         return true;
      }
   }
}
