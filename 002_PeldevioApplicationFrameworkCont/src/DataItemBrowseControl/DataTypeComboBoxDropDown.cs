/*
 * A drop-down editor for a global data item's data type. Each time it opens, IsOpening builds a
 * fresh DataTypeControl, preselects the entry whose name equals the item's friendly type name, and
 * shows it as the popup. When a choice is confirmed, the SelectionDone handler checks it and
 * writes the type name, size and array size back to the item, in that order. If a check fails, the
 * handler shows a message and leaves the popup open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Controls.Grid.Editors;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interop.DataSource;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl
{
    /// <summary>
    /// DataTypeComboBoxDropDown
    /// </summary>
    public class DataTypeComboBoxDropDown : UserControlDropDown
    {
        #region Fields

        private IGlobalDataItem globalDataItem;
        private DataTypeControl dataTypeControl;

        #endregion

        #region Properties

        /// <summary>
        /// Sets and get the GlobalDataItem
        /// </summary>
        public IGlobalDataItem GlobalDataItem
        {
            get { return this.globalDataItem; }
            set { this.globalDataItem = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Is opening method
        /// </summary>
        protected override void IsOpening()
        {
            // A new control is built on every opening, so no selection or subscription carries
            // over from an earlier opening.
            this.dataTypeControl = new DataTypeControl();
            this.dataTypeControl.Dock = DockStyle.Fill;
            this.dataTypeControl.SelectionDone += this.DataTypeDropDownDataTypeControl_SelectionDone;
            this.dataTypeControl.Size = new System.Drawing.Size(300, 500);
            if (this.GlobalDataItem != null)
            {
                // If no entry's name matches, the method returns before PopupContent is set and
                // before base.IsOpening runs, so the drop-down does not open.
                var selectedDataType = this.dataTypeControl.DataTypeInfos.Where(this.MatchGlobalDataItemDataType).FirstOrDefault();
                if (selectedDataType == null)
                {
                    return;
                }

                // Only the string type takes the item's own size; every other type is reset to
                // size 1.
                if (selectedDataType.DataTypeName == BEDATATYPETypeConverterHelper.GetFriendlyName(BEDATATYPE.BEDATATYPESTRING))
                {
                    selectedDataType.Size = this.GlobalDataItem.Size;
                }
                else
                {
                    selectedDataType.Size = 1;
                }

                // The matched entry is selected and gets the tag's current array size, so the
                // control opens with the tag's present values.
                this.dataTypeControl.SelectedDataTypeInfo = selectedDataType;
                this.dataTypeControl.SelectedDataTypeInfo.ArraySize = this.GlobalDataItem.ArraySize;
            }

            // The popup content is assigned before the base opening logic runs and the drop-down
            // is marked open.
            this.PopupContent = this.dataTypeControl;
            base.IsOpening();
            this.IsDropDownOpen = true;
        }

        /// <summary>
        /// DataTypeDropDownDataTypeControl_SelectionDone
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void DataTypeDropDownDataTypeControl_SelectionDone(object sender, EventArgs e)
        {
            if (this.dataTypeControl.DialogResult == DialogResult.OK)
            {
                var newDataType = this.dataTypeControl.SelectedDataTypeInfo;
                // A null selection or a missing item closes the popup without changing anything.
                if (newDataType == null || this.GlobalDataItem == null)
                {
                    this.IsOpen = false;
                    return;
                }

                if (newDataType.ArraySize > 1)
                {
                    if (!this.GlobalDataItem.IsArrayTagValid)
                    {
                        MessageBox.Show(string.Format(Texts.ArrayIsNotValidForOneOfTheControllersOn, this.GlobalDataItem.Name), Texts.InvalidArraySize, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        // Returning here skips the final close, so the popup stays open and
                        // another array size can be chosen.
                        return;
                    }
                }

                try
                {
                    // The type name is set first and inside the try block. If the setter throws,
                    // Size and ArraySize are left unchanged and the popup stays open.
                    this.GlobalDataItem.DataTypeFriendlyName = newDataType.DataTypeName;
                }
                catch (Exception)
                {
                    MessageBox.Show(string.Format(Texts.DataTypeNotValidOnThisAddress, this.GlobalDataItem.Name), Texts.InvalidDataType, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    return;
                }

                this.GlobalDataItem.Size = newDataType.Size;
                this.GlobalDataItem.ArraySize = newDataType.ArraySize;
            }

            // Any result other than OK also reaches this line, so cancelling closes the popup
            // without writing to the item.
            this.IsOpen = false;
        }


        /// <summary>
        /// Adds bracketed suffixes to the item's friendly name: for a string item with a friendly
        /// name "X", info.Size 20 and info.ArraySize 5, the result is "X[20][5]". The size suffix
        /// depends on the item's DataType, not on info.
        /// </summary>
        private string getDisplayDataType(IGlobalDataItem globalDataItem, DataTypeInfo info)
        {
            string text = globalDataItem.DataTypeFriendlyName;

            if (globalDataItem.DataType == BEDATATYPE.BEDATATYPESTRING)
            {
                text = text + string.Format("[{0}]", info.Size);
            }

            if (info.ArraySize > 1)
            {
                text = text + string.Format("[{0}]", info.ArraySize);
            }

            return text;
        }
        private bool MatchGlobalDataItemDataType(DataTypeInfo info)
        {
            // Plain string equality, so the match is exact and case-sensitive.
            return info.DataTypeName == this.GlobalDataItem.DataTypeFriendlyName;
        }
        #endregion
    }
}
