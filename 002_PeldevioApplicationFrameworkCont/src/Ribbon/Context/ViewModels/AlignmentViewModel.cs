/*
 * Ribbon group view model that shows one horizontal and one vertical alignment as eight toggle
 * flags. SetAlignment is the only way to change the flags, because all of their setters are
 * private. Each flag raises PropertyChanged only when its value actually flips. UpdateContent
 * calls the GetPropertyValues hook before the base refresh, so a derived class can read the
 * selection's values there and call SetAlignment before the base refresh runs.
 */
using System.Linq.Expressions;
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels
{
	public class AlignmentViewModel : ContextualRibbonGroupViewModel
	{
		private bool m_IsHorizontalLeftAligned;

		private bool m_IsHorizontalCenterAligned;

		private bool m_IsHorizontalRightAligned;

		private bool m_IsHorizontalStretchAligned;

		private bool m_IsVerticalTopAligned;

		private bool m_IsVerticalCenterAligned;

		private bool m_IsVerticalBottomAligned;

		private bool m_IsVerticalStretchAligned;

		public bool IsHorizontalLeftAligned
		{
			get
			{
				return this.m_IsHorizontalLeftAligned;
			}
			private set
			{
				// The equality guard stops notifications for unchanged values, so repeated
				// refreshes with the same alignment leave bindings quiet.
				bool flag = value == this.m_IsHorizontalLeftAligned;
				if (!flag)
				{
					this.m_IsHorizontalLeftAligned = value;
					base.FirePropertyChanged<bool>(() => this.IsHorizontalLeftAligned);
				}
			}
		}

		public bool IsHorizontalCenterAligned
		{
			get
			{
				return this.m_IsHorizontalCenterAligned;
			}
			private set
			{
				bool flag = value == this.m_IsHorizontalCenterAligned;
				if (!flag)
				{
					this.m_IsHorizontalCenterAligned = value;
					base.FirePropertyChanged<bool>(() => this.IsHorizontalCenterAligned);
				}
			}
		}

		public bool IsHorizontalRightAligned
		{
			get
			{
				return this.m_IsHorizontalRightAligned;
			}
			private set
			{
				bool flag = value == this.m_IsHorizontalRightAligned;
				if (!flag)
				{
					this.m_IsHorizontalRightAligned = value;
					base.FirePropertyChanged<bool>(() => this.IsHorizontalRightAligned);
				}
			}
		}

		public bool IsHorizontalStretchAligned
		{
			get
			{
				return this.m_IsHorizontalStretchAligned;
			}
			private set
			{
				bool flag = value == this.m_IsHorizontalStretchAligned;
				if (!flag)
				{
					this.m_IsHorizontalStretchAligned = value;
					base.FirePropertyChanged<bool>(() => this.IsHorizontalStretchAligned);
				}
			}
		}

		public bool IsVerticalTopAligned
		{
			get
			{
				return this.m_IsVerticalTopAligned;
			}
			private set
			{
				bool flag = value == this.m_IsVerticalTopAligned;
				if (!flag)
				{
					this.m_IsVerticalTopAligned = value;
					base.FirePropertyChanged<bool>(() => this.IsVerticalTopAligned);
				}
			}
		}

		public bool IsVerticalCenterAligned
		{
			get
			{
				return this.m_IsVerticalCenterAligned;
			}
			private set
			{
				bool flag = value == this.m_IsVerticalCenterAligned;
				if (!flag)
				{
					this.m_IsVerticalCenterAligned = value;
					base.FirePropertyChanged<bool>(() => this.IsVerticalCenterAligned);
				}
			}
		}

		public bool IsVerticalBottomAligned
		{
			get
			{
				return this.m_IsVerticalBottomAligned;
			}
			private set
			{
				bool flag = value == this.m_IsVerticalBottomAligned;
				if (!flag)
				{
					this.m_IsVerticalBottomAligned = value;
					base.FirePropertyChanged<bool>(() => this.IsVerticalBottomAligned);
				}
			}
		}

		public bool IsVerticalStretchAligned
		{
			get
			{
				return this.m_IsVerticalStretchAligned;
			}
			private set
			{
				bool flag = value == this.m_IsVerticalStretchAligned;
				if (!flag)
				{
					this.m_IsVerticalStretchAligned = value;
					base.FirePropertyChanged<bool>(() => this.IsVerticalStretchAligned);
				}
			}
		}

		/// <summary>
		/// Each WPF alignment enum has four members, so exactly one flag per axis ends up true. For
		/// example, SetAlignment(Center, Stretch) sets IsHorizontalCenterAligned and
		/// IsVerticalStretchAligned to true and the other six to false. Only the flags whose values
		/// changed from the previous call raise PropertyChanged.
		/// </summary>
		protected void SetAlignment(HorizontalAlignment horizontalAlignment, VerticalAlignment verticalAlignment)
		{
			this.IsHorizontalLeftAligned = (horizontalAlignment == HorizontalAlignment.Left);
			this.IsHorizontalCenterAligned = (HorizontalAlignment.Center == horizontalAlignment);
			this.IsHorizontalRightAligned = (HorizontalAlignment.Right == horizontalAlignment);
			this.IsHorizontalStretchAligned = (HorizontalAlignment.Stretch == horizontalAlignment);
			this.IsVerticalTopAligned = (verticalAlignment == VerticalAlignment.Top);
			this.IsVerticalCenterAligned = (VerticalAlignment.Center == verticalAlignment);
			this.IsVerticalBottomAligned = (VerticalAlignment.Bottom == verticalAlignment);
			this.IsVerticalStretchAligned = (VerticalAlignment.Stretch == verticalAlignment);
		}

		/// <summary>
		/// GetPropertyValues runs first so the alignment flags are current before the base refresh
		/// continues.
		/// </summary>
		protected override void UpdateContent()
		{
			this.GetPropertyValues();
			base.UpdateContent();
		}

		/// <summary>
		/// This is an empty hook. Without an override, the flags keep whatever SetAlignment last
		/// assigned.
		/// </summary>
		protected virtual void GetPropertyValues()
		{
		}
	}
}
