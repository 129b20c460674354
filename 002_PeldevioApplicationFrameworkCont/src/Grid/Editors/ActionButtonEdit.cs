/*
 * A DevExpress ButtonEdit that works on the row selected in its PeldevioGridControl. When its
 * button is clicked it opens the property sheet service on that row's object. If the user confirms
 * with OK, the grid view posts the editor value and refreshes the current row, so the grid shows
 * what was changed in the sheet. A click does nothing when there is no selected row, and the popup
 * does nothing when no property sheet service is available.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Interfaces;
using Core.Api.Service;

namespace Peldevio.ApplicationFramework.Controls.Grid.Editors
{
    /// <summary>
    /// 액션 버튼 에디터 클래스입니다.
    /// </summary>
    public class ActionButtonEdit : ButtonEdit
    {
        /// <summary>
        /// Runs once for the type before its first use, so RepositoryItemActionButtonEdit.Register
        /// is called before any editor instance is created.
        /// </summary>
        static ActionButtonEdit()
        {
            RepositoryItemActionButtonEdit.Register();
        }

        #region Constructor

        /// <summary>
        /// ActionButtonEdit 클래스의 생성자입니다.
        /// </summary>
        public ActionButtonEdit() 
            : base()
        { 
        }
        #endregion

        #region Overriden Methods
        public override string EditorTypeName
        {
            // Returns the same name that the repository item class exposes, which pairs this
            // editor with RepositoryItemActionButtonEdit.
            get { return RepositoryItemActionButtonEdit.editorName; }
        }

        #endregion

        #region public properties
        /// <summary>
        /// ActionButtonEdit 에디터의 RepositoryItem을 받아옵니다.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemActionButtonEdit Properties
        {
            get { return base.Properties as RepositoryItemActionButtonEdit; }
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
        /// 버튼을 클릭했을 때의 이벤트 처리 메소드입니다.
        /// </summary>
        /// <param name="buttonInfo"></param>
        protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            // SelectedRowObject is evaluated again on each access, and ShowPopupForm reads it a
            // second time rather than reusing this result.
            if (SelectedRowObject == null)
                return;

            // The dialog runs to completion before base.OnClickButton, so the base click handling
            // only runs after the sheet has closed.
            ShowPopupForm();
            base.OnClickButton(buttonInfo);
        }

        /// <summary>
        /// 각 ActionButtonEdit의 역할에 따른 PopupForm을 보여줍니다.
        /// </summary>
        protected virtual void ShowPopupForm()
        {
            IPropertySheetService propertySheetService = ServiceContainerCF.GetServiceSafe <IPropertySheetService>();
            // A missing IPropertySheetService makes the click show nothing, but base.OnClickButton
            // still runs afterwards.
            if (propertySheetService == null)
                return;

            if (propertySheetService.Show(SelectedRowObject, Resources.Strings.edit_pop_up_text, null) == System.Windows.Forms.DialogResult.OK)
            {
                // The row is refreshed only on OK; Cancel or any other result leaves the grid as
                // it was.
                UpdateCurrentRow();
            }
        }

        private void UpdateCurrentRow()
        {
            PeldevioGridControl peldevioParent = this.EditorContainer as PeldevioGridControl;
            if (peldevioParent == null || peldevioParent.GridView == null)
                return;

            // PostEditor first pushes the active editor's value into the data source, and only
            // then does UpdateCurrentRow commit the row; in the reverse order the commit would
            // miss the editor's latest value.
            peldevioParent.GridView.PostEditor();
            peldevioParent.GridView.UpdateCurrentRow();
        }
    }
}
