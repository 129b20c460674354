using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.MultiLanguage
{
    /// <summary>
    /// While it lives, the intervals of an element's text list (Texts) may be added, removed, reordered or rebuilt. Their
    /// translated texts are kept by the multi-language service under "Property[index]"; disposing the manager files them
    /// again under the intervals' new places and binds each interval to its texts:
    /// an interval that was there at the start keeps its own texts wherever it went (those of removed ones are dropped);
    /// an interval that came in its place (a new or a rebuilt one) takes the texts the service holds at its index, unless
    /// those belong to an interval still there; texts past the end of the list are dropped.
    /// </summary>
    public sealed class MultiTextBindingsAndResourceItemsManager : IDisposable
    {
        private readonly FrameworkElement m_Element;
        private readonly string m_PropertyName;
        private readonly IList<StringInterval> m_Texts;
        private readonly int m_StartCount;
        private readonly Dictionary<StringInterval, IDesignerResourceItem> m_OwnTexts = new Dictionary<StringInterval, IDesignerResourceItem>();
        private readonly MultiLanguagePropertyBinder m_Binder = new MultiLanguagePropertyBinder();
        private bool m_Disposed;

        public MultiTextBindingsAndResourceItemsManager(DependencyObject target, DependencyProperty dependencyProperty)
        {
            m_Element = target as FrameworkElement;
            m_PropertyName = dependencyProperty.Name;
            ISupportStringIntervals intervals = target as ISupportStringIntervals;
            StringIntervalMapper mapper = target == null ? null : target.GetValue(dependencyProperty) as StringIntervalMapper;
            m_Texts = intervals != null ? intervals.Intervals : mapper != null ? mapper.Intervals : null;
            if (m_Texts == null || m_Element == null)
                return;
            m_StartCount = m_Texts.Count;
            for (int i = 0; i < m_StartCount; i++)
            {
                IDesignerResourceItem item = m_Binder.FindIndexedResourceItem(m_Element, m_PropertyName, i);
                if (item != null && !m_OwnTexts.ContainsKey(m_Texts[i]))
                    m_OwnTexts.Add(m_Texts[i], item);
            }
        }

        /// <summary>The intervals of the text list (the element's own list, not a copy); null when it has none.</summary>
        public IList<StringInterval> Texts
        {
            get { return m_Texts; }
        }

        public void Dispose()
        {
            if (m_Disposed)
                return;
            m_Disposed = true;
            IMultiLanguageServiceCF service = m_Element == null ? null : MultiLanguagePropertyBinder.GetMultiLanguageService(m_Element);
            if (m_Texts == null || service == null)
                return;

            // Every indexed text is taken out; those that stay are filed again below.
            var held = new List<IDesignerResourceItem>();
            for (int i = 0; i < Math.Max(m_StartCount, m_Texts.Count); i++)
            {
                IDesignerResourceItem item = m_Binder.FindIndexedResourceItem(m_Element, m_PropertyName, i);
                held.Add(item);
                if (item != null)
                    service.RemoveResourceItem(item);
            }
            var stillOwned = new HashSet<IDesignerResourceItem>(m_OwnTexts.Where(p => m_Texts.Contains(p.Key)).Select(p => p.Value));

            for (int j = 0; j < m_Texts.Count; j++)
            {
                IDesignerResourceItem item;
                if (!m_OwnTexts.TryGetValue(m_Texts[j], out item) && held[j] != null && !stillOwned.Contains(held[j]))
                    item = held[j];
                if (item == null)
                    continue;
                item = File(service, item, MultiLanguagePropertyBinder.IndexedName(m_PropertyName, j));
                if (item != null)
                    m_Binder.Bind(m_Element, item);
            }
        }

        /// <summary>Files the texts under the name; a text ID is bound again through the text-ID service, which files it.</summary>
        private static IDesignerResourceItem File(IMultiLanguageServiceCF service, IDesignerResourceItem item, string propertyName)
        {
            if (item.PropertyName == propertyName)
            {
                service.AddResourceItem(item);
                return item;
            }
            ITextIDDesignerResourceItem textIdItem = item as ITextIDDesignerResourceItem;
            if (textIdItem != null)
            {
                ITextIdService textIds = ServiceContainerCF.GetServiceSafe<ITextIdService>();
                return textIds == null ? null : textIds.ChangeToTextID(textIdItem.TextID, item.DesignerName, item.ObjectName, propertyName);
            }
            var moved = new DesignerResourceItem(item.DesignerName, item.ObjectName, propertyName, item.ReferenceValue) { CurrentValue = item.CurrentValue };
            foreach (KeyValuePair<string, object> language in item.LanguageValues)
                moved.LanguageValues[language.Key] = language.Value;
            service.AddResourceItem(moved);
            return moved;
        }
    }
}
