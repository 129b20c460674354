using System;

namespace Peldevio.ApplicationFramework.Controls.Symbol
{
    /// <summary>Which ways of choosing a picture the symbol picker offers for a control type.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class SymbolPickerStateAttribute : Attribute
    {
        public bool IsSupportingComponentLibrary { get; set; }
        public bool IsSupportingBrowseFile { get; set; }
        public bool IsSupportingClearSymbol { get; set; }
        public bool IsSupportingProjectPictures { get; set; }
    }
}
