using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
    /// <summary>
    ///     ComboBox item for selecting Font Size
    /// </summary>
    public class PeldevioFontSizeComboBoxItem : DevComponents.DotNetBar.ComboBoxItem
    {
        public PeldevioFontSizeComboBoxItem()
        {
            ((ComboBox)ComboBoxEx).SelectedIndexChanged += fontSizeControl_SelectedIndexChanged;
			((Control)ComboBoxEx).Validating += fontSizeControl_Validating;
			((Control)ComboBoxEx).KeyUp += OnFontSizeKeyUp;
			}

        public double SelectedFontSize { get; private set; }

        /// <summary>
        /// Populates the items in the font size control. Needs to be called after the events are initialized.
        /// </summary>
        public void Init()
        {
            CanCustomize = false;

            foreach (var fontSize in Font.SystemFontInfo.FontSizes)
            {
                Items.Add(fontSize);
            }
        }

        void fontSizeControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!CheckIfValidFontSize())
                return;
            
            // This parses with the same invariant culture as the check above, so text that passed
            // the check converts without throwing.
            SelectedFontSize = Convert.ToDouble(ControlText, CultureInfo.InvariantCulture);
            OnSelectedFontSizeChanged();
        }

        void fontSizeControl_Validating(object sender, CancelEventArgs e)
        {
            // Cancelling keeps focus in the box and puts back the last good size; before any valid
            // choice that size is 0, so "0" is shown.
            e.Cancel = CheckIfValidFontSize() == false;

            if(e.Cancel)
            {
                ControlText = SelectedFontSize.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Enables the Enter key to allow for validation of the font size,
        /// and provide a way to notify other controls of the changed value.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnFontSizeKeyUp(object sender, KeyEventArgs e)
        {
			if (e.KeyCode == Keys.Return)
			{
                // Enter stores and announces the valid size, then selects the text.
                if (CheckIfValidFontSize())
                {
                    SelectedFontSize = Convert.ToDouble(ControlText, CultureInfo.InvariantCulture);
                    OnSelectedFontSizeChanged();
                    ((ComboBox)ComboBoxEx).SelectAll();
                }
            }
        }

        bool CheckIfValidFontSize()
        {
            // Only digits and a decimal point are accepted, read with '.' as the separator: "10.5"
            // and "0" pass, while "-2", " 12" and "1,000" fail.
            return double.TryParse(ControlText, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out double fontSize);
        }

        /// <summary>
        /// Raises the SelectedFontSizeChanged event.
        /// </summary>
        protected virtual void OnSelectedFontSizeChanged()
        {
            // With no subscribers the event is null, so nothing is raised.
            if(SelectedFontSizeChanged != null)
                SelectedFontSizeChanged(this, EventArgs.Empty);
        }

        public event EventHandler SelectedFontSizeChanged;
    }
}
