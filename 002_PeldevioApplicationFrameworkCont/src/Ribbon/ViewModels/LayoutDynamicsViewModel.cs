/*
 * Supplies the Layout Dynamics ribbon group with two commands, Move and Size, which open a Windows
 * Forms multi-linear dynamics editor for Canvas.Left/Top or Width/Height. A command can run only
 * when the active screen window is a document window whose current pane is the screen designer and
 * the base class reports multi-dynamics support. Opening the editor disables tool windows and the
 * ribbon; its close handler re-enables them, unhooks itself, refreshes the matching command on OK,
 * and disposes both editors and the form. Each command is refreshed through UpdateCommand with its
 * property-name list and label, on creation and on every UpdateContent.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Media;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Controls.Dynamics;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Interfaces.WindowManagement;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
	public class LayoutDynamicsViewModel : DynamicsViewModelBase
	{
		public const string CanvasLeftPropertyName = "Canvas.Left";
		public const string CanvasTopPropertyName = "Canvas.Top";
		private const string X1 = "X1";
		private const string X2 = "X2";
		private const string Y1 = "Y1";
		private const string Y2 = "Y2";

		/// <summary>
		/// Property names passed to UpdateCommand with the Move command; they cover canvas
		/// position, reticule point X/Y and trend time offsets.
		/// </summary>
		private readonly List<string> moveDynamicsEditorList;
		/// <summary>
		/// Property names passed to UpdateCommand with the Size command.
		/// </summary>
		private readonly List<string> sizeDynamicsEditorList;
		private IWindowServiceIde windowService;
		/// <summary>
		/// Holds only the most recently opened settings form; RaiseCloseEvent and dispose act on
		/// this field.
		/// </summary>
		private RibbonContentSettingFormManager dynamicsSettingsForm;
		private LocalDelegateCommand<object> moveDynamicsCommand;
		private LocalDelegateCommand<object> sizeDynamicsCommand;
		private MultiLinearDynamicsEditor multiLinearDynamicsEditorMove;
		private MultiLinearDynamicsEditor multiLinearDynamicsEditorSize;

		public LayoutDynamicsViewModel()
		{
			this.Title = CommandTextsIde.LayoutDynamicsGroupTitle;
			this.moveDynamicsEditorList = new List<string>
			{
				Canvas.LeftProperty.Name,
				Canvas.TopProperty.Name,
				ReticulePointDynamicsEditor.XDynamicPropertyName,
				ReticulePointDynamicsEditor.YDynamicPropertyName,
				TrendDynamicsEditor.TimeOffsetXPropertyName,
				TrendDynamicsEditor.TimeOffsetYPropertyName
			};
			this.sizeDynamicsEditorList = new List<string>
			{
				FrameworkElement.WidthProperty.Name,
				FrameworkElement.HeightProperty.Name
			};
			this.LargeImage = new Uri(RESOURCEIMAGEKEYS.CANVAS_16PNG);
		}

		private IWindowServiceIde windowServiceIde
		{
			get
			{
				// Resolved on first use and cached; later reads reuse the same service.
				if (this.windowService == null)
				{
					this.windowService = ServiceContainerCF.GetService<IWindowServiceIde>();
				}

				return this.windowService;
			}
		}

		private bool IsMultiDynamicsEditorEnabled(string editor)
		{
			// Uses the safe lookup so a missing window service disables the command instead of
			// failing.
			var windowService = ServiceContainerCF.GetServiceSafe<IWindowService>();
			if (windowService == null)
			{
				return false;
			}

			var activeWindow = windowService.ActiveScreenWindow as IDocumentWindow;
			// Any other kind of window, or a document window showing a non-designer pane, keeps
			// both commands disabled.
			if (activeWindow == null ||
				!activeWindow.IsCurrentPaneScreenDesigner)
			{
				return false;
			}

			return this.IsMultiDynamicsSupported(editor);
		}

		public LocalDelegateCommand<object> MoveDynamicsCommand
		{
			get
			{
				if (this.moveDynamicsCommand == null)
				{
					// Built on first read; the command text and state are set through
					// UpdateCommand right after creation.
					this.moveDynamicsCommand = new LocalDelegateCommand<object>(this, OnMoveDynamics, CanMoveDynamics)
					{
						SmallImageUri = new Uri(RESOURCEIMAGEKEYS.MOVEWINDOW_19X26PNG),
						FontIcon = "\ue8f4"
					};
					this.UpdateCommand(this.moveDynamicsCommand, this.moveDynamicsEditorList, CommandTextsIde.Move);
				}

				return this.moveDynamicsCommand;
			}
		}

		public LocalDelegateCommand<object> SizeDynamicsCommand
		{
			get
			{
				if (this.sizeDynamicsCommand == null)
				{
					this.sizeDynamicsCommand = new LocalDelegateCommand<object>(this, OnSizeDynamics, CanSizeDynamics)
					{
						SmallImageUri = new Uri(RESOURCEIMAGEKEYS.ZOOM_19X26PNG),
						FontIcon = "\uea68"
					};
					this.UpdateCommand(this.sizeDynamicsCommand, this.sizeDynamicsEditorList, CommandTextsIde.Size);
				}

				return this.sizeDynamicsCommand;
			}
			// Replacing the command here skips the UpdateCommand call that the getter runs on
			// creation.
			set => this.sizeDynamicsCommand = value;
		}

		protected override void UpdateContent()
		{
			// Uses the backing fields rather than the properties, so this refresh never creates
			// the commands itself.
			this.UpdateCommand(this.moveDynamicsCommand, this.moveDynamicsEditorList, CommandTextsIde.Move);
			this.UpdateCommand(this.sizeDynamicsCommand, this.sizeDynamicsEditorList, CommandTextsIde.Size);
			base.UpdateContent();
		}

		private void OnMoveDynamics(object obj)
		{
			// A new editor is created for each invocation, replacing the previous reference.
			this.multiLinearDynamicsEditorMove =
				new MultiLinearDynamicsEditor(Canvas.LeftProperty, Canvas.TopProperty);
			this.RaiseDialog(obj, this.multiLinearDynamicsEditorMove, this.MultiLinearDynamicsEditorMove_OnClosed);
		}

		private void OnSizeDynamics(object obj)
		{
			this.multiLinearDynamicsEditorSize =
				new MultiLinearDynamicsEditor(FrameworkElement.WidthProperty, FrameworkElement.HeightProperty);
			this.RaiseDialog(obj, this.multiLinearDynamicsEditorSize, this.MultiLinearDynamicsEditorSize_OnClosed);
		}

		private void RaiseDialog(object doc, System.Windows.Forms.Control control,
			System.Windows.Forms.FormClosedEventHandler closedEventHandler)
		{
			// The ribbon and tool windows stay disabled until RaiseCloseEvent runs from the close
			// handler.
			this.windowServiceIde.EnableToolWindowsAndRibbon(false);
			// A new form manager per dialog; the field is overwritten, so only the latest form is
			// tracked.
			this.dynamicsSettingsForm = new RibbonContentSettingFormManager();
			// The form is shown only after its style, close handler and contents are set;
			// CreateSettingsForm resets the start position, so Manual is set after it.
			this.dynamicsSettingsForm.DropDownStyle = DropDownStyle.DropDownList;
			this.dynamicsSettingsForm.Closed += closedEventHandler;
			this.dynamicsSettingsForm.CreateSettingsForm(doc, control);
			this.dynamicsSettingsForm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.dynamicsSettingsForm.PreventSelectionOfOtherObjects = true;
			this.dynamicsSettingsForm.Show();
		}

		private System.Windows.Forms.DialogResult RaiseCloseEvent(
			System.Windows.Forms.FormClosedEventHandler closedEventHandler)
		{
			// Re-enables the UI first, then detaches the exact handler that RaiseDialog attached,
			// and reports the form's result.
			this.windowServiceIde.EnableToolWindowsAndRibbon(true);
			this.dynamicsSettingsForm.Closed -= closedEventHandler;
			return this.dynamicsSettingsForm.DialogResult;
		}

		protected override void Dispose(bool disposing)
		{
			// Managed cleanup only when disposing; base disposal runs in both cases.
			if (disposing)
			
				this.dispose();
			

			base.Dispose(disposing);
		}

		private void dispose()
		{
			// Also called from each close handler, so both editors and the form are disposed after
			// every dialog, not only at view model disposal.
			this.DisposeDialog(this.multiLinearDynamicsEditorMove);
			this.DisposeDialog(this.multiLinearDynamicsEditorSize);
			this.DisposeDialog(this.dynamicsSettingsForm);
		}

		private void MultiLinearDynamicsEditorMove_OnClosed(object sender,
			System.Windows.Forms.FormClosedEventArgs e)
		{
			// Only an OK result refreshes the command; any other result skips straight to cleanup.
			if (this.RaiseCloseEvent(this.MultiLinearDynamicsEditorMove_OnClosed) ==
				System.Windows.Forms.DialogResult.OK)
			{
				this.UpdateCommand(this.moveDynamicsCommand, this.moveDynamicsEditorList, CommandTextsIde.Move);
			}

			this.dispose();
		}

		private void MultiLinearDynamicsEditorSize_OnClosed(object sender,
			System.Windows.Forms.FormClosedEventArgs e)
		{
			if (this.RaiseCloseEvent(this.MultiLinearDynamicsEditorSize_OnClosed) ==
				System.Windows.Forms.DialogResult.OK)
			{
				this.UpdateCommand(this.sizeDynamicsCommand, this.sizeDynamicsEditorList, CommandTextsIde.Size);
			}

			this.dispose();
		}

		/// <summary>
		/// Passes the literal "Move" to the support check.
		/// </summary>
		private bool CanMoveDynamics(object obj) => this.IsMultiDynamicsEditorEnabled("Move");

		/// <summary>
		/// Passes the Width property name to the support check.
		/// </summary>
		private bool CanSizeDynamics(object obj) =>
			this.IsMultiDynamicsEditorEnabled(FrameworkElement.WidthProperty.Name);
	}
}
