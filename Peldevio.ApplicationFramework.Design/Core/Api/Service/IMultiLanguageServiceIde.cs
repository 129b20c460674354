using System;
using System.Collections.Generic;
using Peldevio.ApplicationFramework.Interfaces;

namespace Core.Api.Service
{
    /// <summary>The designer's side of the languages: the project's languages and the one shown.</summary>
    public interface IMultiLanguageServiceIde : IMultiLanguageService
    {
        event EventHandler LanguagesChanged;

        IEnumerable<ILanguageInfo> GetLanguagesSortedByIndex(bool includeDefault);
    }
}
