/*
 * Defines a DevExpress popup-container repository item whose text cannot be typed. Instead, an
 * ellipsis Search button opens an OPC server data-item browse for the controller named by
 * ControllerName and writes the chosen item into the editor. The static constructor registers the
 * item in DevExpress's editor registry under the OpcAliasEditor name, linking it to that editor
 * together with its view info, painter and accessibility types. The popup stays open on lost focus
 * and on outside clicks.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Accessibility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DevExpress
{
    [UserRepositoryItem("RegisterCustomEdit")]
    public class OpcAliasGridCombobox : RepositoryItemPopupContainerEdit
    {
        public const string CustomPopupEditName = "AliasPopupControl";

        private readonly EditorButton editorButton;
        private string controllerName;

        static OpcAliasGridCombobox()
        {
            RegisterCustomEdit();
        }

        public OpcAliasGridCombobox()
        {
            AutoHeight = false;
            ShowPopupCloseButton = false;
            editorButton = new EditorButton(ButtonPredefines.Ellipsis, "Search");
            Buttons.Add(editorButton);

            CloseOnLostFocus = false;
            ButtonClick += OnButtonClick;
            TextEditStyle = TextEditStyles.DisableTextEditor;
            CloseOnOuterMouseClick = false;
        }

        public override void EndInit()
        {
            // The ellipsis button, added at construction for an item made in code, is added again
            // after base initialization if designer-serialized buttons loaded during init replaced it.
            base.EndInit();
            if (!Buttons.Contains(editorButton))
                Buttons.Add(editorButton);
        }

        public override string EditorTypeName => typeof(OpcAliasEditor).Name;

        /// <summary>
        /// Looked up on every access by matching ControllerName against the OPC client service's
        /// controllers; it yields null when no name matches.
        /// </summary>
        private IDataSourceContainer Controller =>
            ((IOpcClientServiceCF) ServiceContainerCF.GetService<IOpcClientServiceIde>())
            .Controllers.Where(x => x.Name == ControllerName).FirstOrDefault();

        /// <summary>
        /// Hidden from designer serialization, so the name must be set in code rather than stored
        /// by the designer.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ControllerName
        {
            get => controllerName;
            set => controllerName = value;
        }

        public static void RegisterCustomEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(typeof(OpcAliasEditor).Name,
                typeof(OpcAliasEditor), typeof(OpcAliasGridCombobox), typeof(PopupContainerEditViewInfo),
                new ButtonEditPainter(), true, (Image) null, typeof(PopupEditAccessible)));
        }

        private void OnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var editor = sender as ButtonEdit;
            if (editor == null)
                return;

            // The editor's current text is passed to the browse along with the controller, which
            // may be null.
            var dataItem =
                ServiceContainerCF.GetService<IControllerManagerServiceOpcDa>()
                    .GetOpcServerDataItemByBrowse(Controller, editor.Text);
            // A null or empty result leaves the editor's existing text untouched.
            if (string.IsNullOrEmpty(dataItem))
                return;

            editor.Text = dataItem;
        }
    }
}
