using System.Collections.Generic;

using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    public class UndoSymbol : UndoUnit
    {
        /// <summary>
        /// Creates an instance of the class.
        /// </summary>
        /// <param name="description"> Description as displayed in the undo/redo menu. </param>
        public UndoSymbol(string description)
            : base(description)
        {
            m_UndoSymbolInfos = new Dictionary<ISymbol, UndoSymbolInfo>();
        }

        /// <summary>
        /// Creates an instance of the class.
        /// </summary>
        /// <param name="undoDescription"> Description as displayed in the undo/redo menu. </param>
        /// <param name="symbols"> Symbole which should be undone in this unit. </param>
        public UndoSymbol(string undoDescription, ICollection<ISymbol> symbols)
            : this(undoDescription)
        {
            // Dictionary keys are the symbol instances; the same symbol passed twice throws on
            // Add.
            foreach(ISymbol symbol in symbols)
            {
                m_UndoSymbolInfos.Add(symbol, UndoSymbolInfo.Create(symbol));
            }
        }

        /// <summary>
        /// Creates an instance of the class.
        /// </summary>
        /// <param name="undoDescription"> Description as displayed in the undo/redo menu. </param>
        /// <param name="multiSymbols"> Symbole which should be undone in this unit. </param>
        public UndoSymbol(string undoDescription, ICollection<IMultiSymbol> multiSymbols)
            : this(undoDescription)
        {
            foreach (ISymbol multiSymbol in multiSymbols)
            {
                // Built through the multi-symbol path so the aspect-ratio lock is also captured.
                m_UndoSymbolInfos.Add(multiSymbol, UndoSymbolInfo.Create((IMultiSymbol)multiSymbol));
            }
        }

        /// <summary>
        /// Creates a new undo unit with all symbols with the current state. Is needed for redo.
        /// </summary>
        /// <returns> The new undo unit. </returns>
        protected override IUndoUnit CreateRedoUnit()
        {
            // The redo unit is built from the same symbols, reading their present state before the
            // undo is applied.
            return new UndoSymbol(UndoDescription, m_UndoSymbolInfos.Keys);
        }

        protected override void DoUndo()
        {
            foreach(KeyValuePair<ISymbol, UndoSymbolInfo> symbolInfo in m_UndoSymbolInfos)
            {
                // Each symbol gets back exactly the state recorded for it when this unit was
                // created.
                symbolInfo.Value.RestoreProperties(symbolInfo.Key);
            }
        }

        #region fields

        private readonly Dictionary<ISymbol, UndoSymbolInfo> m_UndoSymbolInfos;

        #endregion
    }
}
