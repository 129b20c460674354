using System;
using System.Collections.Generic;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.MultiLanguage
{
    /// <summary>The texts of one property of a designed object: the reference text, the text in each language, and the one shown now.</summary>
    public class DesignerResourceItem : IDesignerResourceItem, IResourceItem, ICloneable
    {
        private readonly Dictionary<string, object> m_LanguageValues;

        public DesignerResourceItem(string designerName, string objectName, string propertyName, object referenceValue)
            : this(designerName, objectName, propertyName, referenceValue, new Dictionary<string, object>())
        {
        }

        private DesignerResourceItem(string designerName, string objectName, string propertyName, object referenceValue, Dictionary<string, object> languageValues)
        {
            DesignerName = designerName;
            ObjectName = objectName;
            PropertyName = propertyName;
            ReferenceValue = referenceValue;
            CurrentValue = referenceValue;
            m_LanguageValues = languageValues;
        }

        public string DesignerName { get; private set; }

        public string ObjectName { get; private set; }

        public string PropertyName { get; private set; }

        public string FullName
        {
            get { return DesignerName + "." + ObjectName + "." + PropertyName; }
        }

        public string DisplayText
        {
            get { return CurrentValue == null ? string.Empty : CurrentValue.ToString(); }
        }

        public bool IsActive
        {
            get { return true; }
        }

        public object CurrentValue { get; set; }

        public object ReferenceValue { get; set; }

        public IDictionary<string, object> LanguageValues
        {
            get { return m_LanguageValues; }
        }

        public object Clone()
        {
            return new DesignerResourceItem(DesignerName, ObjectName, PropertyName, ReferenceValue, new Dictionary<string, object>(m_LanguageValues)) { CurrentValue = CurrentValue };
        }
    }
}
