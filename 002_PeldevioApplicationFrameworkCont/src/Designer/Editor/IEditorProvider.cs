using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Designer.Editor
{
	/// <summary>
	/// Provides access to the editor registry
	/// </summary>
	public interface IEditorProvider
	{
		/// <summary>
		/// Registers a editor with the registry
		/// </summary>
		/// <param name="positioningInfo">Positioning info</param>
		/// <param name="editorProvider">editor provider</param>
		void RegisterEditor<T>(PositioningInfo positioningInfo, Func<IDesignerHost, IDesignerEditor> editorProvider) where T : IRootDesigner;

		/// <summary>
		/// Returns alls editors
		/// </summary>
		/// <returns>returns all editors</returns>
		IEnumerable<Func<IDesignerHost, IDesignerEditor>> GetAllEditors<T>() where T : IRootDesigner;
	}
}
