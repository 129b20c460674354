/*
 * Describes one file-system folder as an editable component category. Its name is the folder name,
 * and its subcategories wrap the child folders and are loaded lazily. It reports itself writable,
 * unmonitored, unavailable headless and not forcing raw import.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Peldevio.ApplicationFramework.Controls.ComponentLibrary.Utilities;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
   public class StandardCategory : IComponentCategory
   {
      private readonly Lazy<List<IComponentCategory>> _subCategoriesCache;
      private readonly string _directoryName, _path;

      public StandardCategory(string path)
      {
         _path = path;
         _directoryName = new DirectoryInfo(path).Name;
         // Child folders are read once, on the first SubCategories access, and cached; later
         // changes on disk are not seen by this instance.
         _subCategoriesCache = new Lazy<List<IComponentCategory>>(LoadSubCategories);
      }

      public string Name { get { return _directoryName; } }

      public string FileSystemPath { get { return _path; } }

      public bool IsReadOnly { get { return false; } }

      public bool IsMonitored { get { return false; } }

      public IEnumerable<IComponentCategory> SubCategories
      {
         get { return _subCategoriesCache.Value; }
      }

      public bool IsSupportedFileFormat(string fileName)
      {
         // Accepts image, text, component library, media and audio files, as judged by the helper.
         return ComponentLibraryHelperIde.IsImageFile(fileName) || ComponentLibraryHelperIde.IsTextFile(fileName) ||
                ComponentLibraryHelperIde.IsComponentLibraryFile(fileName) || ComponentLibraryHelperIde.IsMediaFile(fileName) || ComponentLibraryHelperIde.IsAudioFile(fileName);
      }

      bool IComponentCategory.IsAvailableOnHeadless
      {
         get { return false; }
      }

      public bool ForceRawFileImport
      {
         get { return false; }
      }

      private List<IComponentCategory> LoadSubCategories()
      {
         var directoryInfo = new DirectoryInfo(FileSystemPath);
         var directories = directoryInfo.GetDirectories();
         // Only direct child directories become subcategories; each one builds its own children
         // lazily in turn.
         return directories.Select(ci => new StandardCategory(ci.FullName)).Cast<IComponentCategory>().ToList();
      }
   }
}
