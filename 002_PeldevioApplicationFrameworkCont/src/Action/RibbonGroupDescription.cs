/*
 * Groups action items by their GroupName. Any item that is not an IActionInfo, or whose group name
 * is null or empty, goes into the OtherActionGroup group.
 */
using System;
using System.ComponentModel;
using System.Globalization;

using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Action
{
    public class RibbonGroupDescription : GroupDescription
    {
        public override object GroupNameFromItem(object item, int level, CultureInfo culture)
        {
            var actionInfo = item as IActionInfo;
            if (actionInfo != null)
            {
                if (!string.IsNullOrEmpty(actionInfo.GroupName))
                    return actionInfo.GroupName;
            }
            return TextsIde.OtherActionGroup;
        }
    }
}
