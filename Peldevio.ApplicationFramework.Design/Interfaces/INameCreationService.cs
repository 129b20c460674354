using System.Collections.Generic;
using System.ComponentModel;
using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface INameCreationService
    {
        string CreateName(IContainer container, Type dataType);
        string CreateName(IContainer container, Type dataType, string baseName);
        /// <summary>
        /// comparison sets case sensitivity; with OrdinalIgnoreCase, "Tag" and "tag" count as the
        /// same name.
        /// </summary>
        string CreateUniqueName(string baseName, IEnumerable<string> existingNames, StringComparison comparison);
        bool IsValidName(string name);
        bool IsUniqueName(IContainer container, string name);
        /// <summary>
        /// errorMessage is passed by ref, so the caller's value stays unless the method assigns it.
        /// </summary>
        bool IsUniqueAndValidName(string name, IContainer container, ref string errorMessage);
        /// <summary>
        /// Unlike IsUniqueAndValidName, this one uses an out parameter, so errorMessage is always
        /// assigned.
        /// </summary>
        bool IsValidFileName(string fileName, out string errorMessage);
        string RemoveIllegalCharactersInName(string name);
    }
}
