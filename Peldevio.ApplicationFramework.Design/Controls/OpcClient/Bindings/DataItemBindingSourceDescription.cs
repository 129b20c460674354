using Core.Controls.Api.Bindings.DataSources;

namespace Peldevio.ApplicationFramework.Controls.OpcClient.Bindings
{
    /// <summary>A data item (tag) of the controllers as a binding source, known by its name.</summary>
    public class DataItemBindingSourceDescription : BindingSourceDescription
    {
        private DataItemBindingSourceDescription(string dataItemName)
        {
            Name = dataItemName;
            FullName = dataItemName;
            DisplayName = dataItemName;
        }

        public static DataItemBindingSourceDescription Create(string dataItemName)
        {
            return new DataItemBindingSourceDescription(dataItemName);
        }
    }
}
