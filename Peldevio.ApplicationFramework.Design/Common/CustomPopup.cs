using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Peldevio.ApplicationFramework.Common
{
    /// <summary>A popup that shows any content (an element as it is, other objects through a content presenter).</summary>
    public class CustomPopup : Popup
    {
        private object m_Content;

        public object Content
        {
            get { return m_Content; }
            set
            {
                m_Content = value;
                UIElement element = value as UIElement;
                Child = element ?? (value == null ? null : new ContentPresenter { Content = value });
            }
        }
    }
}
