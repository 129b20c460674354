/*
 * Turns flat OPC item names into a tree of group nodes under a single root group, splitting each
 * name at '.' and '['. Provide walks each item down one segment per level. It reuses or creates a
 * group for every segment except the last, and adds the item itself as a leaf at the last level. A
 * segment ending in ']' is an index, so its display name is joined to the segment before it with
 * '['.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Peldevio.ApplicationFramework.Common.OpcDA;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.ControllerManager.OpcTreeView
{
public class OpcItemHierarchyFromItemNamesProvider
{
    protected readonly IEnumerable<OpcItem> m_OpcItems;
    /// <summary>
    /// Order matters: index 1 ('[') is the character put back when an indexed segment is shown.
    /// </summary>
    static readonly char[] s_CharSeparators = new char[] { '.', '[' };
    private const char c_ClosingBracket = ']';

    public OpcItemHierarchyFromItemNamesProvider(IEnumerable<string> itemNames)
        : this( itemNames.Select( item => new OpcItem( item, item, true, false, OpcClassicUtility.GetDefaultValueSinceTypesAreUnpredicatbleWhenBrowsing() ) ) )
    {
    }

    protected OpcItemHierarchyFromItemNamesProvider(IEnumerable<OpcItem> items)
    {
        // The sequence is enumerated once here, so every call to Provide places the same OpcItem
        // instances.
        m_OpcItems = items.ToArray();
    }

    public ObservableCollection<OpcItem> Provide()
    {
        ObservableCollection<OpcItem> result = new ObservableCollection<OpcItem>();

        OpcGroupItem rootGroup = new OpcGroupItem( TextsIde.OpcTreeViewAllItems, string.Empty, false, true, ( group, filterText ) => { } );
        result.Add( rootGroup );
        foreach (var opcItem in m_OpcItems)
            Provide( opcItem, 0, rootGroup.SubItems );

        return result;
    }

    /// <summary>
    /// Example: "A.B[1].C" splits into "A", "B", "1]", "C". Levels 0 to 2 become the groups "A",
    /// "B" and "B[1]", nested in that order, and level 3 is the leaf "C". A name without separators
    /// becomes a leaf directly under the root.
    /// </summary>
    void Provide(OpcItem opcItem, int currentLevel, ObservableCollection<OpcItem> subGroup)
    {
        if (IsLeaf( opcItem.ItemName, currentLevel ))
        {
            opcItem.DisplayName = GetDisplayNameForLeaf( opcItem, currentLevel );
            subGroup.Add( opcItem );

            return;
        }

        var newGroup = GetGroupForItem( opcItem, currentLevel, subGroup );
        Provide( opcItem, currentLevel + 1, newGroup.SubItems );
    }

    OpcGroupItem GetGroupForItem(OpcItem opcItem, int currentLevel, ObservableCollection<OpcItem> subGroup)
    {
        var displayName = GetDisplayNameForGroup( opcItem.ItemName, currentLevel );

        OpcGroupItem newGroup = null;
        // A group is matched by display name; if the first match is a leaf rather than an
        // OpcGroupItem, the cast yields null and a new group of the same name is added.
        if ( subGroup.Select(item => item.DisplayName).Contains(displayName))
            newGroup = subGroup.First(opItem => opItem.DisplayName == displayName) as OpcGroupItem;

        if (newGroup == null)
        {
            var displayNameOfGroup = GetDisplayNameForGroup( opcItem.ItemName, currentLevel );
            newGroup = new OpcGroupItem(
                displayNameOfGroup,
                String.Empty,
                false,
                true,
                ( group, filterText ) => { } );

            subGroup.Add( newGroup );
            // All children of a group built from names are known, so the unbrowsed placeholder is
            // removed; the collection itself stays, with its CollectionChanged subscription.
            newGroup.SubItems.Clear();
        }

        return newGroup;
    }

    string GetDisplayNameForLeaf(OpcItem opcItem, int currentLevel)
    {
        // For "A.B[1]", the last segment "1]" holds ']', so the leaf is shown as "B[1]", built
        // from the group name at the level above.
        if (opcItem.ItemName.Split( s_CharSeparators ).Last().Contains( c_ClosingBracket ))
        {
            return GetDisplayNameForGroup( opcItem.ItemName, currentLevel - 1 )
                + s_CharSeparators[1]
                + opcItem.ItemName.Split( s_CharSeparators ).Last();
        }
        return opcItem.ItemName.Split( s_CharSeparators ).Last();
    }

    string GetDisplayNameForGroup(string itemName, int i)
    {
        // Recurses left across consecutive index segments: "X[1][2]" at level 2 gives "X[1]" + "["
        // + "2]" = "X[1][2]".
        var groupName = itemName.Split(s_CharSeparators)[i];
        if (groupName.Contains( c_ClosingBracket ))
        {
            return GetDisplayNameForGroup(itemName, i-1)
                   + s_CharSeparators[1]
                   + itemName.Split(s_CharSeparators)[i];
        }
        return itemName.Split( s_CharSeparators )[i];
    }

    private static bool IsLeaf(string itemName, int currentLevel)
    {
        // An item is a leaf when the level equals its segment count minus one; an empty name has
        // one segment and is a leaf at level 0.
        return itemName.Split( s_CharSeparators ).Length - 1 == currentLevel;
    }
}
}
