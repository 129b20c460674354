using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// The project's symbol library, kept in SymbolFolderPath; ItemsChanged tells listeners the set
    /// of symbols changed.
    /// </summary>
    public interface ISymbolServiceIde
    {
        string SymbolFolderPath { get; }
        event EventHandler ItemsChanged;
        string AddSymbol(string fileName);
        string AddSymbol(string symbolName, Stream stream);
        string GetFileName(string symbolName);
        ISymbolInfo GetSymbolInfo(string symbolName);
        IEnumerable<ISymbolInfo> GetSymbolList();
        ICollection<string> GetSymbolNameList();
        Image GetThumbnail(string symbolName);
        void RemoveUnusedSymbols();
        string SelectNewSymbol();
        string SelectNewSymbolFromFile();
        string SelectNewSymbolFromFile(string fileFilter);
        /// <summary>
        /// Unlike the other Select methods, this one returns nothing.
        /// </summary>
        void SelectNewSymbolsFromFile();
    }
}
