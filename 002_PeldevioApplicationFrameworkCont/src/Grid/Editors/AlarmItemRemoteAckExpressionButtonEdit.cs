/*
 * The same expression editor pattern as the group version, but it targets RemoteAckExpressionName
 * on a selected IAlarmItem row.
 */
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Grid.Editors
{
    #region AlarmRemoteAckButtonEdit
    /// <summary>
    /// 알람 원격인식(AlarmItem version) 버튼 에디터 클래스입니다.
    /// </summary>

    public class AlarmItemRemoteAckExpressionButtonEdit : ExpressionButtonEdit
    {
        protected override string SelectedExpressionName
        {
            get
            {
                // When the row is missing or is not an IAlarmItem, the getter returns an empty
                // string and the setter drops the value.
                if (SelectedItem == null)
                    return string.Empty;

                return SelectedItem.RemoteAckExpressionName;
            }
            set
            {
                if (SelectedItem == null)
                    return;

                SelectedItem.RemoteAckExpressionName = value;
            }
        }

        private IAlarmItem SelectedItem
        {
            get { return this.SelectedRowObject as IAlarmItem; }
        }
    }
    #endregion //AlarmRemoteAckButtonEdit
}
