using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Looks up control and designer information by type.
    /// </summary>
    public interface ITypeListService
    {
        IControlInfo GetControlInfo(Type controlType);
        IDesignerInfo GetDesignerInfo(Type designerType);
        bool IsDesignerTypeAddable(Type designerType);
    }
}
