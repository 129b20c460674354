using Core.Component.Api.Design;
using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDesignerProjectItem : IProjectItem
    {
        IPeldevioDesignerHost DesignerHost { get; }
        Type DesignerType { get; }
        bool IsLoaded { get; }
        /// <summary>
        /// Load and Show are separate calls; IsLoaded reports whether Load has already run.
        /// </summary>
        void Load();
        void Show();
    }
}
