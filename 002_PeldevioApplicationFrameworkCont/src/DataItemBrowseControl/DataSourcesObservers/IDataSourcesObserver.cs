using System;
using System.Collections.Generic;
using Core.Controls.Api.Bindings.DataSources;

namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers
{
  /// <summary>
  /// Tracks the available data sources and reports changes to them.
  /// </summary>
  public interface IDataSourcesObserver
  {
    /// <summary>
    /// Raised when DataSources changes, so that consumers read it again.
    /// </summary>
    event EventHandler DataSourcesUpdated;

    IEnumerable<IDataSource> DataSources { get; }
  }
}
