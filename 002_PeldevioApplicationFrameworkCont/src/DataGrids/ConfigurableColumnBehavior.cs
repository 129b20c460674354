using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Microsoft.Xaml.Behaviors;
using Peldevio.ApplicationFramework.Common.Utilities;

namespace Peldevio.ApplicationFramework.Controls.DataGrids
{
 /// <summary>
 /// Behavior adding column selection menu to column headers of DataGrid
 /// </summary>
 public partial class ConfigurableColumnBehavior : Behavior<DynamicDataGrid>
 {
  /// <summary>
  /// <see cref="DependencyProperty"/> for <see cref="ColumnConfigurator"/>
  /// </summary>
  public static readonly DependencyProperty ColumnConfiguratorProperty = DependencyProperty.Register("ColumnConfigurator", typeof(IColumnConfigurator), typeof(ConfigurableColumnBehavior));
        
  /// <summary>
  /// Context menu for DataGrid column headers
  /// </summary>
  private readonly ContextMenu _contextMenu;

  /// <summary>
  /// Constructor
  /// </summary>
  public ConfigurableColumnBehavior()
  {
   // One menu instance is shared by the header presenter for the life of the behavior.
   _contextMenu = new ContextMenu();
  }

  /// <summary>
  /// Column handling Logic
  /// </summary>
  public IColumnConfigurator ColumnConfigurator
  {
   get { return (IColumnConfigurator)GetValue(ColumnConfiguratorProperty); }
   set { SetValue(ColumnConfiguratorProperty, value); }
  }

  /// <summary>
  /// Hook for AssociatedObject attached
  /// </summary>
  protected override void OnAttached()
        {
            // Subscriptions here must mirror the removals in OnDetaching, or the grid keeps the
            // behavior alive.
            base.OnAttached();
            AssociatedObject.BeginningEdit += HandleBeginningEditEventHandler;
            AssociatedObject.CellEditEnding += HandleCellEditEndingEventHandler;
            AssociatedObject.Loaded += OnAssociatedObjectLoaded;
        }

        /// <summary>
        /// Hook for AssociatedObject detached
        /// </summary>
        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.Loaded -= OnAssociatedObjectLoaded;
            AssociatedObject.CellEditEnding -= HandleCellEditEndingEventHandler;
            AssociatedObject.BeginningEdit -= HandleBeginningEditEventHandler;
        }

        /// <summary>
        /// Called when edit of a cell starts
        /// </summary>
        /// <param name="sender"><see cref="DataGrid"/> sending the command</param>
        /// <param name="e">EventArgs</param>
        private void HandleBeginningEditEventHandler(object sender, DataGridBeginningEditEventArgs e)
        {
            // Menu items are rebuilt disabled while a cell is edited so columns cannot change
            // mid-edit.
            UpdateMenuItems(true);
        }

        /// <summary>
        /// Called when edit of a cell ended
        /// </summary>
        /// <param name="sender"><see cref="DataGrid"/> sending the command</param>
        /// <param name="e">EventArgs</param>
        private void HandleCellEditEndingEventHandler(object sender, DataGridCellEditEndingEventArgs e)
        {
            UpdateMenuItems(false);
        }

        /// <summary>
        /// Called if <see cref="AssociatedObject"/> has completed elementary loading
        /// </summary>
        /// <param name="sender"><see cref="DataGrid"/> sending the command</param>
        /// <param name="e">EventArgs</param>
        private void OnAssociatedObjectLoaded(object sender, RoutedEventArgs e)
        {
            // Done on Loaded because the header visuals do not exist until the template is
            // applied.
            AddContextMenuToColumnHeader();
            UpdateMenuItems(false);
        }

        /// <summary>
        /// Add the context menu for column configuration to each column
        /// </summary>
        private void AddContextMenuToColumnHeader()
        {
            // Setting the menu on the presenter covers every header, including columns added
            // later.
            var columnHeaderPresenter = ElementHelper.FindVisual<DataGridColumnHeadersPresenter>(AssociatedObject);
            if (columnHeaderPresenter != null)
            {
                ContextMenuService.SetContextMenu(columnHeaderPresenter, _contextMenu);
            }

            // Only the first header found in the visual tree is made hit-test visible.
            var columnHeader = ElementHelper.FindVisual<DataGridColumnHeader>(AssociatedObject);
            if (columnHeader != null)
            {
                columnHeader.IsHitTestVisible = true;
            }
        }

        /// <summary>
        /// Add a column selection item to context menu
        /// </summary>
        /// <param name="header">Display name of property</param>
        /// <param name="enabled">true, if selectable</param>
        /// <param name="check">true, if currently displayed</param>
        /// <returns>New menu item</returns>
        private MenuItem CreateMenuItem(string header, bool enabled, bool check)
        {
            var item = new MenuItem
            {
                Header = header,
                IsEnabled = enabled,
                IsChecked = check,
            };
            // Each created item gets its own handler subscription; items must be dropped, not
            // reused, to avoid double toggles.
            item.Click += OnMenuItemClick;
            return item;
        }

        /// <summary>
        /// Rebuilds the menu: one item per column, checked when shown; mandatory columns, and all
        /// columns while a cell is edited, can't be chosen.
        /// </summary>
        /// <param name="isEditing">true while a cell is edited</param>
        private void UpdateMenuItems(bool isEditing)
        {
            _contextMenu.Items.Clear();
            if (ColumnConfigurator == null)
            {
                return;
            }

            foreach (var name in ColumnConfigurator.ColumnNames)
            {
                _contextMenu.Items.Add(CreateMenuItem(name, !isEditing && !ColumnConfigurator.IsColumnMandatory(name), ColumnConfigurator.IsColumnVisible(name)));
            }
        }

        /// <summary>
        /// Called when a menu item has been clicked
        /// </summary>
        /// <param name="sender"><see cref="MenuItem"/> sending the event</param>
        /// <param name="e"><see cref="RoutedEventArgs"/></param>
        private void OnMenuItemClick(object sender, RoutedEventArgs e)
        {
            var item = (MenuItem)sender;
            // Header must be the property display name string used by the configurator, or the
            // cast throws.
            var header = (string)item.Header;

            // The check state is flipped by hand, so the item must not also set IsCheckable or it
            // toggles twice.
            item.IsChecked = !item.IsChecked;
            if (item.IsChecked)
            {
                // ColumnConfigurator must be set before any click; a null value throws here.
                ColumnConfigurator.AddColumn(header);
            }
            else
            {
                ColumnConfigurator.RemoveColumn(header);
            }
        }
 }
}
