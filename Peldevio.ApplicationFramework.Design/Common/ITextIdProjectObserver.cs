using System;

namespace Peldevio.ApplicationFramework.Common
{
    /// <summary>Follows whether the project uses multi-language text IDs and adapts an editor to it until disposed.</summary>
    public interface ITextIdProjectObserver : IDisposable
    {
    }
}
