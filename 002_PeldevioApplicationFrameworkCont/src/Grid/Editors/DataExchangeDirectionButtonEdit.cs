/*
 * Holds a per-controller model of data exchange direction and a grid button editor that edits a
 * row's directions. DataExchangeDirection keeps a controller's ID and name, which are fixed at
 * construction, plus from and to flags that raise property-change notifications only when their
 * value really changes. DataExchangeDirectionButtonEdit works on the row selected in its
 * PeldevioGridControl. When clicked, it opens a DataExchangeDirectionControl dialog for that row's
 * IGlobalDataItem, and on OK it posts the editor value and refreshes the current row.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Grid.Editors
{
    /// <summary>
    /// Both direction flags start as false, and the ID and name can only be set through the
    /// constructor because their setters are private.
    /// </summary>
    public class DataExchangeDirection : NotifyPropertyChangedCF
    {
        private bool m_IsFromDirection;
        private bool m_IsToDirection;

        private string m_ControllerID;
        private string m_ControllerName;

        public DataExchangeDirection(string controllerID, string controllerName)
        {
            m_IsFromDirection = false;
            m_IsToDirection = false;

            ControllerID = controllerID;
            ControllerName = controllerName;
        }

        public string ControllerID
        {
            get { return m_ControllerID; }
            private set { m_ControllerID = value; }
        }

        public string ControllerName
        {
            get { return m_ControllerName; }
            private set { m_ControllerName = value; }
        }

        public bool IsFromDirection
        {
            get
            {
                return m_IsFromDirection;
            }

            set
            {
                // An equal assignment returns early and raises no notification. For example,
                // changing false to true fires IsFromDirection once, and setting true a second
                // time fires nothing.
                if (m_IsFromDirection == value) return;
                m_IsFromDirection = value;
                FirePropertyChanged("IsFromDirection");
            }
        }

        public bool IsToDirection
        {
            get
            {
                return m_IsToDirection;
            }

            set
            {
                // Uses the same guard as IsFromDirection, so a notification fires only on an
                // actual change.
                if (m_IsToDirection == value) return;
                m_IsToDirection = value;
                FirePropertyChanged("IsToDirection");
            }
        }
    }

    /// <summary>
    /// 데이터 교환 방향 버튼 에디터 클래스입니다.
    /// </summary>
    public class DataExchangeDirectionButtonEdit : ButtonEdit
    {
        /// <summary>
        /// Makes sure RepositoryItemDataExchangeDirectionButtonEdit.Register is called once, before
        /// this editor type is first used.
        /// </summary>
        static DataExchangeDirectionButtonEdit()
        {
            RepositoryItemDataExchangeDirectionButtonEdit.Register();
        }

        #region Constructor

        /// <summary>
        /// DataExchangeDirectionButtonEdit 객체를 초기화합니다.
        /// </summary>
        public DataExchangeDirectionButtonEdit()
            : base()
        {
        }
        #endregion

        #region Overriden Methods
        public override string EditorTypeName
        {
            // Returns the name shared with the repository item class, which pairs this editor with
            // it.
            get { return RepositoryItemDataExchangeDirectionButtonEdit.editorName; }
        }
        #endregion

        #region Virtual Methods

        /// <summary>
        /// DataExchangeDirectionButtonEdit 에디터의 RepositoryItem을 받아옵니다.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemDataExchangeDirectionButtonEdit Properties
        {
            get { return base.Properties as RepositoryItemDataExchangeDirectionButtonEdit; }
        }
        #endregion

        #region private properties
        private object SelectedRowObject
        {
            get
            {
                // A selected row exists only when the editor is hosted in a PeldevioGridControl;
                // elsewhere this is null and clicks do nothing.
                PeldevioGridControl peldevioParent = this.EditorContainer as PeldevioGridControl;
                if (peldevioParent == null)
                    return null;

                return peldevioParent.GetSelectedObject();
            }
        }
        #endregion

        /// <summary>
        /// 버튼 이벤트 처리 메소드입니다.
        /// </summary>
        /// <param name="buttonInfo"></param>
        protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            // Outside a PeldevioGridControl, or with no selection, the click is swallowed: neither
            // the dialog nor the base click handling runs.
            if (SelectedRowObject == null)
                return;

            ShowPopupForm();
            base.OnClickButton(buttonInfo);
        }

        /// <summary>
        /// 각 ActionButtonEdit의 역할에 따른 PopupForm을 보여줍니다.
        /// </summary>
        protected virtual void ShowPopupForm()
        {
            DataExchangeDirectionControl dataExchangeDirection =  new DataExchangeDirectionControl();
            // The as cast leaves GlobalDataItem null when the selected row is not an
            // IGlobalDataItem, but the dialog is still shown.
            dataExchangeDirection.GlobalDataItem = this.SelectedRowObject as IGlobalDataItem;

            if (dataExchangeDirection.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Only OK commits the row; any other dialog result leaves the grid row as it is.
                UpdateCurrentRow();
            }
        }

        private void UpdateCurrentRow()
        {
            PeldevioGridControl peldevioParent = this.EditorContainer as PeldevioGridControl;
            if (peldevioParent == null || peldevioParent.GridView == null)
                return;

            // The editor value is posted before UpdateCurrentRow so that the row is committed with
            // the editor's latest value.
            peldevioParent.GridView.PostEditor();
            peldevioParent.GridView.UpdateCurrentRow();
        }
    }
}
