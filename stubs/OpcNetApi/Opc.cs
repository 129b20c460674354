// A stand-in for the OPC .NET API (OpcNetApi), not the real thing: only the browse types that 002 uses.
// No OPC server can be reached here, so a Server is never connected and browses nothing.
using System;

namespace Opc
{
    public class ItemIdentifier
    {
        public ItemIdentifier(string itemName) { ItemName = itemName; }
        public string ItemName { get; private set; }
    }
}

namespace Opc.Da
{
    public class BrowseFilters { }

    public class BrowsePosition : IDisposable
    {
        public void Dispose() { }
    }

    public class BrowseElement
    {
        public string Name { get; set; }
        public string ItemName { get; set; }
        public bool IsItem { get; set; }
        public bool HasChildren { get; set; }
    }

    public interface IServer : IDisposable
    {
        BrowseElement[] Browse(Opc.ItemIdentifier itemID, BrowseFilters filters, out BrowsePosition position);
        BrowseElement[] BrowseNext(ref BrowsePosition position);
    }

    public class Server : IServer
    {
        public bool IsConnected { get; private set; }
        public void Disconnect() { IsConnected = false; }
        public BrowseElement[] Browse(Opc.ItemIdentifier itemID, BrowseFilters filters, out BrowsePosition position)
        {
            position = null;
            return new BrowseElement[0];
        }
        public BrowseElement[] BrowseNext(ref BrowsePosition position)
        {
            position = null;
            return new BrowseElement[0];
        }
        public void Dispose() { Disconnect(); }
    }
}
