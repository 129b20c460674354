namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DevExpress
{
    using global::DevExpress.XtraEditors;


    /// <summary>
    /// Represents data connection editor.
    /// </summary>
    public class DataConnectionEditor : PopupContainerEdit
    {
        /// <summary>
        /// Initializes static members of the <see cref="DataConnectionEditor"/> class.
        /// </summary>
        static DataConnectionEditor()
        {
            // The static constructor runs once, before any instance exists. This guarantees the
            // custom edit is registered before EditorTypeName is resolved.
            DataConnectionGridCombobox.RegisterCustomEdit();
        }

        /// <inheritdoc />
        public override string EditorTypeName
        {
            get
            {
                // This must match the name under which the custom edit was registered.
                return DataConnectionGridCombobox.CustomPopupEditName;
            }
        }

        /// <summary>
        /// Gets properties for <see cref="DataConnectionEditor"/>
        /// </summary>
        public new DataConnectionGridCombobox Properties => base.Properties as DataConnectionGridCombobox;

        /// <inheritdoc />
        public override PopupCloseMode PopupCloseMode => PopupCloseMode.Normal;
    }
}
