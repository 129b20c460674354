/*
 * Undo unit for a group appearance adapter, which reports several appearance infos, one per member
 * element. The constructor clones each info and pairs it with its member's name. Undo finds each
 * member again by name, clones the stored info onto it and hands the whole list to the group
 * adapter before committing. Members that can no longer be found are left out of the list.
 */
using System.Collections.Generic;
using System.Windows;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    public class UndoGroupAppearanceInfo<T> : UndoAppearanceInfo<T>
        where T : class, IAppearanceInfo
    {
        /// <summary>
        /// Pairs a snapshot with the name of the element it came from, because only the name is
        /// used to find that element again.
        /// </summary>
        private class AppearanceInfoWithName
        {
            private T appearanceInfo;
            private string elementName;

            public T AppearanceInfo
            {
                get { return this.appearanceInfo; }
                set { this.appearanceInfo = value; }
            }

            public string ElementName
            {
                get { return this.elementName; }
                set { this.elementName = value; }
            }
        }

        readonly List<AppearanceInfoWithName> appearanceInfoWithNameCollection;

        internal UndoGroupAppearanceInfo(string undoDescription, IGroupAppearanceAdapter appearanceAdapter)
            : base(undoDescription, appearanceAdapter, string.Empty)
        {
            appearanceInfoWithNameCollection = new List<AppearanceInfoWithName>();
            // The base constructor has already taken the single-info snapshot; this adds the
            // per-member snapshots that DoUndo uses in its place.
            AddAppearanceInfo(appearanceAdapter);
        }

        protected override void DoUndo()
        {
            var appearanceAdapter = GetAppearanceAdapter();
            if (appearanceAdapter == null)
            {
                return;
            }

            var list = GetAppearanceInfos();
            appearanceAdapter.SetAppearanceInfos(list);
            appearanceAdapter.CommitAppearance();
        }

        protected IGroupAppearanceAdapter GetAppearanceAdapter()
        {
            // Gives null if the element is gone or its adapter is not a group adapter, and DoUndo
            // then returns early.
            return base.GetAppearanceAdapter() as IGroupAppearanceAdapter;
        }

        private void AddAppearanceInfo(IGroupAppearanceAdapter appearanceAdapter)
        {
            if (appearanceAdapter == null)
            {
                return;
            }

            foreach (T info in appearanceAdapter.GetAppearanceInfos<T>())
            {
                // The clone is tied to the adapted object, while the name comes from the info's
                // own DependencyObject, which the cast requires to be a FrameworkElement.
                T clone = (T)info.Clone(appearanceAdapter.AdaptedObject, info.DependencyProperty);
                var infoWithName = new AppearanceInfoWithName();
                infoWithName.AppearanceInfo = clone;
                infoWithName.ElementName = ((FrameworkElement)info.DependencyObject).Name;
                clone.SetAllPropertiesChanged();
                appearanceInfoWithNameCollection.Add(infoWithName);
            }
        }

        private List<IAppearanceInfo> GetAppearanceInfos()
        {
            var list = new List<IAppearanceInfo>();
            foreach (var infoWithName in appearanceInfoWithNameCollection)
            {
                var element = ElementUndoUnit.GetFrameworkElement(infoWithName.ElementName);
                if (element != null)
                {
                    T clone = (T)infoWithName.AppearanceInfo.Clone(element, infoWithName.AppearanceInfo.DependencyProperty);
                    clone.SetAllPropertiesChanged();
                    list.Add(clone);
                }
            }
            return list;
        }
    }
}
