using System;
using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
    /// <summary>
    /// Represents the MemoButtonEdit.
    /// </summary>
    public class PeldevioMemoPopupContainerControl : DevExpress.XtraEditors.PopupContainerControl
    {
        /// <summary>
        /// Represents the memoedit object.
        /// </summary>
        protected DevExpress.XtraEditors.MemoEdit m_MemoEdit;
        /// <summary>
        /// The event is kept in an explicit delegate field so FireClosePopupEvent can check it for
        /// subscribers before invoking it.
        /// </summary>
        private EventHandler m_ClosePopupEvent;

        /// <summary>
        /// Occurs if ClosePopupEvent.
        /// </summary>
        public event EventHandler ClosePopupEvent
        {
            add { m_ClosePopupEvent += value; }
            remove { m_ClosePopupEvent -= value; }
        }

        /// <summary>
        /// Initializes the instance of PeldevioMemoPopupContainerControl.
        /// </summary>
        public PeldevioMemoPopupContainerControl()
        {
            m_MemoEdit = new DevExpress.XtraEditors.MemoEdit();

            // The memo fills the whole popup, so the popup's size sets the editing area.
            m_MemoEdit.Dock = DockStyle.Fill;

            // Key presses reach this control only through the memo's KeyDown, because the memo
            // covers the whole popup.
            m_MemoEdit.KeyDown += memoEdit_KeyDown;

            Controls.Add(m_MemoEdit);
        }

        /// <summary>
        /// get and set text
        /// </summary>
        public override string Text
        {
            // The popup keeps no text of its own. Reading and writing go straight to the memo.
            get
            {
                return m_MemoEdit.Text;
            }
            set
            {
                m_MemoEdit.Text = value;
            }
        }

        /// <summary>
        /// get and set readonly.
        /// </summary>
        public bool ReadOnly
        {
            set
            {
                // Assigning the same value is skipped, so the memo's properties are only touched
                // on a real change.
                if (m_MemoEdit.Properties.ReadOnly == value)
                    return;
                
                m_MemoEdit.Properties.ReadOnly = value;
            }
            get
            {
                return m_MemoEdit.Properties.ReadOnly;
            }
        }

        /// <summary>
        /// Dispose the specified instance.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // 解除註冊
            m_MemoEdit.KeyDown -= memoEdit_KeyDown;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Used to listen to the keydown event of MemoEdit.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void memoEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Only a bare Escape closes the popup. Escape with Shift, Ctrl or Alt is left to
                // the memo.
                if (e.Modifiers == Keys.None)
                {
                    // Setting both flags stops the memo from also processing the Escape key.
                    e.SuppressKeyPress = true;
                    e.Handled = true;

                    // 發動關閉PopupContainerControl事件
                    FireClosePopupEvent();
                }
            }
        }

        /// <summary>
        /// Fires the Close Popup Event.
        /// </summary>
        private void FireClosePopupEvent()
        {
            // With no subscribers, Escape is consumed but nothing closes.
            if (m_ClosePopupEvent != null)
            {
                m_ClosePopupEvent(this, new EventArgs());
            }
        }
    }

}
