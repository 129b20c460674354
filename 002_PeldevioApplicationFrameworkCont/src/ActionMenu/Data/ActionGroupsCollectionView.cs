/*
 * Presents a list of action groups to DevExpress as master-detail relations. Each relation index
 * selects one group, whose Items form the detail list and whose DisplayName names it, while the
 * master row argument is ignored. Removal keeps at least one group in the list.
 */
using DevExpress.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Controls.ActionMenu.Data
{
    public class ActionGroupsCollectionView : BindingList<IActionGroup>, IRelationListEx, IRelationList
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ActionGroupsCollectionView"/> class.
        /// </summary>
        public ActionGroupsCollectionView()
        {
        }

        #endregion

        #region Overridden Methods

        protected override void RemoveItem(int index)
        {
            // Removal is skipped without notice when only one group remains, so RemoveItem cannot
            // empty the list; with two groups, removing index 0 leaves one.
            if(this.Count > 1)
            {
                base.RemoveItem(index);
            }
        }

        #endregion  

        #region IRelationList

        private bool IsCorrectIndex(int index)
        {
            return index <= this.Count - 1;
        }

        IList IRelationList.GetDetailList(int listSourceRow, int relationIndex)
        {
            if(!IsCorrectIndex(relationIndex))
                return null;

            return this[relationIndex].Items;
        }

        string IRelationList.GetRelationName(int listSourceRow, int relationIndex)
        {
            if(!IsCorrectIndex(relationIndex))
                return null;

            return this[relationIndex].DisplayName;
        }

        bool IRelationList.IsMasterRowEmpty(int listSourceRow, int relationIndex)
        {
            if(!IsCorrectIndex(relationIndex))
                return false;

            return this[relationIndex].Items.Count == 0;
        }

        int IRelationList.RelationCount
        {
            get
            {
                // An empty list still reports one relation. For its index 0, IsCorrectIndex fails
                // because 0 > -1, so the relation methods return null, false or an empty string.
                if(this.Count == 0)
                    return 1;

                return this.Count;
            }
        }

        #endregion

        #region IRelationListEx

        int IRelationListEx.GetRelationCount(int listSourceRow)
        {
            return ((IRelationList)this).RelationCount;
        }

        string IRelationListEx.GetRelationDisplayName(int listSourceRow, int relationIndex)
        {
            if(!IsCorrectIndex(relationIndex))
                return string.Empty;

            return this[relationIndex].DisplayName;
        }

        #endregion
    }
}
