/*
 * Hosts a designer editor inside a WPF ContentControl, creating the editor lazily from a type
 * whose constructor takes the service provider. A WPF element becomes the Content directly, while
 * a WinForms control, or a Form turned into a borderless child, is wrapped in a WindowsFormsHost
 * first. The IDesignerEditor members forward to protected virtual hooks. Creation happens on
 * Activate or on the first read of EditorControl, whichever comes first, and disposing passes
 * Content to DisposeDisposable.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Designer
{
	public abstract class DesignerEditorHolder : ContentControl, IDesignerEditor, IDisposable
	{
		/// <summary>
		/// Stays null until the first ActivateEditorControl call, and the shown code never resets
		/// it; IsEditorControlCreated reads this null check.
		/// </summary>
		private object _editorControl;

		private readonly string _displayName;
		private readonly IServiceProvider _serviceProvider;
		private readonly Type _editorControlType;

		public DesignerEditorHolder(Type editorControlType, IServiceProvider serviceProvider, string name, string displayName)
		{
			this.Focusable = false;
			this.SnapsToDevicePixels = true;
			this.UseLayoutRounding = false;
			this.Name = name;
			this.IsTabStop = false;
			this.Background = SystemColors.WindowBrush;
			this.AllowDrop = true;

			_editorControlType = editorControlType;
			_displayName = displayName;
			_serviceProvider = serviceProvider;
		}

		protected virtual string DisplayName
		{
			get { return _displayName; }
		}

		protected IServiceProvider ServiceProvider
		{
			get { return _serviceProvider; }
		}

		protected Type EditorControlType
		{
			get { return _editorControlType; }
		}

		protected virtual FrameworkElement Container
		{
			get { return this; }
		}

		protected virtual void Activate(bool reactivation)
		{
			ActivateEditorControl();
		}

		protected virtual void Deactivate()
		{
		}

		protected virtual void Close()
		{
		}

		protected bool IsEditorControlCreated
		{
			get { return _editorControl != null; }
		}

		protected virtual object CreateEditorControl()
		{
			// The type needs a public constructor that accepts the service provider as its single
			// argument, or Activator throws MissingMethodException.
			return Activator.CreateInstance(EditorControlType, ServiceProvider);
		}

		protected object EditorControl
		{
			get
			{
				if (_editorControl == null)
					ActivateEditorControl();

				return _editorControl;
			}
		}

		private void ActivateEditorControl()
		{
			// This guard keeps repeated Activate calls from building a second editor.
			if (_editorControl != null)
				return;

			_editorControl = CreateEditorControl();
			// FrameworkElement is tested before the WinForms branch, so a WPF editor never gets a
			// WindowsFormsHost.
			if (_editorControl is FrameworkElement)
			{
				Content = _editorControl;
				return;
			}
			if (_editorControl is System.Windows.Forms.Control)
			{
				var designerControl = (System.Windows.Forms.Control) _editorControl;
				designerControl.SuspendLayout();

				var control = designerControl as System.Windows.Forms.Form;
				if (control != null)
				{
					// A top-level Form cannot be parented as a child control, so it is made
					// non-top-level and its border is removed to let it fill the host.
					control.TopLevel = false;
					control.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
				}
				var host = new WindowsFormsHost();

				host.Child = _editorControl as System.Windows.Forms.Control;

				// Passing false resumes layout without forcing an immediate layout pass.
				designerControl.ResumeLayout(false);

				// force the controls to be created
				// if we don't activate the controls here VS will try to activate the controls.
				// while this does not cause serious trouble is filled vs-log with all kinds of errors.
				Content = host;
                designerControl.CreateControl();
				return;
			}
			throw new ArgumentOutOfRangeException(EditorControlType.FullName + " is not a Frameworkelement nor a System.Windows.Forms.Control");
		}

		#region IDesignerEditor

		/// <summary>
		/// The explicit interface members keep the public surface small and route calls into the
		/// overridable protected hooks.
		/// </summary>
		string IDesignerEditor.Name
		{
			get { return Name; }
		}

		string IDesignerEditor.DisplayName
		{
			get { return DisplayName; }
		}

		FrameworkElement IDesignerEditor.Container
		{
			get { return Container; }
		}

		void IDesignerEditor.Activate(bool a)
		{
			Activate(a);
		}

		void IDesignerEditor.Deactivate()
		{
			Deactivate();
		}

		void IDesignerEditor.Close()
		{
			Close();
		}

		#endregion

		#region IDisposable

		void IDisposable.Dispose()
		{
			Dispose(true);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Content holds either the WPF editor or the WindowsFormsHost, so the host is
				// handed over rather than the inner WinForms control.
				Content.DisposeDisposable();
			}
		}
		#endregion
	}
}
