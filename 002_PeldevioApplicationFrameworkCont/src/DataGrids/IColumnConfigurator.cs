using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Controls.DataGrids
{
  /// <summary>
  /// Adds and removes grid columns by name.
  /// </summary>
  public interface IColumnConfigurator
  {
    void AddColumn(string name);
    void RemoveColumn(string name);
    IEnumerable<string> ColumnNames { get; }
    
    /// <summary>
    /// Mandatory columns are ones the user cannot leave out of the grid.
    /// </summary>
    bool IsColumnMandatory(string name);
    bool IsColumnVisible(string name);
  }
}
