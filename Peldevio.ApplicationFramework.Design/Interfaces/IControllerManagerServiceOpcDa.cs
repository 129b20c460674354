namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IControllerManagerServiceOpcDa
    {
        object CreateConnectedOpcServer(string opcRootUrl);
        /// <summary>server is the connected OPC server (Opc.Da.IServer).</summary>
        bool IsTypeSupported(string itemName, object server);
        /// <summary>Lets the user browse the controller's OPC server; the chosen item name, or null.</summary>
        string GetOpcServerDataItemByBrowse(IDataSourceContainer controller, string itemName);
    }
}
