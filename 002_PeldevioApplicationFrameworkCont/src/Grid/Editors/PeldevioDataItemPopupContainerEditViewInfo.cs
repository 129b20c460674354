/*
 * Display logic for a popup container editor: the base display text is passed through
 * DataItemNameHelper.TrimControllerName before it is shown.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls.Grid.Editors;

namespace Peldevio.ApplicationFramework.Controls.Grid.Editors
{
    /// <summary>
    /// PeldevioDataItem에 Edit를 위해 구현된 DevExpress PopupEdit의 특정 Interface를 구현한 Class
    /// </summary>
    public class PeldevioDataItemPopupContainerEditViewInfo : PopupContainerEditViewInfo
    {
        public PeldevioDataItemPopupContainerEditViewInfo( RepositoryItem item )
            : base( item )
        {
        }

        /// <summary>
        /// Only the shown text is trimmed; the edit value behind it keeps the full name.
        /// </summary>
        protected override string GetDisplayText()
        {
            string dataItemFullName = base.GetDisplayText();
            return DataItemNameHelper.TrimControllerName( dataItemFullName );
        }
    }
}
