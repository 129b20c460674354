/*
 * Builds the list of screens a screen browser offers, from the project items that an
 * IProjectItemFinder service returns and filtered by IsViewableScreen. The screens are kept in one
 * shared ObservableCollection. GetScreens rebuilds it, AddScreenProjectItems fills it in name
 * order, and AddNoneScreenFirst puts a null-object entry in front. IsUpdating is raised while
 * those methods change the collection. GetScreenInfos yields the same filtered, sorted screens as
 * a lazy sequence and leaves the collection untouched.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Core.Api.Service;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.ScreenBrowseControl
{
    public class ScreenBrowserHelper
    {
        readonly ObservableCollection<ScreenInfo> screensCollection;
        /// <summary>
        /// True only while Clear, AddNoneScreenFirst or AddScreenProjectItems is changing the
        /// collection; each one resets it in a finally block, so an exception or an early return
        /// still sets it back to false.
        /// </summary>
        private bool isUpdating;
        /// <summary>
        /// When true, pop-up screen designer items are left out; the parameterless constructor
        /// passes false, so pop-ups are included.
        /// </summary>
        private readonly bool filterPopupScreens;

        public ScreenBrowserHelper():this(false)
        {
        }

        public ScreenBrowserHelper(bool filterPopupScreens)
        {
            this.screensCollection = new ObservableCollection<ScreenInfo>();
            this.filterPopupScreens = filterPopupScreens;
        }

        public ObservableCollection<ScreenInfo> ScreenInfos
        {
            get
            {
                return screensCollection;
            }
        }

        public bool IsUpdating
        {
            get
            {
                return isUpdating;
            }
            set
            {
                isUpdating = value;
            }
        }

        public IEnumerable<ScreenInfo> GetScreens()
        {
            // The collection is cleared first so that repeated calls don't pile up duplicates of
            // the same screens.
            ScreenInfos.Clear();

            AddScreenProjectItems();

            return ScreenInfos;            
        }


        private bool FilterPopupScreens
        {
            get
            {
                return filterPopupScreens;
            }
        }
        
        public void Clear()
        {
            try
            {
                IsUpdating = true;
                ScreenInfos.Clear();
            }
            finally
            {
                IsUpdating = false;
            }
        }

        public void AddNoneScreenFirst()
        {
            var noneScreen = ScreenInfoNullObject.GetInstance();

            try
            {
                IsUpdating = true;
                // The entry stays at index 0 only if no later insertion lands before it.
                // AddScreenProjectItem places items by comparing names with every existing entry,
                // this one included, so call this after the screens are added.
                ScreenInfos.Insert(0, noneScreen);
            }
            finally
            {
                IsUpdating = false;
            }
        }

        public void AddScreenProjectItems()
        {
            try
            {
                IsUpdating = true;
                var projectItemFinder = ServiceContainerCF.GetServiceSafe<IProjectItemFinder>();
                // Without the service, the collection is left as it was, and the finally block
                // still resets IsUpdating.
                if (projectItemFinder == null)
                    return;
                
                var projectItems = projectItemFinder.GetProjectItems(new Func<IProjectItem, bool>(IsViewableScreen));

                foreach (var projectItem in projectItems)
                {
                    AddScreenProjectItem(projectItem);
                }
            }
            finally
            {
                IsUpdating = false;
            }
        }

        public IEnumerable<ScreenInfo> GetScreenInfos(bool loadNoneScreen)
        {
            if(loadNoneScreen)
            {
                yield return ScreenInfoNullObject.GetInstance();                
            }
            
            // Like AddScreenProjectItems, this yields no screens when no IProjectItemFinder
            // service is registered. The screens are sorted here instead of by insertion, and nothing runs until
            // the caller enumerates.
            var projectItemFinder = ServiceContainerCF.GetServiceSafe<IProjectItemFinder>();
            if (projectItemFinder == null)
                yield break;

            var screens = projectItemFinder
                .GetProjectItems(new Func<IProjectItem, bool>(IsViewableScreen))
                .OrderBy(item => item.Name, AlphaNumericStringComparer.Instance);

            foreach (var item in screens)
            {
                yield return new ScreenInfo(item);
            }
        }
        
        private void AddScreenProjectItem(IProjectItem projectItem)
        {
            var screenInfo = new ScreenInfo(projectItem);

            // 아래 과정에 의해 Screen들이 알파뉴메릭 순으로 정렬된다.
            int index = 0;
            var alphaNumericComparer = new AlphaNumericStringComparer();
            // The scan is linear and stops at the first entry whose name sorts after the new one.
            // Equal names go after existing ones, so ties keep their arrival order. Example: with
            // A and C present, adding B passes A (index becomes 1), stops at C, and inserts at 1.
            foreach (var screen in this.ScreenInfos)
            {
                if(alphaNumericComparer.Compare(screen.Name, screenInfo.Name) > 0)
                    break;
                
                index += 1;
            }
            
            ScreenInfos.Insert(index, screenInfo);
        }

        /// <summary>
        /// 1)
        /// Screen Designer 만을 가지고 오되 Popup Screen 인 경우에는 필터링 처리를 해주어야 한다.
        /// 그렇게 하지 않으면 Screen Designer Control, Screen Button Control 에 설정될 수 있다.
        /// 2)
        /// Screen만 가지고 오는데
        /// Screen Selector에서만 IProjectTreeItem 타입인 Item을 가져올 수 있기 때문에 이를 연계하여 설계되어 있음
        /// 
        /// 3.0 패치 도중 ProjectItemFinder에 해당 코드를 넘기도록 수정
        /// </summary>
        private bool IsViewableScreen(IProjectItem item)
        {
            if(item is IScreenDesignerProjectItem)
            {
                if (FilterPopupScreens == true)
                {
                    if (((IScreenDesignerProjectItem)item).IsPopUp == true)
                        return false;
                }

                // Items that aren't tree items can't report visibility, so they are accepted.
                var projectTreeItem = item as IProjectTreeItem;
                if (projectTreeItem != null)
                {
                    return projectTreeItem.IsVisible();
                }
                else
                {
                    return true;
                }                
            }
            else
            {
                // Other items count as screens only when they are designer items whose designer
                // type implements IScreen.
                return IsDesignerScreen(item);
            }
        }

        private static bool IsDesignerScreen(IProjectItem item)
        {
            if (item is IDesignerProjectItem)
            {
                IDesignerProjectItem designerProjectItem = (IDesignerProjectItem)item;
                if (typeof(IScreen).IsAssignableFrom(designerProjectItem.DesignerType))
                    return true;
            }

            return false;
        }

        public int GetScreenIndex(string screenName, IEnumerable items)
        {
            int index = 0;

            // Each element is cast to ScreenInfo, so items must hold only ScreenInfo objects or
            // the loop throws InvalidCastException. Names are compared with ordinal,
            // case-sensitive equality; the first match wins, and -1 means there was no match.
            foreach (ScreenInfo screen in items)
            {
                if (screen.Name == screenName)
                    return index;

                index += 1;                
            }

            return -1;
        }
    }
}
