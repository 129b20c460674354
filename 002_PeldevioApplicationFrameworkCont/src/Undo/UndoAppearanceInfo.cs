/*
 * Takes a snapshot of one appearance info of an element through its appearance adapter and applies
 * it again on undo. CreateUndoUnit is the entry point: it picks the group variant for group
 * adapters, the screen variant when the adapted object is a screen, and this class otherwise. The
 * constructor clones the adapter's info at once, so later edits to the live info leave the
 * snapshot unchanged. Undo clones the snapshot again onto the element found by name and commits
 * through a fresh adapter lookup.
 */
using System.Windows;
using Peldevio.ApplicationFramework.Controls.PropertyAdapters.Appearance;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    public class UndoAppearanceInfo<T> : ElementUndoUnit
        where T : class, IAppearanceInfo
    {
        /// <summary>
        /// Stays empty until GetUndoValue fills it with the adapter's default property name for T;
        /// CreateRedoUnit then passes it on, so the redo unit takes its snapshot of the same
        /// property.
        /// </summary>
        string propertyName;
        T appearanceInfo;

        protected string PropertyName
        {
            get { return propertyName; }
            private set { propertyName = value; }
        }

        protected T AppearanceInfo
        {
            get { return appearanceInfo; }
        }

        internal UndoAppearanceInfo(string undoDescription, IAppearanceAdapter appearanceAdapter, string propertyName)
            : base(appearanceAdapter.AdaptedObject, undoDescription)
        {
            this.PropertyName = propertyName;
            appearanceInfo = GetUndoValue(appearanceAdapter);
        }

        public static UndoAppearanceInfo<T> CreateUndoUnit(string undoDescription, IAppearanceAdapter appearanceAdapter)
        {
            return CreateUndoUnit(undoDescription, appearanceAdapter, string.Empty);
        }

        public static UndoAppearanceInfo<T> CreateUndoUnit(string undoDescription, IAppearanceAdapter appearanceAdapter, string propertyName)
        {
            if (appearanceAdapter is IGroupAppearanceAdapter)
            {
                return new UndoGroupAppearanceInfo<T>(undoDescription, (IGroupAppearanceAdapter)appearanceAdapter);
            }

            if (appearanceAdapter.AdaptedObject is IScreen)
            {
                return new UndoScreenAppearanceInfo<T>(undoDescription, appearanceAdapter);
            }

            return new UndoAppearanceInfo<T>(undoDescription, appearanceAdapter, propertyName);
        }

        private T GetUndoValue(IAppearanceAdapter appearanceAdapter)
        {
            // A null or empty name means the caller named no property, as with the two-argument
            // CreateUndoUnit, which passes string.Empty, so the default property for T is used.
            if (string.IsNullOrEmpty(PropertyName))
            {
                PropertyName = appearanceAdapter.GetDefaultPropertyName<T>();
            }

            var appearanceInfo = appearanceAdapter.GetInfo<T>(PropertyName);
            if (appearanceInfo == null)
            {
                // If the adapter has no info for that property, the snapshot is null and DoUndo
                // then does nothing.
                return null;
            }
            return (T)appearanceInfo.Clone(true);
        }

        protected override void DoUndo()
        {
            var element = this.GetFrameworkElement();
            if (element == null || AppearanceInfo == null)
            {
                return;
            }

            // Cloning onto the element found now ties the restored value to the live instance
            // rather than the one seen at construction.
            var undoValue = (T)AppearanceInfo.Clone(element, AppearanceInfo.DependencyProperty);
            undoValue.SetAllPropertiesChanged();

            var adapter = GetAppearanceAdapter(element);
            adapter.ApplyInfo(undoValue.DependencyProperty.Name, undoValue);

            // A Default or Inherited base value source means the property had no local value when
            // the snapshot was taken, so the applied clone is cleared again before the commit.
            if ((AppearanceInfo.BaseValueSource == DependencyPropertyValueSourceCF.Default) || (AppearanceInfo.BaseValueSource == DependencyPropertyValueSourceCF.Inherited))
            {
                undoValue.Clear();
            }

            adapter.CommitAppearance();
        }

        protected override IUndoUnit CreateRedoUnit()
        {
            var adapter = GetAppearanceAdapter();
            // Passing the stored PropertyName makes the redo unit capture the current value of the
            // same property.
            return CreateUndoUnit(this.UndoDescription, adapter, this.PropertyName);
        }

        protected virtual IAppearanceAdapter GetAppearanceAdapter()
        {
            var element = this.GetFrameworkElement();
            if (element != null)
            {
                var adapter = GetAppearanceAdapter(element);
                if (adapter != null)
                {
                    return adapter;
                }
            }
            return null;
        }

        private static IAppearanceAdapter GetAppearanceAdapter(FrameworkElement element)
        {
            var adapter = AppearanceAdapterService.GetAdapter(element);
            if (adapter != null)
            {
                return adapter;
            }
            return null;
        }
    }
}
