/*
 * Holds one dynamic-link converter: a converter Type plus the name of an editor type, with a name
 * and description passed to ImageTextItemInfo.
 */
using System;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
    /// <summary>
    /// 動態連結轉換器類別
    /// </summary>
    public class ConverterInfo : ImageTextItemInfo
    {
        /// <summary>
        /// Delegates to the four-argument constructor, using string.Empty as the description.
        /// </summary>
        public ConverterInfo(Type converterType, string name, string editorTypeName)
            : this(converterType, name, string.Empty, editorTypeName)
        {
        }

        public ConverterInfo(
            Type converterType,
            string name,
            string description,
            string editorTypeName)
            : base(name, description)
        {
            this.ConverterType = converterType;
            this.EditorTypeName = editorTypeName;
        }

        public Type ConverterType { get; set; }

        public string EditorTypeName { get; set; } // 用來指定與此轉換器搭配的編輯器型別

        public override string ToString()
        {
            // Returns only the name, so any display built from ToString omits the description.
            return Name;
        }
    }
}
