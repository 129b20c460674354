using System.Diagnostics.CodeAnalysis;
using DevExpress.XtraEditors;
using Peldevio.ApplicationFramework.Controls.Controls;

namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DevExpress
{
    /// <summary>
    /// Registers itself through OpcAliasGridCombobox, under its own type name, so the grid creates
    /// that repository item for this editor.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Refactor later.")]
    public class OpcAliasEditor : PopupContainerEdit
    {
        static OpcAliasEditor()
        {
            OpcAliasGridCombobox.RegisterCustomEdit();
        }

        /// <summary>
        /// Gets the type of the editor.
        /// </summary>
        /// <value>
        /// The type of the editor.
        /// </value>
        public override string EditorTypeName
        {
            get
            {
                return typeof(OpcAliasEditor).Name;
            }
        }

        /// <summary>
        /// Gets properties of the editor.
        /// </summary>
        /// <value>
        /// The properties.
        /// </value>
        public new OpcAliasGridCombobox Properties
        {
            // Null if the underlying repository item is of a different type.
            get { return base.Properties as OpcAliasGridCombobox; }
        }
    }
}
