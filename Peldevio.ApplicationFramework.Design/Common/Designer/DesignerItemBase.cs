using System;
using System.ComponentModel;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Designer
{
    /// <summary>
    /// A named item that a designer holds as a component (sited in the designer's container), tells
    /// of its property changes and remembers the project it belongs to.
    /// </summary>
    public abstract class DesignerItemBase : Data.NotifyPropertyChanged, IComponent, IProjectGuid
    {
        private string m_Name;
        private ISite m_Site;
        private Guid m_ProjectGuid;

        public event EventHandler Disposed;

        /// <summary>The item's name; a sited item's site carries the same name.</summary>
        public string Name
        {
            // Once sited, the name comes from the site, so a rename made through the designer
            // shows here.
            get { return m_Site != null ? m_Site.Name : m_Name; }
            set
            {
                // Compared with the current name, which is the site's name when the item is sited.
                if (Name == value)
                    return;
                m_Name = value;
                // Kept in step with the site, so both report the same name.
                if (m_Site != null)
                    m_Site.Name = value;
                FirePropertyChanged("Name");
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ISite Site
        {
            get { return m_Site; }
            set
            {
                // Takes the site's name, without raising PropertyChanged. When the site is
                // cleared, the last sited name is kept.
                m_Site = value;
                if (m_Site != null)
                    m_Name = m_Site.Name;
            }
        }

        [Browsable(false)]
        public Guid ProjectGuid
        {
            get { return m_ProjectGuid; }
            set
            {
                if (m_ProjectGuid == value)
                    return;
                m_ProjectGuid = value;
                FirePropertyChanged("ProjectGuid");
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only managed cleanup is done, so a call with disposing false does nothing.
            if (!disposing)
                return;
            if (m_Site != null && m_Site.Container != null)
                m_Site.Container.Remove(this);
            EventHandler handler = Disposed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public override string ToString()
        {
            // An unnamed item shows its type name.
            return Name ?? base.ToString();
        }
    }
}
