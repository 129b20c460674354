/*
 * Opens a property sheet page when a dialog editor in the grid is activated. ShowDialog returns
 * without doing anything if there is no value, the property is read-only or no property sheet
 * service is found. Otherwise it asks the service to show the page named in
 * SelectedPropertyPageTypeName for the primary selection.
 */
using System.Windows.Controls.WpfPropertyGrid;
using System.Windows.Controls.WpfPropertyGrid.Controls;
using Peldevio.ApplicationFramework.Interfaces;
using Core.Api.Service;
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
	/// <summary>
	/// Base class for PropertySheetEditor
	/// </summary>
	public class PropertyPageEditor : DialogEditor
	{
		/// <summary>
		/// This stays null unless a subclass constructor sets it, as EffectPropertyPageEditor does
		/// with PropertySheetTypes.Effects.
		/// </summary>
		private string m_selectedPropertyPageTypeName;
		/// <summary>
		/// Which PropertyPage should be shown when double clicked on the editor.
		/// </summary>
		protected string SelectedPropertyPageTypeName
		{
			get { return m_selectedPropertyPageTypeName; }
			set { m_selectedPropertyPageTypeName = value; }
		}

		public override void ShowDialog(PropertyItemValue propertyValue, IInputElement commandSource)
		{
			if (propertyValue == null)
				return;
			// Read-only properties never open the sheet.
			if (propertyValue.ParentProperty.IsReadOnly)
				return;
			IPropertySheetService propertyPageService = ServiceContainerCF.GetServiceSafe<IPropertySheetService>();
			// If the service lookup yields null, nothing is shown.
			if (propertyPageService == null)
				return;

			propertyPageService.ShowPrimarySelection(SelectedPropertyPageTypeName);
		}
	}
}
