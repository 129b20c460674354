/*
 * Captures a screen's popup, modal, size, position, title, ID and template settings, along with
 * the preload-at-startup flag stored on its designer project item, and writes them back when
 * undone. The constructor takes the snapshot and DoUndo restores it. CreateRedoUnit builds a fresh
 * instance from the screen as it currently stands, and the base class calls it before DoUndo, so
 * the redo unit holds the state that is about to be undone.
 */
using System.Drawing;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
	public class UndoScreenProperties : UndoUnit
	{
		protected readonly IScreen m_Screen;

		protected readonly bool m_Popup;

		protected readonly bool m_Modal;

		protected readonly bool m_PreloadAtStartUp;

		protected readonly Size m_ScreenSize;

		protected readonly Point m_ScreenPosition;

		protected readonly string m_ScreenTitle;

		protected readonly ushort? m_ScreenID;

		protected readonly ITemplateScreen m_TemplateScreen;

		public UndoScreenProperties(string undoDescription, IScreen screen) : base(undoDescription)
		{
			m_Screen = screen;
			m_Popup = m_Screen.PopupScreen;
			m_Modal = m_Screen.ModalScreen;
			// This flag is not on IScreen. It is read from the project item found by the screen's
			// Name, and falls back to false when there is no finder or no matching item.
			m_PreloadAtStartUp = GetPreloadAtStartupValue(screen);
			m_ScreenSize = m_Screen.ScreenSize;
			m_ScreenPosition = m_Screen.ScreenPosition;
			m_ScreenTitle = m_Screen.ScreenTitle;
			m_ScreenID = m_Screen.ScreenID;
			m_TemplateScreen = m_Screen.TemplateScreen;
		}

		protected override void DoUndo()
		{
			m_Screen.PopupScreen = m_Popup;
			m_Screen.ModalScreen = m_Modal;
			// The project item is looked up again here, so if the finder or the item cannot be
			// found now, the captured flag is not restored.
			DoUndoPreloadAtStartupValue(m_Screen);
			m_Screen.ScreenSize = m_ScreenSize;
			m_Screen.ScreenPosition = m_ScreenPosition;
			m_Screen.ScreenTitle = m_ScreenTitle;
			m_Screen.ScreenID = m_ScreenID;
			m_Screen.TemplateScreen = m_TemplateScreen;
		}

		/// <summary>
		/// This is cached lazily, but a null lookup result is not cached, so the service is asked
		/// for again on every access until it is found.
		/// </summary>
		private IProjectItemFinder _projectItemFinder;

		private IProjectItemFinder ProjectItemFinder
		{
			get
			{
				if (_projectItemFinder == null)
				{
					_projectItemFinder = ServiceContainerCF.GetServiceSafe<IProjectItemFinder>();
				}

				return _projectItemFinder;
			}
		}

		protected bool GetPreloadAtStartupValue(IScreen screen)
		{
			if (ProjectItemFinder == null)
			{
				return false;
			}

			var projectItem = ProjectItemFinder.GetProjectItem(screen.Name) as IScreenDesignerProjectItem;
			if (projectItem == null)
			{
				// screen was not found, so we return false
				return false;
			}
			return projectItem.PreloadAtRuntimeStartup;
		}

		protected void DoUndoPreloadAtStartupValue(IScreen screen)
		{
			if (ProjectItemFinder == null)
			{
				return;
			}

			var projectItem = ProjectItemFinder.GetProjectItem(screen.Name) as IScreenDesignerProjectItem;
			if (projectItem == null)
			{
				// screen was not found
				return;
			}

			projectItem.PreloadAtRuntimeStartup = m_PreloadAtStartUp;
		}

		protected override IUndoUnit CreateRedoUnit()
		{
			return new UndoScreenProperties(UndoDescription, m_Screen);
		}
	}
}
