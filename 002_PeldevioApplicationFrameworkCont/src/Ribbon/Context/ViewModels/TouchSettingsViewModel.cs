/*
 * Ribbon group view model for touch scrolling sensitivity and friction. Each property setter does
 * nothing when the value is unchanged. Otherwise it stores the value, passes it through
 * UpdateValue with its caption text, and then raises PropertyChanged. UpdateContent reads the
 * values through these same setters, so a refresh that finds a new value also sends it through
 * UpdateValue. Friction is shown only when the selection has that property.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels
{
	public class TouchSettingsViewModel : ContextualRibbonGroupViewModel
	{
		private int m_TouchScrollSensitivity;

		private int m_TouchScrollFriction;

		private Visibility m_TouchScrollFrictionVisibility;

		public int TouchScrollSensitivity
		{
			get
			{
				return this.m_TouchScrollSensitivity;
			}
			set
			{
				// For example, if the cached value is 0 and 5 is assigned, the field becomes 5,
				// UpdateValue receives 5, and the property raises PropertyChanged. Assigning 5
				// again does nothing.
				bool flag = this.m_TouchScrollSensitivity == value;
				if (!flag)
				{
					this.m_TouchScrollSensitivity = value;
					this.UpdateValue<int>(() => this.TouchScrollSensitivity, value, CommandTextsIde.TouchScrollSensitivity);
					base.FirePropertyChanged<int>(() => this.TouchScrollSensitivity);
				}
			}
		}

		public int TouchScrollFriction
		{
			get
			{
				return this.m_TouchScrollFriction;
			}
			set
			{
				bool flag = this.m_TouchScrollFriction == value;
				if (!flag)
				{
					this.m_TouchScrollFriction = value;
					this.UpdateValue<int>(() => this.TouchScrollFriction, value, CommandTextsIde.TouchScrollFriction);
					base.FirePropertyChanged<int>(() => this.TouchScrollFriction);
				}
			}
		}

		public Visibility TouchScrollFrictionVisibility
		{
			get
			{
				return this.m_TouchScrollFrictionVisibility;
			}
			set
			{
				bool flag = this.m_TouchScrollFrictionVisibility == value;
				if (!flag)
				{
					this.m_TouchScrollFrictionVisibility = value;
					base.FirePropertyChanged<Visibility>(() => this.TouchScrollFrictionVisibility);
				}
			}
		}

		public TouchSettingsViewModel()
		{
			base.Title = CommandTextsIde.TouchSettingsGroupTitle;
			this.LargeImage = new Uri("pack://application:,,,/ControlsIde;component/Images/AppIcons/TouchSettingsIcon.png");
			this.FontIcon = "";
		}

		/// <summary>
		/// GetValue falls back to 0 when it has no value to return.
		/// </summary>
		protected override void UpdateContent()
		{
			this.TouchScrollSensitivity = base.GetValue<int>("TouchScrollSensitivity", 0);
			// When the friction property is absent, only the visibility changes. The friction
			// field keeps its last value and is not reset.
			bool flag = base.HasProperty<int>(() => this.TouchScrollFriction);
			if (flag)
			{
				this.TouchScrollFriction = base.GetValue<int>("TouchScrollFriction", 0);
				this.TouchScrollFrictionVisibility = Visibility.Visible;
			}
			else
			{
				this.TouchScrollFrictionVisibility = Visibility.Collapsed;
			}
			// The base refresh runs after both values and the visibility have been updated.
			base.UpdateContent();
		}
	}
}
