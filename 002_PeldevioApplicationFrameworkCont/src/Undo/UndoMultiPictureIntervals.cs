/*
 * Records the symbol intervals of a multi-symbol element when the undo unit is built, and puts
 * them back when it is undone. The constructor copies each interval's start and end into a fresh
 * list and builds a new MultiSymbolItem from each source item. Registering redo builds a second
 * unit of the same type, which takes its own copy of the intervals as they are at that moment.
 */
using System.Windows;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Interfaces;
using Core.Component.Api.Design;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    public class UndoMultiPictureIntervals : UndoMergableFrameworkElement
    {
        public UndoMultiPictureIntervals(string undoDescription, FrameworkElement element, IPeldevioDesignerHost designerHost)
            : base(undoDescription, element, designerHost)
        {
            // The element is expected to implement IMultiSymbol, because getSymbolIntervals reads
            // its SymbolIntervals straight away.
            this.multiPicture = element as IMultiSymbol;

            this.symbolIntervalList = getSymbolIntervals(this.multiPicture);
        }

        private static SymbolIntervalList getSymbolIntervals(IMultiSymbol multiPicture)
        {
            var symbolIntervalList = new SymbolIntervalList();

            // A null interval collection is saved as an empty list, so undo sets an empty list
            // rather than null.
            if (multiPicture.SymbolIntervals == null)
            {
                return symbolIntervalList;
            }

            foreach (SymbolInterval sourceInterval in multiPicture.SymbolIntervals)
            {
                var symbolInterval = new SymbolInterval();

                symbolInterval.Start = sourceInterval.Start;
                symbolInterval.End = sourceInterval.End;
                // The cast requires every interval value to be a MultiSymbolItem; the saved
                // interval holds a newly built item, not the source reference.
                symbolInterval.Value = new global::Peldevio.ApplicationFramework.Common.MultiSymbolItem((global::Peldevio.ApplicationFramework.Common.MultiSymbolItem)sourceInterval.Value);

                symbolIntervalList.Add(symbolInterval);
            }

            return symbolIntervalList;
        }

        protected override void RegisterRedoInfo()
        {
            base.RegisterRedoInfo();

            var undoMultiPictureIntervals =
                new UndoMultiPictureIntervals(this.UndoDescription, this.Element, this.DesignerHost);

            undoMultiPictureIntervals.Register();
        }

        protected override void Undo()
        {
            base.Undo();

            // Replaces the element's current intervals with the list captured at construction.
            this.multiPicture.SetSymbolIntervals(this.symbolIntervalList);
        }

        private readonly IMultiSymbol multiPicture;

        private readonly SymbolIntervalList symbolIntervalList;
    }
}
