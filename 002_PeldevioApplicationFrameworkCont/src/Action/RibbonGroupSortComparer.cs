/*
 * Orders IActionInfo items by group first, then by Name ordinally within a group. Items without a
 * group name are placed after every named group. Among different named groups, the recent actions
 * group comes first, then None, then the screen group, then ordinary groups ordinally, and
 * OtherActionGroup last.
 */
using System;
using System.Collections;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Action
{
    public class RibbonGroupSortComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            Assert.IsNotNull(x, "x");
            Assert.IsNotNull(y, "y");

            // A direct cast, so an item that is not an IActionInfo throws InvalidCastException.
            IActionInfo actionX = (IActionInfo)x;
            IActionInfo actionY = (IActionInfo)y;
            string groupNameX = actionX.Name;
            string groupNameY = actionY.Name;
            string groupX = actionX.GroupName;
            string groupY = actionY.GroupName;
            if (string.IsNullOrEmpty(groupX) && string.IsNullOrEmpty(groupY))
            {
                return string.CompareOrdinal(groupNameX, groupNameY);
            }

            // An empty group sorts after any named group: an ungrouped x returns 1 and an
            // ungrouped y returns -1.
            if (string.IsNullOrEmpty(groupX))
                return 1;
            if (string.IsNullOrEmpty(groupY))
                return -1;

            if (string.CompareOrdinal(groupX, groupY) == 0)
            {
                return string.CompareOrdinal(groupNameX, groupNameY);
            }

            // Recent groups go before normal ones
            if (groupX == TextsIde.RecentActionsGroupName)
                return -1;

            if (groupY == TextsIde.RecentActionsGroupName)
                return 1;

            // The checks run in a fixed order. If x is recent and y is None, the recent check
            // returns -1 before None is tested.
            if (groupX == TextsIde.None)
                return -1;

            if (groupY == TextsIde.None)
                return 1;

            if (groupX == TextsIde.ScreenActionGroup)
                return -1;

            if (groupY == TextsIde.ScreenActionGroup)
                return 1;

            // The signs are reversed from the checks above, so OtherActionGroup goes after every
            // other named group.
            if (groupX == TextsIde.OtherActionGroup)
                return 1;

            if (groupY == TextsIde.OtherActionGroup)
                return -1;

            return string.CompareOrdinal(groupX, groupY);
        }
    }
}
