/*
 * Subclasses the DotNetBar ButtonItem so that copies keep this type. Copy builds a new instance
 * with the same name, then CopyToItem applies the base state and adds AutoCheckOnClick.
 */
using DevComponents.DotNetBar;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
    public class CheckedButtonItem : ButtonItem
    {
        #region Constructors
        public CheckedButtonItem() : this("", "")
        {
        }

        public CheckedButtonItem(string sItemName) : this(sItemName, "")
        {
        }

        public CheckedButtonItem(string sItemName, string ItemText) : base(sItemName, ItemText)
        {
        }
        #endregion

        public override BaseItem Copy()
        {
            // Only the name goes to the constructor; text and the other base state arrive through
            // CopyToItem.
            CheckedButtonItem copy = new CheckedButtonItem(this.m_Name);
            this.CopyToItem(copy);
            return copy;
        }

        protected override void CopyToItem(BaseItem copy)
        {
            base.CopyToItem(copy);

            CheckedButtonItem copyItem = copy as CheckedButtonItem;
            // A target of another type still gets the base state, but nothing more.
            if (copyItem == null)
                return;

            copyItem.AutoCheckOnClick = this.AutoCheckOnClick;
        }
    }
}
