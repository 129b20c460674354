/*
 * Backs the ribbon's contextual "Screen" group, which shows and edits the active screen's title,
 * ID, popup, modal, cache, preload, position and size settings. Each setter stores its backing
 * field, writes the value through UpdateValue under a ScreenWindow property name and raises change
 * notification. UpdateContent reads every value back with GetValue and assigns it through those
 * same setters, which return early when nothing changed. The screen ID, popup flag and preload
 * flag are also pushed to the active screen's project item, found by name. Size and position
 * editing opens a settings form with an undo unit, and closing that form either undoes the edit
 * (Cancel) or reloads the values.
 */
#region Using directives
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Controls.Screen;
using Peldevio.ApplicationFramework.Controls.Undo;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.WindowManagement;
using Peldevio.ApplicationFramework.Resources.Texts;
#endregion

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Screen
{
	public class ScreenViewModel : ContextualRibbonGroupViewModel
	{
		/// <summary>
		/// These lazy services are only resolved when .Value is first read, so building the view
		/// model does not touch them.
		/// </summary>
		private readonly Core.Api.Utilities.ILazy<IProjectItemFinder> projectItemFinder;
		private readonly Core.Api.Utilities.ILazy<IGlobalCommandService> globalCommandService;
		/// <summary>
		/// The same form manager hosts the size/position dialog; its Closed handler is attached in
		/// the constructor and detached in Dispose.
		/// </summary>
		private readonly RibbonContentSettingFormManager screenTitleFormManager;
		private readonly Core.Api.Utilities.ILazy<IScreenCacheSetupService> screenCacheSetupService;

		private string screenTitle;
		private bool m_Popup;
		private bool modal;
		private bool activeScreenNotStartupScreen;
		private int xPosition;
		private int yPosition;
		private int m_Width;
		private int m_Height;
		private ICommand preloadAtStartupCommand;
		private ICommand m_ModifyScreenSizePositionCommand;
		/// <summary>
		/// Null means the screen has no ID; the ScreenID setter treats null-to-null as no change.
		/// </summary>
		private ushort? m_ScreenID;
		private ModifyScreenSizePositionRibbonPopupControl modifyScreenSizePositionContent;
		private bool isCacheable;

		/// <summary>
		/// The public constructor resolves all three dependencies lazily from the service container
		/// and forwards them to the private one.
		/// </summary>
		public ScreenViewModel() : this(ServiceContainerCF.GetServiceLazy<IProjectItemFinder>(), ServiceContainerCF.GetServiceLazy<IGlobalCommandService>(), ServiceContainerCF.GetServiceLazy<IScreenCacheSetupService>())
		{
		}

		private ScreenViewModel(Core.Api.Utilities.ILazy<IProjectItemFinder> projectItemFinder, Core.Api.Utilities.ILazy<IGlobalCommandService> globalCommandService,
								Core.Api.Utilities.ILazy<IScreenCacheSetupService> screenCacheSetupService)
		{
			Title = Peldevio.ApplicationFramework.Resources.Texts.CommandTextsIde.ScreenGroupTitle;
			m_ScreenID = null;
			this.globalCommandService = globalCommandService;
			this.projectItemFinder = projectItemFinder;
			screenTitleFormManager = new RibbonContentSettingFormManager();
			screenTitleFormManager.Closed += ScreenTitleFormManagerOnClosed;
			LargeImage = new Uri("pack://application:,,,/Peldevio.ApplicationFramework.Resources;component/Images/ContextualGroups/Screen/ScreenSettings.ico");
			this.screenCacheSetupService = screenCacheSetupService;
			FontIcon = "\uF3A1";
		}

		#region Properties

		/// <summary>
		/// These names come from the ScreenWindow dependency properties and serve as the keys for
		/// every GetValue and UpdateValue call in this class.
		/// </summary>
		protected string ScreenTitlePropertyName
		{
			get { return ScreenWindow.ScreenTitleProperty.Name; }
		}

		protected string ScreenIDPropertyName
		{
			get { return ScreenWindow.ScreenIDProperty.Name; }
		}

		protected string PopupPropertyName
		{
			get { return ScreenWindow.PopupScreenProperty.Name; }
		}

		protected string ModalPropertyName
		{
			get { return ScreenWindow.ModalScreenProperty.Name; }
		}

		protected string ScreenPositionPropertyName
		{
			get { return ScreenWindow.ScreenPositionProperty.Name; }
		}

		protected string ScreenSizePropertyName
		{
			get { return ScreenWindow.ScreenSizeProperty.Name; }
		}

		protected string IsCacheablePropertyName
		{
			get { return ScreenWindow.IsCacheableProperty.Name; }
		}

		public string ScreenTitle
		{
			get { return screenTitle; }
			set
			{
				if (screenTitle == value)
					return;
				screenTitle = value;
				FirePropertyChanged(() => ScreenTitle);
				UpdateValue(ScreenTitlePropertyName, value, CommandTextsIde.ScreenTitle);
			}
		}

		public ushort? ScreenID
		{
			get { return m_ScreenID; }
			set
			{
				// The setter returns when both IDs are null or when both are equal and non-null:
				// 5→5 and null→null return, while null→5 and 5→null continue.
				if ((m_ScreenID != null && m_ScreenID == value)
					|| (m_ScreenID == null && value == null))
					return;
				m_ScreenID = value;
				// The new ID is written to the project item first and to the stored window value
				// second; without an active project item only the stored value changes.
				UpdateActiveScreenProjectItem(o => o.ScreenID = value);
				UpdateValue(ScreenIDPropertyName, m_ScreenID, CommandTextsIde.ScreenID);
				FirePropertyChanged(() => ScreenID);
			}
		}

		public bool IsCacheable
		{
			get { return isCacheable; }
			set
			{
				if (isCacheable == value)
					return;
				isCacheable = value;
				FirePropertyChanged(() => IsCacheable);
				UpdateValue(IsCacheablePropertyName, value, CommandTextsIde.ScreenCacheable);
			}
		}

		public bool Popup
		{
			get { return m_Popup; }
			set
			{
				if (m_Popup == value)
					return;
				m_Popup = value;
				UpdateValue(PopupPropertyName, value, CommandTextsIde.Popup);

				// Turning popup on forces preload and caching off, because both are disabled for
				// popups; turning it off leaves them as they were.
				if (m_Popup)
				{
					PreloadAtStartup = false;
					IsCacheable = false;
				}

				UpdateActiveScreenProjectItem(o => o.IsPopUp = value);

				// IsPopupEnabled reads the stored value that UpdateValue has just written, so its
				// notification must come after that call.
				FirePropertyChanged(() => IsPopupEnabled);
				FirePropertyChanged(() => IsCacheableEnabled);
				FirePropertyChanged(() => Popup);
				FirePropertyChanged(() => Width);
				FirePropertyChanged(() => Height);
				FirePropertyChanged(() => IsPreloadAtStartupEnabled);
			}
		}

		public bool Modal
		{
			get { return modal; }
			set
			{
				if (modal == value) return;
				modal = value;
				UpdateValue(ModalPropertyName, value, CommandTextsIde.Modal);
				FirePropertyChanged(() => Modal);
			}
		}

		public int XPosition
		{
			get { return xPosition; }
			set
			{
				if (xPosition == value) return;
				xPosition = value;
				// Position is stored as one Point. The setter reads it, replaces one coordinate
				// and writes the whole Point back, so the other coordinate is kept: stored (10,20)
				// with XPosition = 35 gives (35,20). Point is a struct, so changing pos alone
				// would not alter the stored value.
				var pos = GetValue(ScreenPositionPropertyName, new Point(0, 0));
				pos.X = value;
				UpdateValue(ScreenPositionPropertyName, pos, CommandTextsIde.Position);
				FirePropertyChanged(() => XPosition);
			}
		}

		public int YPosition
		{
			get { return yPosition; }
			set
			{
				if (yPosition == value) return;
				yPosition = value;
				var pos = GetValue(ScreenPositionPropertyName, new Point(0, 0));
				pos.Y = value;
				UpdateValue(ScreenPositionPropertyName, pos, CommandTextsIde.Position);
				FirePropertyChanged(() => YPosition);
			}
		}

		public int Width
		{
			get { return m_Width; }
			set
			{
				if (m_Width == value) return;
				m_Width = value;
				// Size is a struct stored as one value, like position: read it, change one
				// dimension, write it back. Stored 800x600 with Width = 1024 gives 1024x600.
				var size = GetValue(ScreenSizePropertyName, new Size(0, 0));
				size.Width = value;
				UpdateValue(ScreenSizePropertyName, size, CommandTextsIde.Width);
				FirePropertyChanged(() => Width);
			}
		}

		public int Height
		{
			get { return m_Height; }
			set
			{
				if (m_Height == value) return;
				m_Height = value;
				var size = GetValue(ScreenSizePropertyName, new Size(0, 0));
				size.Height = value;
				UpdateValue(ScreenSizePropertyName, size, CommandTextsIde.Height);
				FirePropertyChanged(() => Height);
			}
		}

		public bool PreloadAtStartup
		{
			get
			{
				// PreloadAtStartup has no backing field. It is false when preload is disabled or
				// there is no project item; otherwise it is read live from the item.
				if (!IsPreloadAtStartupEnabled)
					return false;
				var item = GetActiveScreenProjectItem();
				if (item == null)
					return false;
				return item.PreloadAtRuntimeStartup;
			}
			set
			{
				// The setter has no equality check, so it notifies on every assignment, and it
				// does nothing to the item when no active screen item is found.
				UpdateActiveScreenProjectItem(o => o.PreloadAtRuntimeStartup = value);
				FirePropertyChanged(() => PreloadAtStartup);
			}
		}

		public ICommand PreloadAtStartupCommand
		{
			get
			{
				// Each command is created once, on first access, and then reused.
				if (preloadAtStartupCommand == null)
					preloadAtStartupCommand = new LocalDelegateCommand(this, PreloadAtStartupCommand_Execute, PreloadAtStartupCommand_CanExecute);
				return preloadAtStartupCommand;
			}
		}

		public ICommand ModifyScreenSizePositionCommand
		{
			get
			{
				if (m_ModifyScreenSizePositionCommand == null)
					m_ModifyScreenSizePositionCommand = new LocalDelegateCommand(this, ModifyScreenSizePositionCommand_Execute, ModifyScreenSizePositionCommand_CanExecute);
				return m_ModifyScreenSizePositionCommand;
			}
		}

		public bool IsModalEnabled
		{
			// When IsKeyPanel (from the base class) is true, Modal is disabled; otherwise it
			// follows the popup flag.
			get { return !IsKeyPanel ? IsPopupEnabled : false; }
		}

		public bool IsPopupEnabled
		{
			get
			{
				// The enable flags use the stored popup value rather than the m_Popup field.
				return GetValue(PopupPropertyName, false);
			}
		}

		public bool IsPreloadAtStartupEnabled
		{
			get
			{
				// Preload needs all three conditions: not a popup, not IsProjectPC, and the active
				// screen is not the startup screen.
				return !IsPopupEnabled && !IsProjectPC && IsActiveScreenNotStartupScreen;
			}
		}

		public bool IsActiveScreenNotStartupScreen
		{
			get { return activeScreenNotStartupScreen; }
			private set
			{
				if (activeScreenNotStartupScreen == value) return;
				activeScreenNotStartupScreen = value;
				FirePropertyChanged(() => IsCacheable);
				FirePropertyChanged(() => IsCacheableEnabled);
				FirePropertyChanged(() => IsActiveScreenNotStartupScreen);
			}
		}

		public bool IsCacheableEnabled
		{
			// Caching is available only for a non-popup screen that is not the startup screen.
			get { return IsActiveScreenNotStartupScreen ? !Popup : false; }
		}

		#endregion

		#region Methods

		private IScreen ActiveScreen
		{
			get { return globalCommandService.Value.ActiveScreen; }
		}

		private void UpdateActiveScreenProjectItem(Action<IScreenDesignerProjectItem> action)
		{
			IScreenDesignerProjectItem item = GetActiveScreenProjectItem();
			if (item == null)
				return;
			action(item);
		}

		/// <summary>
		/// Returns null when there is no active screen, when its name is empty, or when the item
		/// found under that name is not a screen designer item.
		/// </summary>
		private IScreenDesignerProjectItem GetActiveScreenProjectItem()
		{
			if (globalCommandService.Value.ActiveScreen == null || string.IsNullOrEmpty(globalCommandService.Value.ActiveScreen.Name))
				return null;
			return projectItemFinder.Value.GetProjectItem(ActiveScreen.Name) as IScreenDesignerProjectItem;
		}

		private void PreloadAtStartupCommand_Execute()
		{
			if (GetActiveScreenProjectItem() == null)
				return;
			// The undo unit is registered before the flag is toggled.
			UndoUnitSimple(CommandTextsIde.PreloadAtStartup, ActiveScreen);
			PreloadAtStartup = !PreloadAtStartup;
		}

		private bool PreloadAtStartupCommand_CanExecute()
		{
			return IsPreloadAtStartupEnabled;
		}

		private bool CheckActiveScreenNotStartupScreen()
		{
			if (ActiveScreen == null)
				return false;
			// The startup screen is identified by name, so any screen whose name differs from the
			// project's StartupScreen counts as "not startup".
			return ServiceContainerCF.GetService<IProjectManager>().Project.StartupScreen != ActiveScreen.Name;
		}

		/// <summary>
		/// Steps run in this order: lock tool windows and ribbon, dispose any earlier content,
		/// build new content, show the form, register the undo unit, then start size/position
		/// editing. ScreenTitleFormManagerOnClosed undoes the lock and the editing.
		/// </summary>
		private void ModifyScreenSizePosition()
		{
			EnableToolWindowsAndRibbon(false);
			if (modifyScreenSizePositionContent != null) { modifyScreenSizePositionContent.Dispose(); }
			modifyScreenSizePositionContent = new ModifyScreenSizePositionRibbonPopupControl();
			screenTitleFormManager.DropDownStyle = DropDownStyle.MaximizableSizable;
			screenTitleFormManager.StartPosition = FormStartPosition.Manual;
			screenTitleFormManager.CreateSettingsForm(this, modifyScreenSizePositionContent);
			screenTitleFormManager.Show();
			UndoUnitSimple(TextsIde.ModifyScreenSizePositionRibbonPopupControl_UndoScreenSizePosition, ActiveScreen);
			GlobalCommandService.Execute(Peldevio.ApplicationFramework.Common.Commands.ApplicationCommands.ModifyScreenSizePosition);
		}

		private void UndoUnitSimple(string description, IScreen screen)
		{
			IUndoUnit undoUnit = new UndoScreenProperties(description, screen);
			UndoService.RegisterUndoUnit(undoUnit);
		}

		private void ScreenTitleFormManagerOnClosed(object sender, FormClosedEventArgs e)
		{
			EnableToolWindowsAndRibbon(true);
			GlobalCommandService.Execute(Peldevio.ApplicationFramework.Common.Commands.ApplicationCommands.StopModifyScreenSizePosition);
			// On Cancel the global Undo command runs, reverting to the undo unit registered when
			// the dialog opened; any other result reloads every value through UpdateContent.
			if (screenTitleFormManager.DialogResult == System.Windows.Forms.DialogResult.Cancel)
			{
				GlobalCommandService.Execute(Peldevio.ApplicationFramework.Common.Commands.ApplicationCommands.Undo);
			}
			else
			{
				UpdateContent();
			}
			DisposeDialog(modifyScreenSizePositionContent);
			screenTitleFormManager.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Dispose repeats the close cleanup, so the UI is unlocked and editing stopped
				// even if the dialog was still open.
				EnableToolWindowsAndRibbon(true);
				GlobalCommandService.Execute(Peldevio.ApplicationFramework.Common.Commands.ApplicationCommands.StopModifyScreenSizePosition);
				DisposeDialog(modifyScreenSizePositionContent);
				screenTitleFormManager.Closed -= ScreenTitleFormManagerOnClosed;
				DisposeDialog(screenTitleFormManager);
			}
			base.Dispose(disposing);
		}

		private void EnableToolWindowsAndRibbon(bool value)
		{
			// When the window service is not available, the enable or disable step is skipped.
			var wws = ServiceContainerCF.GetServiceSafe<IWindowServiceIde>();
			if (wws != null)
				wws.EnableToolWindowsAndRibbon(value);
		}

		protected void DisposeDialog(IDisposable disposable)
		{
			// A null argument is ignored.
			if (disposable == null)
				return;
			disposable.Dispose();
			disposable = null;
		}

		#endregion Methods

		#region Overrides

		protected override void UpdateContent()
		{
			// Each assignment goes through its setter. Unchanged values return early, and changed
			// ones are written back through UpdateValue. When no value is stored, IsCacheable
			// falls back to the cache service's default.
			ScreenTitle = GetValue(ScreenTitlePropertyName, string.Empty);
			ScreenID = GetValue(ScreenIDPropertyName, default(ushort?));
			Popup = GetValue(PopupPropertyName, false);
			IsCacheable = GetValue(IsCacheablePropertyName, screenCacheSetupService.Value.IsScreenCacheEnabledByDefault);
			Modal = GetValue(ModalPropertyName, false);
			var pos = GetValue(ScreenPositionPropertyName, new Point(0, 0));
			XPosition = pos.X;
			YPosition = pos.Y;
			var size = GetValue(ScreenSizePropertyName, new Size(0, 0));
			Width = size.Width;
			Height = size.Height;
			// This flag is computed before the notifications below, so the preload and cacheable
			// enable states they trigger see the current screen.
			IsActiveScreenNotStartupScreen = CheckActiveScreenNotStartupScreen();
			base.UpdateContent();
			FirePropertyChanged(() => PreloadAtStartup);
			FirePropertyChanged(() => IsModalEnabled);
			FirePropertyChanged(() => IsPreloadAtStartupEnabled);
			FirePropertyChanged(() => IsCacheable);
			FirePropertyChanged(() => IsCacheableEnabled);
		}

		#endregion Overrides

		#region VA Command Methods

		private void ModifyScreenSizePositionCommand_Execute()
		{
			ModifyScreenSizePosition();
		}

		private bool ModifyScreenSizePositionCommand_CanExecute()
		{
			// Size and position editing is offered only for popup screens.
			return IsPopupEnabled;
		}
		#endregion
	}
}
