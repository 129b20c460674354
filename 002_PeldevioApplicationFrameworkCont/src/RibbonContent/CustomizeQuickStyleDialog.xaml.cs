/*
 * Dialog for looking at and customizing ribbon button quick styles. It keeps clones of the
 * elements it was given and binds its list box to them when loaded. The Restore, Save and Cancel
 * buttons each set CustomizeQuickStyleDialogResult and then close. The caller reads that result
 * and RibbonButtonQuickStyles after the dialog has closed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
	/// <summary>
	/// CustomizeQuickStyleDialog.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class CustomizeQuickStyleGallery : Window
	{
		readonly List<FrameworkElement> qStyles;
		CustomizeQuickStyleDialogResult dialogResult;

		public CustomizeQuickStyleGallery()
		{
			this.InitializeComponent();
		}

		public CustomizeQuickStyleGallery(IList<FrameworkElement> ribbonButtonQuickStyles)
			: this()
		{
			qStyles = new List<FrameworkElement>();

			// Each element is cast to ICloneable and cloned, so the dialog's list holds the copies
			// and not the caller's objects.
			foreach (var element in ribbonButtonQuickStyles) {
				var clone = element as ICloneable;

				// 복사 한 항목을 qStyles에 추가
				qStyles.Add((FrameworkElement)clone.Clone());
			}
		}

		/// <summary>
		/// CustomizeQuickStyleDialog의 대화 상자 결과를 가져오거나 설정합니다.
		/// </summary>
		public CustomizeQuickStyleDialogResult CustomizeQuickStyleDialogResult
		{
			get { return dialogResult; }
			set { dialogResult = value; }
		}

		public List<FrameworkElement> RibbonButtonQuickStyles
		{
			get { return qStyles; }
		}

		private void ButtonCustomizeClick(object sender, RoutedEventArgs e)
		{
			// If no property sheet service is registered, the button does nothing.
			IPropertySheetService propertyService = ServiceContainerCF.GetServiceSafe<IPropertySheetService>();
			if (propertyService == null)
				return;

			// A selection that is not a RibbonButtonStyle is passed on as null.
			propertyService.Show(m_QuickStyleListBox.SelectedItem as RibbonButtonStyle);
		}

		private void ButtonRestoreClick(object sender, RoutedEventArgs e)
		{
			// Restore reports RestoreDefault; callers act on the reported
			// value.
			CustomizeQuickStyleDialogResult = CustomizeQuickStyleDialogResult.RestoreDefault;
			Close();
		}

		private void ButtonSaveClick(object sender, RoutedEventArgs e)
		{
			CustomizeQuickStyleDialogResult = CustomizeQuickStyleDialogResult.Save;
			Close();
		}

		private void ButtonCancelClick(object sender, RoutedEventArgs e)
		{
			CustomizeQuickStyleDialogResult = CustomizeQuickStyleDialogResult.Cancel;
			Close();
		}

		private void WindowLoaded(object sender, RoutedEventArgs e)
		{
			// The binding is set on Loaded, after InitializeComponent has created the list box.
			m_QuickStyleListBox.DataContext = this.RibbonButtonQuickStyles;
		}
	}
}
