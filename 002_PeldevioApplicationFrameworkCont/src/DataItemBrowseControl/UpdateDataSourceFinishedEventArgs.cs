/*
 * Carries the data source whose update finished to event handlers; the constructor asserts it is
 * not null, and DataSource returns that same instance.
 */
using System;

using Core.Controls.Api.Bindings.DataSources;

using Peldevio.ApplicationFramework.Common.Utilities.Assertion;

namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl
{
    public class UpdateDataSourceFinishedEventArgs : EventArgs
    {
        private readonly IDataSource dataSource;

        public UpdateDataSourceFinishedEventArgs(IDataSource dataSource)
        {
            Assert.IsNotNull(dataSource, Res.Null);
            this.dataSource = dataSource;
        }

        public IDataSource DataSource
        {
            get
            {
                return this.dataSource;
            }
        }
    }
}
