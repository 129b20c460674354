using System.ComponentModel;
using System.Drawing;
using DevExpress.Accessibility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using Peldevio.ApplicationFramework.Controls.Dynamics;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Controls.Controls;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
    /// <summary>
    /// Represents the PeldevioBrushEdit.
    /// </summary>    
    [UserRepositoryItem("RegisterCustomEdit")]
    public class PeldevioRepositoryBrushCFEdit : PeldevioRepositoryBrushEditBase
    {
        /// <summary>
        /// This container owns the color picker and the popup, so disposing it releases both.
        /// </summary>
        private readonly IContainer m_Components;

        /// <summary>
        /// Represents the editNameString.
        /// Default value - PeldevioBrushEdit
        /// </summary>
        public const string EditNameString = "PeldevioBrushEdit";

        private readonly PeldevioDropDownColorPicker m_DropDownColorPicker;
        private bool m_GradientsVisible;

        /// <summary>
        /// Represents the PeldevioRepositoryBrushCFEdit.
        /// </summary>
        static PeldevioRepositoryBrushCFEdit()
        {
            // 註冊全域唯一的編輯器
            RegisterCustomEdit();
        }

        /// <summary>
        /// Initializes a new instance of the PeldevioRepositoryBrushCFEdit class.
        /// </summary>        
        public PeldevioRepositoryBrushCFEdit()
            : this(true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the PeldevioRepositoryBrushCFEdit class.
        /// </summary>
        /// <param name="showGradients"></param>
        public PeldevioRepositoryBrushCFEdit(bool showGradients)
        {
            m_Components = new Container();

            // 建立ColorPicker
            if (showGradients)
            {
                m_DropDownColorPicker = new PeldevioDropDownFillColorPicker();
            }
            else
            {
                m_DropDownColorPicker = new PeldevioDropDownColorPicker();
            }

            // 將ColorPicker加入Component中, 以便dispose時一併回收物件
            m_Components.Add(m_DropDownColorPicker);

            // 初始化ColorPickerPopup
            m_ColorPickerPopup = new ColorPickerPopup(m_DropDownColorPicker, this);

            // 初始化Popup
            InitializePopupContainerControl();

            // 將PopupContainerControl加入Component中, 以便dispose時一併回收物件
            m_Components.Add(m_ColorPickerPopup);
        }

        /// <summary>
        /// gets or sets a value indicating whether to display the Gradients.
        /// Default value - False.
        /// </summary>
        public bool GradientsVisible
        {
            get
            {
                return m_GradientsVisible;
            }
            set
            {
                PeldevioDropDownFillColorPicker dropDownItem = m_DropDownColorPicker as PeldevioDropDownFillColorPicker;
                // With the plain picker the value is ignored and not stored, so the getter keeps
                // returning false.
                if (dropDownItem == null)
                {
                    return;
                }
                // The field is updated only after the picker has accepted the change.
                dropDownItem.IsGradientButtonVisible = value;
                dropDownItem.Refresh();

                m_GradientsVisible = value;
            }
        }

        /// <summary>
        /// Register Custom Edit.
        /// </summary>
        public static void RegisterCustomEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(EditNameString, typeof(PeldevioBrushCFEdit), typeof(PeldevioRepositoryBrushCFEdit), typeof(PopupContainerEditViewInfo), new PeldevioBrushCFEditPainter(), true, null, typeof(PopupEditAccessible)));
        }

        /// <summary>
        /// gets the editor type name.
        /// </summary>
        public override string EditorTypeName
        {
            get
            {
                return EditNameString;
            }
        }
        
        /// <summary>
        /// Gets notification when the popup is about to open.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnQueryPopUp(object sender, CancelEventArgs e)
        {
            BaseEdit editor = (BaseEdit)sender;
            // EditValue is cast directly, so any value that is neither a BrushCF nor null throws
            // here before the popup opens.
            m_DropDownColorPicker.SelectedBrush = Common.Utilities.BrushConverterHelper.ConvertFromBrushCF((Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF)editor.EditValue);
        }

        /// <summary>
        /// Gets notification when the popup is closed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnQueryCloseUp(object sender, CancelEventArgs e)
        {
            ((BaseEdit)sender).EditValue = Common.Utilities.BrushConverterHelper.ConvertToBrushCF(m_DropDownColorPicker.SelectedBrush);
        }

        /// <summary>
        /// Dispose the specified instance.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer.
            if (disposing)
            {
                if (m_Components != null)
                {
                    m_Components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }
}
