/*
 * Shows and edits a ribbon button's image layout settings through the shared CommandFacade
 * instance. The constructor reads each named property, with a default, into a control, and Apply
 * writes the control values back under the same names. All writes in Apply go into one parent undo
 * unit, so a single undo reverts the whole page.
 */
namespace Peldevio.ApplicationFramework.Controls.RibbonContent.PropertyPages {
    
    
    /// <summary>
    /// ButtonImagePropertyPage
    /// </summary>
    public partial class ButtonImagePropertyPage : Peldevio.ApplicationFramework.Controls.PropertySheet.PropertyPage {
        
        private const string NotANumber = "NaN";

        public ButtonImagePropertyPage() {
            InitializeComponent();
            // Margin comes back as object and is cast to Thickness; the default of 0 is used when
            // no value exists.
            object Marginobj = Peldevio.ApplicationFramework.Controls.Commands.CommandFacade.Instance.GetProperty("Margin", new System.Windows.Thickness(0));
            System.Windows.Thickness margin = ((System.Windows.Thickness)(Marginobj));
            m_WidthTextBox.Text = Peldevio.ApplicationFramework.Controls.Commands.CommandFacade.Instance.GetProperty("Width", 0).ToString();
            m_HeightTextBox.Text = Peldevio.ApplicationFramework.Controls.Commands.CommandFacade.Instance.GetProperty("Height", 0).ToString();
            // The cast to int drops fractions, so a left margin of 2.7 shows as 2 and is written
            // back as 2 on Apply.
            m_LeftNumericUpDown.Value = ((int)(margin.Left));
            m_TopNumericUpDown.Value = ((int)(margin.Top));
            m_RightNumericUpDown.Value = ((int)(margin.Right));
            m_BottomNumericUpDown.Value = ((int)(margin.Bottom));
            m_TransparentCheckBox.IsChecked = new System.Nullable<bool>(((bool)(Peldevio.ApplicationFramework.Controls.Commands.CommandFacade.Instance.GetProperty("Transparent", false))));
            // The lock aspect ratio checkbox mirrors the HasDifferentDimensions property, both
            // when reading and when writing.
            m_LockAspectRatioCheckBox.IsChecked = new System.Nullable<bool>(((bool)(Peldevio.ApplicationFramework.Controls.Commands.CommandFacade.Instance.GetProperty("HasDifferentDimensions", false))));
            m_ImageStretchCheckBox.IsChecked = new System.Nullable<bool>(((bool)(Peldevio.ApplicationFramework.Controls.Commands.CommandFacade.Instance.GetProperty("BitmapStretch", false))));
            m_HorizontalAlignmentComboBox.SelectedValue = ((System.Windows.HorizontalAlignment)(Peldevio.ApplicationFramework.Controls.Commands.CommandFacade.Instance.GetProperty("HorizontalContentAlignment", System.Windows.HorizontalAlignment.Left)));
            m_VerticalAlignmentComboBox.SelectedValue = ((System.Windows.VerticalAlignment)(Peldevio.ApplicationFramework.Controls.Commands.CommandFacade.Instance.GetProperty("VerticalContentAlignment", System.Windows.VerticalAlignment.Top)));
        }
        
        /// <summary>
        /// base.Apply runs first. The undo unit is then opened before any SetProperty call and
        /// closed after the last, so every change below lands in that one unit.
        /// </summary>
        public override void Apply() {
            base.Apply();
            Peldevio.ApplicationFramework.Interfaces.IParentUndoUnit parentUndoUnit = Peldevio.ApplicationFramework.Controls.Commands.CommandFacade.Instance.UndoService.OpenParentUndo("Change ButtonImage properties");
            System.Windows.Thickness margin;
            // If the spin box values cannot form a Thickness, the margin falls back to zero on all
            // four sides and Apply continues.
            try {
                margin = new System.Windows.Thickness(m_LeftNumericUpDown.Value, m_TopNumericUpDown.Value, m_RightNumericUpDown.Value, m_BottomNumericUpDown.Value);
            }
            catch {
                margin = new System.Windows.Thickness(0);
            }
            Peldevio.ApplicationFramework.Controls.Commands.CommandFacade.Instance.SetProperty("Margin", margin);
            // Height is set before Width inside one try. If the height text does not parse, Width
            // is not written either, both keep their old values, and the rest of Apply still runs.
            try {
                Peldevio.ApplicationFramework.Controls.Commands.CommandFacade.Instance.SetProperty("Height", System.Convert.ToDouble(m_HeightTextBox.Text));
                Peldevio.ApplicationFramework.Controls.Commands.CommandFacade.Instance.SetProperty("Width", System.Convert.ToDouble(m_WidthTextBox.Text));
            }
            catch {
            }
            Peldevio.ApplicationFramework.Controls.Commands.CommandFacade.Instance.SetProperty("Transparent", m_TransparentCheckBox.IsChecked.GetValueOrDefault());
            Peldevio.ApplicationFramework.Controls.Commands.CommandFacade.Instance.SetProperty("HasDifferentDimensions", m_LockAspectRatioCheckBox.IsChecked.GetValueOrDefault());
            Peldevio.ApplicationFramework.Controls.Commands.CommandFacade.Instance.SetProperty("BitmapStretch", m_ImageStretchCheckBox.IsChecked.GetValueOrDefault());
            // SelectedValue is passed as it is, so the combo boxes must hold HorizontalAlignment
            // and VerticalAlignment values, as the constructor sets them.
            Peldevio.ApplicationFramework.Controls.Commands.CommandFacade.Instance.SetProperty("HorizontalContentAlignment", m_HorizontalAlignmentComboBox.SelectedValue);
            Peldevio.ApplicationFramework.Controls.Commands.CommandFacade.Instance.SetProperty("VerticalContentAlignment", m_VerticalAlignmentComboBox.SelectedValue);
            Peldevio.ApplicationFramework.Controls.Commands.CommandFacade.Instance.UndoService.CloseParentUndo(parentUndoUnit);
        }
        
        private void AutoWidthButton_Click(object sender, System.Windows.RoutedEventArgs e) {
            m_WidthTextBox.Text = "NaN";
        }
        
        /// <summary>
        /// Same as the width button, for the height box.
        /// </summary>
        private void AutoHeightButton_Click(object sender, System.Windows.RoutedEventArgs e) {
            m_HeightTextBox.Text = "NaN";
        }
    }
}
