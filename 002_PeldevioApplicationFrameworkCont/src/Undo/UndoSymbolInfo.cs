using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    public class UndoSymbolInfo
    {
        public UndoSymbolInfo(bool stretch, double width, double height)
        {
            m_Stretch = stretch;
            m_Width = width;
            m_Height = height;
        }

        public UndoSymbolInfo(bool lockAspectRatio, bool stretch, double width, double height)
            : this(stretch, width, height)
        {
            m_LockAspectRatio = lockAspectRatio;
        }

        /// <summary>
        /// Restores all properties which are perserved in this object.
        /// </summary>
        public void RestoreProperties(ISymbol symbol)
        {
            // The aspect-ratio lock is restored before the sizes so that setting width and height
            // is not constrained by the current lock setting.
            if (symbol is IMultiSymbol)
                ((IMultiSymbol)symbol).LockAspectRatio = m_LockAspectRatio;
            symbol.Stretch = m_Stretch;
            // Height is set before width; with a lock active, changing one dimension may adjust
            // the other.
            symbol.SymbolHeight = m_Height;
            symbol.SymbolWidth = m_Width;
        }

        /// <summary>
        /// This static method creates an instance of UndoSymbolInfo from the given <see cref="ISymbol"/>
        /// </summary>
        /// <param name="symbol"> The <see cref="ISymbol"/> the instance is created from. </param>
        /// <returns> The instance of UndoSymbolInfo. </returns>
        public static UndoSymbolInfo Create(ISymbol symbol)
        {
            // Multi-symbols also capture the aspect-ratio lock; other symbols leave it at false,
            // which is then never applied.
            if(symbol is IMultiSymbol)
            {
                var multiSymbol = (IMultiSymbol) symbol;
                return new UndoSymbolInfo(multiSymbol.LockAspectRatio, symbol.Stretch, symbol.SymbolWidth, symbol.SymbolHeight);
            }
            return new UndoSymbolInfo(symbol.Stretch, symbol.SymbolWidth, symbol.SymbolHeight);
        }

        #region fields

        private readonly double m_Width, m_Height;
        private readonly bool m_Stretch;

        /// <summary>
        /// This field is only used for Symbols that can have their aspect ratio locked.
        /// </summary>
        private readonly bool m_LockAspectRatio;

        #endregion
    }
}
