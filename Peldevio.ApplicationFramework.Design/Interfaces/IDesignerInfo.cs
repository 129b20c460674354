using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDesignerInfo
    {
        Type Type { get; }
        /// <summary>
        /// Pairs a type with metadata, which has its own DesignerType as well.
        /// </summary>
        IDesignerMetadata Metadata { get; }
    }
}
