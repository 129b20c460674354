/*
 * Lets a ToggleButton show or hide a set of group items. Setting the attached collection on a
 * button hooks its Checked and Unchecked events. Each toggle then copies the button's checked
 * state into the IsVisible flag of every collection item that implements IGroupItemCollapsible.
 * Setting the collection does not apply the current state at once, so items change only on the
 * next toggle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls.Primitives;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Action
{
    public static class CollapsedGroupBehavior
    {
        /// <summary>
        /// The default is null, meaning the button is not wired; callers reach the property only
        /// through the public get and set methods.
        /// </summary>
        private static readonly DependencyProperty CollectionWithCollapsedStateProperty =
            DependencyProperty.RegisterAttached(
                "CollectionWithCollapsedState",
                typeof(ICollection),
                typeof(CollapsedGroupBehavior),
                new UIPropertyMetadata(null, OnChanged));

        private static void OnChanged(DependencyObject Sender, DependencyPropertyChangedEventArgs e)
        {
            // Collection-Eigenschaft liegt nur bei ToggleButton vor.
            var toggleButton = Sender as ToggleButton;

            if (toggleButton == null)
                return;

            // Detaching first stops handlers from stacking when the collection is replaced;
            // otherwise each change would add another subscription.
            toggleButton.Checked -= OnToggleButton_CheckedChanged;
            toggleButton.Unchecked -= OnToggleButton_CheckedChanged;

            // Kein Wert muss heißen, dass die Eigenschaft nicht gesetzt ist (create).
            if (e.NewValue == null)
                return;

            // Event für alle zum Togglebutton zugeordneten Grouping-Bars anmelden.
            toggleButton.Checked += OnToggleButton_CheckedChanged;
            toggleButton.Unchecked += OnToggleButton_CheckedChanged;
        }

        // Ist der ToggleButton geprüft, dann die Grouping-Bars auf Sichtbar setzen,
        // sonst die Grouping-Bars unsichtbar.
        private static void OnToggleButton_CheckedChanged(object sender, RoutedEventArgs e)
        {
            var toggleButton = sender as ToggleButton;

            if (toggleButton == null)
                return;

            foreach (var item in GetCollectionWithCollapsedState(toggleButton))
            {
                // Items that do not implement IGroupItemCollapsible are skipped.
                var groupItem = item as IGroupItemCollapsible;
                if (groupItem != null)
                {
                    // An indeterminate (null) IsChecked counts as unchecked, so the items are
                    // hidden.
                    groupItem.IsVisible = (toggleButton.IsChecked == true);
                }
            }
        }

        // -- Getter/Setter--

        public static ICollection GetCollectionWithCollapsedState(ToggleButton toggleButton)
        {
            return (ICollection)toggleButton.GetValue(CollectionWithCollapsedStateProperty);
        }

        public static void SetCollectionWithCollapsedState(ToggleButton toggleButton, ICollection value)
        {
            toggleButton.SetValue(CollectionWithCollapsedStateProperty, value);
        }
    }
}
