/*
 * Ribbon group with picture settings for the selected components. It offers a Stretch toggle that
 * is mirrored to the selection through UpdateValue, and a reset command that restores the
 * design-time size of each selected symbol under a single registered undo unit. UpdateContent
 * reloads Stretch from the selection, passing false as the default, before calling the base
 * refresh.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Controls.Symbol;
using Peldevio.ApplicationFramework.Controls.Undo;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Picture
{
    public class PictureBaseViewModel : ContextualRibbonGroupViewModel
    {
        private ICommand m_ResetPictureCommand;
        private bool m_Stretch;

        public PictureBaseViewModel()
        {
            Title = CommandTextsIde.PictureSettingsGroupTitle;
        }
        
        /// <summary>
        /// Die Command die benutzt wird um alle Pictures auf ein Mal zu reset-en
        /// </summary>
        public ICommand ResetPictureCommand
        {
            get
            {
                // The command is built once on first access, and its action calls SymbolReset for
                // the current selection.
                if (m_ResetPictureCommand == null)
                {
                    m_ResetPictureCommand = new LocalDelegateCommand(this, ()=> 
                    {
                        SymbolReset();
                    })
                    {
                        SmallImageUri = new Uri("/Control;component/Resources/Icons/picture-reset.png", UriKind.Relative),
                        Text = CommandTextsIde.ResetPictureTooltipHeader,
                        ToolTipDescription = CommandTextsIde.ResetPictureTooltip,
                        FontIcon = "&#xe2fc;"
                    };
                }
                return m_ResetPictureCommand;
            }
        }

        public bool Stretch
        {
            get { return m_Stretch; }
            set
            {
                if (m_Stretch == value)
                    return;

                m_Stretch = value;
                FirePropertyChanged(() => Stretch);
                UpdateValue(SymbolBase.StretchProperty.Name, m_Stretch, CommandTextsIde.StretchTooltipHeader);
            }
        }

        /// <summary>
        /// Setzt das UI-Element auf die ursprüngliche Größe in Design-Time
        /// </summary>
        public void SymbolReset()
        {
            // ToList fixes the set of symbols so that the undo unit and the loop below see the
            // same components. Selected items that are not ISymbol are skipped, and an empty
            // selection still registers an undo unit with no symbols.
            var symbols = SelectedComponents.OfType<ISymbol>().ToList();
            UndoSymbol undoUnit = new UndoSymbol(TextsIde.ResetSizeUndoText, symbols);
            // The undo unit is registered before any ResetSize call runs.
            UndoService.RegisterUndoUnit(undoUnit);

            foreach (var ISymbol in symbols)
            {
                ISymbol.ResetSize();
            }
        }

        protected override void UpdateContent()
        {
            // As with LockAspectRatio in MultiPictureViewModel, this uses the setter, so a loaded
            // value that differs from the field is also sent back through UpdateValue.
            Stretch = (bool)GlobalCommandService.GetProperty(SymbolBase.StretchProperty.Name, false);
            base.UpdateContent();
        }
    }
}
