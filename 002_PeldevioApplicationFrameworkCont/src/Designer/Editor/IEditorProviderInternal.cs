using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Designer.Editor
{
    /// <summary>
    /// Editor registration that is kept inside the controls project.
    /// </summary>
    public interface IEditorProviderInternal:IEditorProvider
    {
      /// <summary>
      /// positioningInfo sets where the editor goes, and the factory creates it for each designer
      /// host.
      /// </summary>
      void RegisterEditor(Type target, PositioningInfo positioningInfo, Func<IDesignerHost, IDesignerEditor> editorProvider);
      /// <summary>
      /// Returns every factory registered for the target type.
      /// </summary>
      IEnumerable<Func<IDesignerHost, IDesignerEditor>> GetAllEditors(Type target);
    }
}
