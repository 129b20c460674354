using System.Collections.ObjectModel;

namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The command types the transfer grid offers; one list that every grid shares.</summary>
    public class TransferCommandTypes
    {
        public static TransferCommandTypes Instance { get; } = new TransferCommandTypes();

        public ObservableCollection<TransferCommandType> Collection { get; } = new ObservableCollection<TransferCommandType>();
    }
}
