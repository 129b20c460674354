using System.Collections.Generic;
using Peldevio.ApplicationFramework.Interfaces;

namespace Core.Component.Api.Design
{
    /// <summary>A designer that edits its project item in several editors.</summary>
    public interface IDesignerEditors
    {
        IList<IDesignerEditor> Editors { get; }
    }
}
