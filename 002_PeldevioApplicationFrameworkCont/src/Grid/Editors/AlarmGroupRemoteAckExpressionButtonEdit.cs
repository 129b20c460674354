/*
 * An expression button editor for alarm groups: it reads and writes RemoteAckExpressionName on the
 * selected grid row when that row is an IAlarmGroup.
 */
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Grid.Editors
{
    #region AlarmRemoteAckButtonEdit
    /// <summary>
    /// 알람 원격인식(AlarmGroup version) 버튼 에디터 클래스입니다.
    /// </summary>

    public class AlarmGroupRemoteAckExpressionButtonEdit : ExpressionButtonEdit
    {
        protected override string SelectedExpressionName
        {
            get
            {
                // When nothing is selected or the row is not an IAlarmGroup, the getter returns an
                // empty name and the setter ignores writes.
                if (SelectedGroup == null)
                    return string.Empty;

                return SelectedGroup.RemoteAckExpressionName;
            }
            set
            {
                if (SelectedGroup == null)
                    return;

                SelectedGroup.RemoteAckExpressionName = value;
            }
        }

        private IAlarmGroup SelectedGroup
        {
            get { return this.SelectedRowObject as IAlarmGroup; }
        }
    }
    #endregion //AlarmRemoteAckButtonEdit
}
