namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.GlobalServices
{
    public static class ComponentLibraryConstants
    {
        /// <summary>The category of the project's own files, and its folder in the project folder.</summary>
        public const string ProjectFilesCategoryName = "Project Files";

        public const string SymbolLibraryCategoryName = "Symbol Library";

        /// <summary>
        /// Files whose names start with this are unused components, hidden while HidePrefixedComponentFeature is on
        /// (the prefix that feature names as its FilterValue).
        /// </summary>
        public const string FLD_UNUSED_COMPONENTS_PREFIX = "tem_";
    }
}
