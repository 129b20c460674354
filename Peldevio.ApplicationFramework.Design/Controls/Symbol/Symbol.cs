using System.Collections.Generic;
using System.Windows;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Symbol
{
    /// <summary>The design-time multi-picture: a default symbol, and the symbols that value intervals choose at run time.
    /// With LockAspectRatio a resize keeps the symbol's proportions.</summary>
    public class Symbol : SymbolBase, IMultiSymbol
    {
        public static readonly DependencyProperty LockAspectRatioProperty =
            DependencyProperty.Register("LockAspectRatio", typeof(bool), typeof(Symbol), new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Returned live. Edits through SymbolIntervals don't call Refresh, but SetSymbolIntervals
        /// does.
        /// </summary>
        private readonly List<SymbolInterval> m_SymbolIntervals = new List<SymbolInterval>();

        public bool LockAspectRatio
        {
            get { return (bool)GetValue(LockAspectRatioProperty); }
            set { SetValue(LockAspectRatioProperty, value); }
        }

        public IList<SymbolInterval> SymbolIntervals
        {
            get { return m_SymbolIntervals; }
        }

        /// <summary>
        /// Replaces the whole list, then reloads the image.
        /// </summary>
        public void SetSymbolIntervals(IEnumerable<SymbolInterval> symbolIntervals)
        {
            m_SymbolIntervals.Clear();
            m_SymbolIntervals.AddRange(symbolIntervals);
            Refresh();
        }

        protected override Size MeasureOverride(Size constraint)
        {
            Size size = base.MeasureOverride(constraint);
            // LockAspectRatio doesn't remeasure when toggled. NaN or zero sizes and unbounded
            // constraints keep the base size.
            if (!LockAspectRatio || double.IsNaN(SymbolWidth) || double.IsNaN(SymbolHeight) || SymbolHeight == 0
                || double.IsInfinity(constraint.Width) || double.IsInfinity(constraint.Height))
                return size;
            // The largest size of the symbol's proportions that fits.
            double scale = System.Math.Min(constraint.Width / SymbolWidth, constraint.Height / SymbolHeight);
            // For a 50×50 symbol in a 200×100 constraint, the scale is min(4, 2) = 2, giving
            // 100×100.
            return new Size(SymbolWidth * scale, SymbolHeight * scale);
        }
    }
}
