using Peldevio.ApplicationFramework.Controls;
using Xunit;

namespace Peldevio.Tests.Controls002
{
    /// <summary>
    /// The priority grid's view model. Its commands derive from the WPF command base, which Mono can't load, so only
    /// what runs before any command is created is followed here.
    /// </summary>
    public class PrioritizableGridViewModelTests
    {
        [Fact]
        public void ARowCanBeSelectedBeforeTheViewAsksForTheCommands()
        {
            var model = new PrioritizableGridViewModel();
            var row = new TransferDeploymentCommand();
            model.DataSource.Add(row);

            model.SelectedItem = row;
            Assert.Same(row, model.SelectedItem);
        }
    }
}
