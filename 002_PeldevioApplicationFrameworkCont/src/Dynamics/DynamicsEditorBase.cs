/*
 * Hosts a WPF DataSourceSelector inside a WinForms ElementHost so a designer user can pick a
 * binding source (dynamics) for one dependency property of the current primary selection. The
 * selector's view model is the shared state: the selector binds to it, and a property observer
 * turns its changes into a dirty flag, an updated expression name on the DynamicsBinder, and a
 * SelectionDone event. Callers set DependencyProperty and DynamicsBinder, then call SetupControls
 * to show the binder's current source. Closing through IFinalizeClosing with OK commits only when
 * dirty, either setting or removing dynamics through virtual hooks that subclasses override.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Markup;
using Peldevio.ApplicationFramework.Common.Bindings;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.Expressions;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers;
using Peldevio.ApplicationFramework.Controls.Ribbon.Controls;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Resources;
using Peldevio.ApplicationFramework.Resources.Texts;
using Peldevio.ApplicationFramework.Common.Data;
using Core.Api.Utilities;
using Core.Api.Service;
using Core.Controls.Api.Bindings.DataSources;
using Binding = System.Windows.Data.Binding;
using ComboBox = System.Windows.Controls.ComboBox;
using UserControl = System.Windows.Forms.UserControl;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
	/// <summary>
	/// In this class SetDynamicsOnSelectedElements and RemoveDynamicsOnSelectedElements only reset
	/// IsDirty, and CreateDynamicsBinder returns null, so subclasses supply the real work on
	/// elements.
	/// </summary>
	public class DynamicsEditorBase : UserControl, IFinalizeClosing, IUserControl
	{
		private readonly DataSourceSelector m_DataSourceSelector;
		private readonly ILazy<IPropertyBinderFactory> m_PropertyBinderFactory;
		/// <summary>
		/// Serves as DataContext for m_DataSourceSelector, so selector edits and code in this class
		/// meet in this one object.
		/// </summary>
		private readonly NonCommittingDataSourceSelectorViewModel m_DataSourceSelectorViewModel;
		/// <summary>
		/// Kept as a field so Dispose can unregister its handler before the view model is disposed.
		/// </summary>
		private readonly PropertyObserver<NonCommittingDataSourceSelectorViewModel> m_DataSourceSelectorViewModelObserver;

		private EventHandler m_SelectionDone;
		private DependencyProperty m_Property;
		private DynamicsBinder m_DynamicsBinder;

		/// <summary>
		/// Set by ClearDynamics; CommitDynamics reads it to choose removal when no source is
		/// selected.
		/// </summary>
		protected bool m_DynamicsCleared;
		private bool m_IsDirty;

		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.ButtonX m_ClearLink;
		private ElementHost elementHost1;

		public DynamicsEditorBase()
		{
			// Must run first: elementHost1 is created here and used at the end of the constructor.
			InitializeComponent();

			m_DataSourceSelector = new DataSourceSelector
									   {
										   DisplayMemberPath = Strings.Name
									   };

			// The tooltip lambda reads DependencyProperty when it runs, so it needs that property
			// assigned first.
			m_DataSourceSelectorViewModel = new NonCommittingDataSourceSelectorViewModel(
				new ActiveDesignerDataSourcesObserver(),
				() => string.Format(
					Strings.TooltipExpressionPropertyFormat,
					DependencyProperty.OwnerType.Name,
					DependencyProperty.Name));

			// An expression name change marks the editor dirty and copies the name to the binder
			// when one is set; a selection change goes through
			// BindingSourceDescriptionDropDownSelectionDone, which also marks dirty and raises
			// SelectionDone.
			m_DataSourceSelectorViewModelObserver =
				new PropertyObserver<NonCommittingDataSourceSelectorViewModel>(m_DataSourceSelectorViewModel)
					.RegisterHandler(dsm => dsm.ExpressionName, viewModel =>
					{
						IsDirty = true;

						if (DynamicsBinder != null)
							DynamicsBinder.ExpressionName = m_DataSourceSelectorViewModel.ExpressionName;
					})
					.RegisterHandler(dsm => dsm.SelectedBindingSourceDescription,
						viewModel => this.BindingSourceDescriptionDropDownSelectionDone());

			// Set before SetupBindings so the path bindings there resolve against the view model.
			m_DataSourceSelector.DataContext = m_DataSourceSelectorViewModel;

			SetupBindings(m_DataSourceSelector);

			m_DataSourceSelector.FocusChanged += DataSourceSelectorOnFocusChanged;

			// Resolved lazily; the factory is fetched on the first GetPropertyBinder call.
			m_PropertyBinderFactory = ServiceContainerCF.GetServiceLazy<IPropertyBinderFactory>();
			elementHost1.BackColorTransparent = true;
			elementHost1.Child = m_DataSourceSelector;
		}
		public FrameworkElement Element
		{
			// The as cast gives null when the primary selection is not a FrameworkElement.
			get { return CommandFacade.Instance.PrimarySelection as FrameworkElement; }
		}

		public virtual void SetupControls()
		{
			// Leaves the controls untouched when there is no adapter service or it rejects the
			// element and property.
			if (!PrimarySelectionSupportsDynamics())
				return;

			UpdateControls();
		}

		protected virtual void DataSourceSelectorOnFocusChanged(object sender, EventArgs eventArgs)
		{
		}

		public virtual DependencyProperty DependencyProperty
		{
			get { return m_Property; }
			// The field is stored first because GetExpressionName and the tooltip lambda read
			// DependencyProperty; targets are updated before the expression name and selected
			// description are refreshed from them.
			set
			{
				m_Property = value;
				m_DataSourceSelectorViewModel.UpdateTargets(CommandFacade.Instance.SelectedComponents, Element);
				m_DataSourceSelectorViewModel.ExpressionName =
					new ExpressionHelper().GetExpressionName(Element, DependencyProperty);
				m_DataSourceSelectorViewModel.UpdateSelectedBindingSourceDescriptionFromPrimaryTarget();
			}
		}

		public virtual DynamicsBinder DynamicsBinder
		{
			get { return m_DynamicsBinder; }
			set
			{
				m_DynamicsBinder = value;

				// A null binder leaves the view model's expression name as it was.
				if (value != null)
					m_DataSourceSelectorViewModel.ExpressionName = m_DynamicsBinder.ExpressionName;
			}
		}

		protected virtual void UpdateControls()
		{
			// DynamicsBinder must be set; any HasDynamics value other than true clears the
			// selected description.
			if (DynamicsBinder.HasDynamics == true)
				m_DataSourceSelectorViewModel.SelectedBindingSourceDescription =
					BindingSourceDescriptionViewModel.Create(DynamicsBinder.Source);
			else
				m_DataSourceSelectorViewModel.SelectedBindingSourceDescription = null;
		}

		protected string PropertyName
		{
			get { return DependencyProperty.Name; }
		}

		protected IPropertyBinderWpf GetPropertyBinder(FrameworkElement element)
		{
			return m_PropertyBinderFactory.Value.GetPropertyBinder(element) as IPropertyBinderWpf;
		}

		public bool IsDirty
		{
			get { return m_IsDirty; }
			set { m_IsDirty = value; }
		}

		public bool IsDynamicsSet
		{
			// Dynamics count as set unless the selected description is a
			// NullBindingSourceDescription instance.
			get { return SelectedBindingSourceDescription is NullBindingSourceDescription == false; }
		}

		public double DropDownWidth
		{
			get { return m_DataSourceSelectorViewModel.DropDownWidth; }
			set { m_DataSourceSelectorViewModel.DropDownWidth = value; }
		}

		protected int GetAdjustedDropDownWidth()
		{
			// Example: a Width of 200 gives 183.
			return Width - 17;
		}

		protected void UpdateDropDownWidth()
		{
			elementHost1.Width = GetAdjustedDropDownWidth();
		}

		public virtual bool IsMouseOver
		{
			get
			{
				// An open drop-down counts as hovering whatever the cursor position.
				if (m_DataSourceSelectorViewModel.IsDropDownOpen == true)
					return true;

				// DisplayRectangle is in client coordinates, so it is converted to screen
				// coordinates to match Cursor.Position.
				return RectangleToScreen(DisplayRectangle).Contains(System.Windows.Forms.Cursor.Position);
			}
		}

		protected NonCommittingDataSourceSelectorViewModel DataSourceSelectorViewModel
		{
			get { return m_DataSourceSelectorViewModel; }
		}

		protected string ShortSelectedDataItem
		{
			get
			{
				// Without a source, a resource text is shown instead of a name.
				if (IsDynamicsSet)
					return SelectedBindingSourceDescription.Name;

				return TextsIde.ShortSelectedDataItem;
			}
		}

		protected virtual void BindingSourceDescriptionDropDownSelectionDone()
		{
			IsDirty = true;
			FireSelectionDone();
		}

		protected virtual void FinalizeClose(DialogResult dialogResult)
		{
			// The drop-down is closed for every result; only OK with pending changes commits, so
			// None from the parameterless FinalizeClose or Cancel just closes.
			m_DataSourceSelectorViewModel.IsDropDownOpen = false;

			if (dialogResult == DialogResult.OK)
			{
				if (IsDirty == false)
					return;

				CommitDynamics();
			}
		}

		protected virtual void CommitDynamics()
		{
			// A selected source takes precedence; removal happens only after ClearDynamics ran,
			// otherwise nothing is committed.
			if (IsDynamicsSet)
				SetDynamicsOnSelectedElements();
			else if (m_DynamicsCleared)
				RemoveDynamicsOnSelectedElements();
		}

		private void m_ClearLink_Click(object sender, EventArgs e)
		{
			ClearDynamics();
		}
		
		protected virtual void ClearDynamics()
		{
			// Does nothing when no source is set, so no dirty flag or event follows.
			if (IsDynamicsSet)
			{
				m_DataSourceSelectorViewModel.SelectedBindingSourceDescription = null;
				m_DataSourceSelectorViewModel.ExpressionName = string.Empty;
				// DynamicsBinder must be non-null here.
				DynamicsBinder.ExpressionName = string.Empty;
				m_DynamicsCleared = true;
				IsDirty = true;
				FireSelectionDone();
			}
		}

		protected virtual void ClearDynamicsExpression()
		{
			DynamicsBinder.ExpressionName = string.Empty;
		}

		protected virtual void SetDynamicsOnSelectedElements()
		{
			// The base only clears the dirty flag; overrides apply the binding to the selected
			// elements.
			IsDirty = false;
		}

		protected virtual void RemoveDynamicsOnSelectedElements()
		{
			IsDirty = false;
		}

		/// <summary>
		/// Handlers are kept in m_SelectionDone; the IFinalizeClosing event forwards here, while
		/// the IUserControl event discards its handlers.
		/// </summary>
		protected virtual event EventHandler SelectionDone
		{
			add { m_SelectionDone += value; }
			remove { m_SelectionDone -= value; }
		}

		protected virtual void FireSelectionDone()
		{
			if (m_SelectionDone != null)
				m_SelectionDone(this, EventArgs.Empty);
		}

		#region IFinalizeClosing Members

		void IFinalizeClosing.FinalizeClose()
		{
			// Mapping to None means this overload never commits.
			FinalizeClose(DialogResult.None);
		}

		void IFinalizeClosing.FinalizeClose(DialogResult dialogResult)
		{
			FinalizeClose(dialogResult);
		}

		event EventHandler IFinalizeClosing.SelectionDone
		{
			add { SelectionDone += value; }
			remove { SelectionDone -= value; }
		}

		#endregion

		protected bool PrimarySelectionSupportsDynamics()
		{
			// Requires an active designer host that exposes an IElementAdapterService.
			if (ElementAdapterService != null &&
				ElementAdapterService.SupportsDynamics(Element, DependencyProperty))
				return true;

			return false;
		}

		private IElementAdapterService ElementAdapterService
		{
			get
			{
				if (CommandFacade.Instance.ActiveDesignerHost != null)
					return CommandFacade.Instance.ActiveDesignerHost.GetService(typeof(IElementAdapterService)) as
						IElementAdapterService;
				return null;
			}
		}

		/// <summary>
		/// Builds one binder per selected FrameworkElement, skipping other objects and null
		/// binders. With copySourceBinding the current DynamicsBinder is cloned onto each element,
		/// so it must be set; otherwise CreateDynamicsBinder is used. Example: three components,
		/// two of them FrameworkElements, copySourceBinding false, base CreateDynamicsBinder: both
		/// yield null, so the list is empty.
		/// </summary>
		protected List<T> SetupSelectedTargets<T>(
			ICollection selectedComponents,
			DependencyProperty dependencyProperty,
			bool copySourceBinding)
			where T : DynamicsBinder, new()
		{
			var dynamicProperties = new List<T>(selectedComponents.Count);

			foreach (object particpant in selectedComponents)
			{
				var frameworkElement = particpant as FrameworkElement;

				if (frameworkElement != null)
				{
					T dynamicsBinder = copySourceBinding
										   ? DynamicsBinder.Clone<T>(frameworkElement)
										   : CreateDynamicsBinder<T>(frameworkElement, dependencyProperty);

					if (dynamicsBinder != null)
						dynamicProperties.Add(dynamicsBinder);
				}
			}
			return dynamicProperties;
		}

		/// <summary>
		/// Returns null here, so SetupSelectedTargets adds nothing unless a subclass overrides
		/// this.
		/// </summary>
		protected virtual T CreateDynamicsBinder<T>(FrameworkElement frameworkElement, DependencyProperty dependencyProperty)
			where T : DynamicsBinder
		{
			return null;
		}
		
		/// <summary>
		/// Binding paths have no explicit source, so they resolve against the selector's
		/// DataContext, the view model set in the constructor.
		/// </summary>
		protected static void SetupBindings(DataSourceSelector view)
		{
			BindingOperations.SetBinding(view, ItemsControl.ItemsSourceProperty, new Binding("DataSourceSelectorItems"));

			BindingOperations.SetBinding(
				view,
				DataSourceSelector.EnterKeyCommandProperty,
				new Binding("EnterKeyCommand"));

			BindingOperations.SetBinding(
				view,
				DataSourceSelector.ExpressionCommandProperty,
				new Binding("ExpressionCommand"));

			BindingOperations.SetBinding(view, ComboBox.TextProperty,
				new Binding("ShortSelectedBindingSourceDescription"));

			BindingOperations.SetBinding(view, Selector.SelectedItemProperty,
				new Binding("SelectedItem"));

			BindingOperations.SetBinding(view, DataSourceSelector.DropDownViewModelProperty,
				new Binding("DropDownViewModel"));

			BindingOperations.SetBinding(view, DataSourceSelector.IsUsingExpressionProperty,
				new Binding("IsUsingExpression"));

			// ComboBox.IsDropDownOpen binds two-way by default, so FinalizeClose can close the
			// drop-down and Valid and IsMouseOver can read its state through the view model.
			BindingOperations.SetBinding(view, ComboBox.IsDropDownOpenProperty,
				new Binding("IsDropDownOpen"));
		}

		protected BindingSourceDescription SelectedBindingSourceDescription
		{
			// Reads SelectedIBindingSourceDescription, which is a different view model member from
			// the SelectedBindingSourceDescription written elsewhere in this class.
			get { return m_DataSourceSelectorViewModel.SelectedIBindingSourceDescription ; }
		}


		protected string DataSourceSelectorFilterDescription
		{
			get { return m_DataSourceSelector.FilterDescription; }
			set { m_DataSourceSelector.FilterDescription = value; }
		}

		protected virtual bool Valid
		{
			// The editor is invalid while the drop-down is open.
			get { return m_DataSourceSelectorViewModel.IsDropDownOpen == false; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
				// The observer's handler is removed before the view model it watches is disposed.
				m_DataSourceSelectorViewModelObserver.UnregisterHandler(m => m.SelectedBindingSourceDescription);
				m_DataSourceSelectorViewModel.Dispose();
			}
			base.Dispose(disposing);
		}

		protected virtual void OnHelpRequested(object sender, HelpEventArgs hlpevent)
		{
			// Uses a fixed help topic; subclasses can override this to show another.
			ShowContextualHelp("F_CmnDlgPS");
		}

		protected void ShowContextualHelp(string helpID)
		{
			ServiceContainerCF.GetService<IHelpSystemService>().ShowHelp(helpID);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DynamicsEditorBase));
			this.elementHost1 = new ElementHost();
			this.m_ClearLink = new DevComponents.DotNetBar.ButtonX();
			this.SuspendLayout();
			// 
			// elementHost1
			// 
			resources.ApplyResources(this.elementHost1, "elementHost1");
			this.elementHost1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.elementHost1.Name = "elementHost1";
			this.elementHost1.Child = null;
			// 
			// m_ClearLink
			// 
			this.m_ClearLink.AccessibleRole = AccessibleRole.PushButton;
			this.m_ClearLink.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			resources.ApplyResources(this.m_ClearLink, "m_ClearLink");
			this.m_ClearLink.Name = "m_ClearLink";
			this.m_ClearLink.AutoSize = true;
			this.m_ClearLink.Click += new EventHandler(this.m_ClearLink_Click);
			// 
			// DynamicsEditorBase
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.m_ClearLink);
			this.Controls.Add(this.elementHost1);
			this.Name = "DynamicsEditorBase";
			this.HelpRequested += new HelpEventHandler(this.OnHelpRequested);
			this.ResumeLayout(false);
		}

		#region IUserControl Members

		/// <summary>
		/// Apply and Cancel do nothing; committing goes through IFinalizeClosing.FinalizeClose.
		/// </summary>
		void IUserControl.Apply()
		{
		}

		bool IUserControl.Valid
		{
			get { return Valid; }
		}

		event EventHandler IUserControl.SelectionDone
		{
			// Handlers added through IUserControl are discarded and never raised.
			add { }
			remove { }
		}

		void IUserControl.Cancel()
		{
		}

		#endregion
	}

}
