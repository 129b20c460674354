/*
 * Combo box that lists the names of the objects the sub-items service returns for the Source root
 * and the ObjectType filter. UpdateObjects rebuilds m_AllObjects, which is the ItemsSource, and
 * then reselects the remembered name. SelectedObjectName and user selection changes both write
 * m_SelectedObjectName, so the chosen name survives a rebuild. Source and ObjectType should be set
 * before UpdateObjects is called.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors;
using Peldevio.ApplicationFramework.Resources.Texts;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Common.Constants;

namespace Peldevio.ApplicationFramework.Controls.Action
{
    public class ObjectNameComboBox : ImageTextComboBox
    {
        public ObjectNameComboBox()
        {
            ItemStyle = ItemStyles.Text;
            m_AllObjects = new ObservableCollection<ImageTextItemInfo>();
            ItemsSource = m_AllObjects;
            // Defaults to object when no narrower type is set.
            m_ObjectType = typeof(object);
            UnselectedText = TextsIde.SelectObjectText;
        }

        public Type ObjectType 
        {
            get { return m_ObjectType; } 
            set { m_ObjectType = value; } 
        }

        public object Source
        {
            get { return m_RootObject; }
            set { m_RootObject = value; }
        }

        private void AddObjectItem(string name)
        {
            ImageTextItemInfo info = new ImageTextItemInfo(name);
            m_AllObjects.Add(info);
        }
        
        public string SelectedObjectName
        {
            get { return m_SelectedObjectName; }
            set 
            { 
                m_SelectedObjectName = value;
                // This selects only if an item with that name already exists. Otherwise the name
                // is kept and applied by the next UpdateObjects.
                SelectItemByName(m_SelectedObjectName);
            }
        }

        public void UpdateObjects()
        {
            m_AllObjects.Clear();

            // Source is passed as ISubItems, so a root that does not implement it is passed as
            // null.
            object[] Objects = ServiceContainerCF.GetService<ISubItemsServiceIde>().GetObjects(Source as ISubItems, ObjectType);

            for(int i = 0; i < Objects.Length; i++)
            {
                object obj = Objects[i];
                FrameworkElement element = obj as FrameworkElement;

                // WPF elements are listed by Name. Other objects fall back to the site name of an
                // IComponent, and objects that are neither are skipped.
                if(element != null)
                {
                    AddObjectItem(element.Name);
                    continue;
                }
                
                IComponent component = obj as IComponent;
                if(component != null)
                {
                    AddObjectItem(component.Site.Name);
                }
            }
            SelectItemByName(SelectedObjectName);
        }

        private void SelectItemByName(string name)
        {
            int i = 0;
            // Walks Items in display order, so the counter matches SelectedIndex. The first
            // matching name wins, and with no match the current selection is left unchanged.
            foreach(ImageTextItemInfo info in Items)
            {
                if(info.Name == name)
                {
                    SelectedIndex = i;
                    return;
                }
                i++;
            }
        }
      
        protected override void  OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);

            ImageTextItemInfo itemInfo = this.SelectedValue as ImageTextItemInfo;
            
            // When nothing is selected, for example after the items are cleared, returning here
            // keeps m_SelectedObjectName so UpdateObjects can reselect it.
            if (null == itemInfo)
                return;

            m_SelectedObjectName = itemInfo.Name;
        }

        private readonly ObservableCollection<ImageTextItemInfo> m_AllObjects;
        private Type m_ObjectType;
        private string m_SelectedObjectName;
        private object m_RootObject;
    }
}
