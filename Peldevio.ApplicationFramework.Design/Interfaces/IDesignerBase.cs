using Core.Component.Api.Design;
using System.ComponentModel.Design;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDesignerBase
    {
        IPeldevioDesignerHost DesignerHost { get; }
        /// <summary>
        /// The standard System.ComponentModel.Design selection service of the designer.
        /// </summary>
        ISelectionService SelectionService { get; }
    }
}
