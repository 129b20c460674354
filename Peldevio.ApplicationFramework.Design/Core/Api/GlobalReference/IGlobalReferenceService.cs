using System.Collections.Generic;

namespace Core.Api.GlobalReference
{
    /// <summary>Finds the project's global objects (tags, data loggers, log items ...) by their full name.</summary>
    public interface IGlobalReferenceService
    {
        T GetObject<T>(string fullName) where T : class;

        T[] GetObjects<T>(bool includeUnavailable = true) where T : class;

        bool Exists(string fullName);
    }
}
