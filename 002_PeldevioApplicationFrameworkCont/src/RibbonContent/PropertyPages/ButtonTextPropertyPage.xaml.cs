/*
 * Loads the stored text margin and alignments from CommandFacade into the page's four numeric
 * fields and two combo boxes, then writes them back on Apply inside one parent undo unit so the
 * three changes undo together.
 */
using System.Windows;
using Peldevio.ApplicationFramework.Controls.Commands;
namespace Peldevio.ApplicationFramework.Controls.RibbonContent.PropertyPages
{
	public partial class ButtonTextPropertyPage
	{
		private const string c_PropertyNaN = "NaN";
		public ButtonTextPropertyPage()
		{
			InitializeComponent();
			// When no margin is stored, the default is 2 on every side.
			Thickness property = (Thickness)CommandFacade.Instance.GetProperty("TextMargin", new Thickness(2));
			m_VerticalAlignmentComboBox.SelectedValue = (VerticalAlignment)CommandFacade.Instance.GetProperty("VerticalAlignment", VerticalAlignment.Center);
			m_HorizontalAlignmentComboBox.SelectedValue = (HorizontalAlignment)CommandFacade.Instance.GetProperty("HorizontalAlignment", HorizontalAlignment.Center);
			// The int cast drops fractions, so a stored left margin of 2.7 shows as 2.
			m_LeftNumericUpDown.Value = (int)property.Left;
			m_TopNumericUpDown.Value = (int)property.Top;
			m_RightNumericUpDown.Value = (int)property.Right;
			m_BottomNumericUpDown.Value = (int)property.Bottom;
		}
		public override void Apply()
		{
			base.Apply();
			Interfaces.IParentUndoUnit parentUndoUnit = CommandFacade.Instance.UndoManager.OpenParentUndo("Margin change");
			Thickness thickness;
			try
			{
				thickness = new Thickness(m_LeftNumericUpDown.Value, m_TopNumericUpDown.Value, m_RightNumericUpDown.Value, m_BottomNumericUpDown.Value);
			}
			catch
			{
				// If building the margin throws, Apply falls back to 2 on every side, the same as
				// the constructor's default.
				thickness = new Thickness(2.0);
			}
			CommandFacade.Instance.SetProperty("TextMargin", thickness);
			CommandFacade.Instance.SetProperty("VerticalAlignment", m_VerticalAlignmentComboBox.SelectedValue);
			CommandFacade.Instance.SetProperty("HorizontalAlignment", m_HorizontalAlignmentComboBox.SelectedValue);
			// This closes the unit opened at the start of Apply, which groups the three
			// SetProperty calls.
			CommandFacade.Instance.UndoManager.CloseParentUndo(parentUndoUnit);
		}
	}
}
