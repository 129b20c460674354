using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Common.Data
{
    /// <summary>Gives the proxy of a data item by its name ("Tags.X"); one proxy per name.</summary>
    public static class DataItemProxyFactory
    {
        private static readonly Dictionary<string, DataItemProxy> s_Proxies = new Dictionary<string, DataItemProxy>();

        public static DataItemProxy CreateProxy(string dataItemName)
        {
            lock (s_Proxies)
            {
                DataItemProxy proxy;
                if (!s_Proxies.TryGetValue(dataItemName, out proxy))
                    s_Proxies.Add(dataItemName, proxy = new DataItemProxy(dataItemName));
                return proxy;
            }
        }
    }
}
