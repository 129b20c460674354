namespace Peldevio.ApplicationFramework.Common.Utilities
{
    public static class DataItemNameHelper
    {
        /// <summary>A data item's name without the controller part in front of it ("Controller1.Tag1" gives "Tag1").</summary>
        public static string TrimControllerName(string dataItemFullName)
        {
            if (string.IsNullOrEmpty(dataItemFullName))
                return dataItemFullName;
            int separator = dataItemFullName.IndexOf('.');
            return separator < 0 ? dataItemFullName : dataItemFullName.Substring(separator + 1);
        }
    }
}
