using System.Windows.Media;
using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// An object inside an IObjectContainer tree; Parent links it back, and it is IDisposable.
    /// </summary>
    public interface IObject : IDisposable
    {
        string Name { get; set; }
        string TypeName { get; }
        bool IsHidden { get; set; }
        bool IsLocked { get; set; }
        bool IsSelected { get; set; }
        ImageSource Image { get; }
        FontFamily FontFamily { get; }
        string FontIcon { get; }
        IObjectContainer Parent { get; set; }
        int ZIndex { get; set; }
        event EventHandler ZIndexChanged;
    }
}
