/*
 * Undoes an ungroup by reselecting the former group's children by name and asking the screen
 * editor to group them again.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Core.Component.Api.Design;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
	public class UndoUngroup : UndoUnitBase
	{
		private readonly List<string> m_ChildElementNameList;

		public UndoUngroup(Group group, IPeldevioDesignerHost designerHost) : base(Resources.StringResources.UndoUngroup, designerHost)
		{
			// Only names are stored, so undo looks the elements up again by name in the designer
			// as it is at that time.
			m_ChildElementNameList = new List<string>();
			foreach (FrameworkElement child in @group.Items)
			{
				m_ChildElementNameList.Add(child.Name);
			}
		}

		protected override void Undo()
		{
			base.Undo();

			RootDesigner.ClearSelection();

			var selection = new List<FrameworkElement>();
			foreach (string childName in m_ChildElementNameList)
			{
				var childElement = RootDesigner.FindElementByName(childName); 
					
				// Children that can no longer be found by name are skipped, so the new group may
				// hold fewer elements than the original.
				if (childElement != null)
				{
					selection.Add(childElement);
				}
			}

			RootDesigner.Select(selection);

			var screenEditor = DesignerHost.GetService<IScreenEditorCommands>();
			// Without the editor-commands service, the children stay selected but are not
			// regrouped.
			if (screenEditor == null)
			{
				return;
			}

			screenEditor.Group(); // Group the newly formed selection
		}

		private IScreenRootDesigner RootDesigner
		{
			get { return (IScreenRootDesigner)DesignerHost.RootDesigner; }
		}
	}
}
