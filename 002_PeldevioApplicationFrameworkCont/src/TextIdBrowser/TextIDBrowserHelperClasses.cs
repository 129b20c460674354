/*
 * Small helpers for the text-ID browser: an event argument that records whether changes were
 * committed, and a comparer that orders property descriptors by where their DisplayName appears in
 * a given column list, so grid columns can follow a fixed order.
 */
#region [using...]

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;


#endregion

namespace Peldevio.ApplicationFramework.Controls.TextIdBrowser
{
    public class ChangesCommittedEventArgs : EventArgs
    {
        public ChangesCommittedEventArgs(bool changesCommitted)
        {
            IsChangesCommitted = changesCommitted;
        }

        public bool IsChangesCommitted { get; private set; }
    }

    public class ColumnOrderComparer : IComparer<System.ComponentModel.PropertyDescriptor>
    {
        private readonly List<string> columnOrderList;

        public ColumnOrderComparer(List<string> columnOrder)
        {
            Assert.IsNotNull(columnOrder, "columnOrder");

            columnOrderList = columnOrder;
        }

        public int Compare(System.ComponentModel.PropertyDescriptor x, System.ComponentModel.PropertyDescriptor y)
        {
            Assert.IsTrue(columnOrderList.Contains(x.DisplayName), "the default columns that should exist on the grid");

            // Compares list positions. With the columns [Name, Text, Id], comparing Text (index 1)
            // with Name (index 0) returns 1, so Text sorts after Name. Both names are asserted to
            // be in the list.
            int xIndex = columnOrderList.IndexOf(x.DisplayName);
            int yIndex = columnOrderList.IndexOf(y.DisplayName);
            Assert.IsTrue(columnOrderList.Contains(y.DisplayName), "the default columns that should exist on the grid");
            if (xIndex > yIndex)
                return 1;
            if (xIndex < yIndex)
                return -1;
            return 0;
        }
    }
}
