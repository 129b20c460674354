using System.ComponentModel.Design;
using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDesignerProjectItem : IProjectItem
    {
        IDesignerHost DesignerHost { get; }
        Type DesignerType { get; }
        bool IsLoaded { get; }
        void Load();
        void Show();
    }
}
