/*
 * An editor panel that lets the user pick a binding source for one dependency property and shows
 * the choice in a description label. Setting DependencyProperty builds a new RawDynamicsBinder and
 * loads the source selector, the description and the design-time value from it. Later source
 * selections are written back into that binder. The set and remove overrides then apply that
 * binder to the selected components, or clear it from them, together with the design-time value.
 */
using DevComponents.DotNetBar;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl;
using Peldevio.ApplicationFramework.Resources.Texts;
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
	public class RawDynamicsEditor : DesignTimeValueDynamicsEditor
	{
		private System.ComponentModel.IContainer components;

		#region Controls

		protected LabelX m_DescriptionLabel;

		#endregion

		#region Construction

		public RawDynamicsEditor()
		{
			InitializeComponent();

			Text = TextsIde.RawDynamicsEditorText;
			m_CurrentValue = string.Empty;
		}

		#endregion

		#region Overrides

		public override DependencyProperty DependencyProperty
		{
			get
			{
				return base.DependencyProperty;
			}
			set
			{
				base.DependencyProperty = value;

				// The binder of the new property is created first, so the data source shown comes
				// from that property's binding.
				DynamicsBinder = CreateDynamicsBinder<RawDynamicsBinder>(Element, DependencyProperty);
				DataSourceSelectorViewModel.SelectedBindingSourceDescription = BindingSourceDescriptionViewModel.Create(DynamicsBinder.Source);
				UpdateDescriptionText();
				// The design-time value is refreshed last, once the binder for the new property
				// exists.
				UpdateDesignTimeValue<RawConverter>();
			}
		}

		protected override void BindingSourceDescriptionDropDownSelectionDone()
		{
			// Without a binder, such as before DependencyProperty is first set, the selection is
			// ignored and the description stays unchanged.
			if (DynamicsBinder == null)
				return;

			base.BindingSourceDescriptionDropDownSelectionDone();
			DynamicsBinder.Source = SelectedBindingSourceDescription;
			UpdateDescriptionText();
		}

		protected virtual void UpdateDescriptionText()
		{
			m_DescriptionLabel.Text = string.Format(TextsIde.RawDynamicsEditorDescriptionText, ShortSelectedDataItem);
		}

		protected override T CreateDynamicsBinder<T>(FrameworkElement frameworkElement, DependencyProperty dependencyProperty)
		{
			// This always builds a RawDynamicsBinder whatever T is asked for; if T is not
			// compatible, the as cast yields null.
			return new RawDynamicsBinder(frameworkElement, dependencyProperty) as T;
		}

		protected override void SetDynamicsOnSelectedElements()
		{
			// The design-time value is stored before the binder is applied and before the base
			// handler runs.
			SetDesignTimeValue<RawConverter>();
			DynamicsBinder.Apply(SetupSelectedTargets<RawDynamicsBinder>(Commands.CommandFacade.Instance.SelectedComponents, DependencyProperty, true));
			base.SetDynamicsOnSelectedElements();
		}

		protected override void RemoveDynamicsOnSelectedElements()
		{
			// Removal runs in a different order: the design-time value is cleared first, then the
			// base handler runs, and only then are bindings cleared. SetupSelectedTargets receives
			// false here, where applying passes true.
			ClearDesignTimeValue();
			base.RemoveDynamicsOnSelectedElements();
			DynamicsBinder.Clear(SetupSelectedTargets<RawDynamicsBinder>(Commands.CommandFacade.Instance.SelectedComponents, DependencyProperty, false));
		}

		#endregion

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RawDynamicsEditor));
			this.m_DescriptionLabel = new DevComponents.DotNetBar.LabelX();
			this.SuspendLayout();

			// m_DescriptionLabel
			resources.ApplyResources(this.m_DescriptionLabel, "m_DescriptionLabel");
			this.m_DescriptionLabel.Name = "m_DescriptionLabel";

			// RawDynamicsEditor
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_DescriptionLabel);
			this.Name = "RawDynamicsEditor";
			this.Controls.SetChildIndex(this.m_DescriptionLabel, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
