/*
 * A grid column whose reported data type can be replaced by a serialized type name. If the name
 * does not resolve directly, the column falls back to a colour type or to multi-line memo editing.
 */
using System;
using System.Drawing;
using DevExpress.Utils.Serializing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
    public class PeldevioGridColumn : BandedGridColumn
    {
        private const string ColorTypeName = "System.Drawing.Color";
        private const string MultiLine = "MultiLine";
        private string customDataType;

        public override Type ColumnType
        {
            get
            {
                // Type.GetType without an assembly name searches only the calling assembly and
                // mscorlib, so the colour name may not resolve there and is matched as a string
                // instead. A name that neither resolves nor matches falls back to the base type.
                if (!string.IsNullOrEmpty(CustomDataType))
                {
                    Type type = System.Type.GetType(CustomDataType);
                    if (type != null)
                    {
                        return type;
                    }
                    if (CustomDataType == "System.Drawing.Color")
                    {
                        return typeof(Color);
                    }
                    if (CustomDataType == "MultiLine")
                    {
                        return typeof(PeldevioMemoButtonEdit);
                    }
                }
                return base.ColumnType;
            }
        }

        /// <summary>
        /// This marks the property for DevExpress layout serialization, so the type name is stored
        /// with the column.
        /// </summary>
        [XtraSerializableProperty]
        public string CustomDataType
        {
            get
            {
                return customDataType;
            }
            set
            {
                customDataType = value;
            }
        }
    }
}
