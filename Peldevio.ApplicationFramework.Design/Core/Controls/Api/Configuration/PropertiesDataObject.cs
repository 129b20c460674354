using System;
using System.Collections.Generic;

namespace Core.Controls.Api.Configuration
{
    /// <summary>The properties copied from an object, as put on the clipboard.</summary>
    [Serializable]
    public class PropertiesDataObject
    {
        public const string ClipboardFormat = "Peldevio.ApplicationFramework.PropertiesDataObject";

        public List<PropertyDataObject> PropertyValues { get; } = new List<PropertyDataObject>();
    }
}
