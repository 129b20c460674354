using System;
using System.Drawing.Design;

namespace Peldevio.ApplicationFramework.Common.Toolbox
{
    /// <summary>A toolbox item of the designer; drag and drop carry it under <see cref="ToolboxItemFormat"/>.</summary>
    [Serializable]
    public class PeldevioToolboxItem : ToolboxItem
    {
        /// <summary>The data format under which a dragged toolbox item travels.</summary>
        public const string ToolboxItemFormat = "PeldevioToolboxItem";

        public PeldevioToolboxItem(Type toolType)
            : base(toolType)
        {
        }
    }
}
