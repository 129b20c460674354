using System;
using System.IO;

namespace Peldevio.ApplicationFramework.Common.Utilities
{
    /// <summary>Folders of the design-time application.</summary>
    public static class PeldevioApplicationDT
    {
        /// <summary>The application's folder in the public documents (shared styles, templates, components).</summary>
        public static string PeldevioApplicationCommonDocuments
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), "Peldevio"); }
        }
    }
}
