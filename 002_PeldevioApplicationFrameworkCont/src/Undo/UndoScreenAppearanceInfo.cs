/*
 * Screen variant of the appearance undo unit: it keeps the adapter it was built with instead of
 * looking one up by element name. Undo applies a clone of the snapshot through that adapter and
 * commits. Unlike the base class, it does not clear values whose source was default or inherited.
 */
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    internal class UndoScreenAppearanceInfo<T> : UndoAppearanceInfo<T>
        where T : class, IAppearanceInfo
    {
        private readonly IAppearanceAdapter adapter;

        public UndoScreenAppearanceInfo(string undoDescription, IAppearanceAdapter appearanceAdapter)
            : base(undoDescription, appearanceAdapter, string.Empty)
        {
            this.adapter = appearanceAdapter;
        }

        protected override void DoUndo()
        {
            var appearanceInfo = (T)AppearanceInfo.Clone(true);
            var adapter = GetAppearanceAdapter();
            adapter.ApplyInfo(appearanceInfo.DependencyProperty.Name, appearanceInfo);
            adapter.CommitAppearance();
        }

        protected override IAppearanceAdapter GetAppearanceAdapter()
        {
            return this.adapter;
        }
    }
}
