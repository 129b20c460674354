/*
 * Holds the command logic behind a gradient brush picker and changes the picker's Color and
 * SelectedColor through it. Each command is built on first access and cached. Color and NoColor
 * write both properties and set ColorCommitted. ColorCommit writes only Color and leaves the
 * commit flag alone. FreezeColor rolls back to OriginalColor unless something was committed.
 * OriginalColor and ColorCommitted are public, so any rollback restores whatever value they hold
 * at that moment.
 */
using System;
using System.Windows.Input;
using System.Windows.Media;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Controls.RibbonContent.PropertyPages;
using Peldevio.ApplicationFramework.Interfaces;
using Microsoft.Windows.Input;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Controls
{
    /// <summary>
    /// Command and state logic for one PropertyGradientBrushPicker, passed in and kept for the
    /// object's lifetime.
    /// </summary>
    public class PropertyGradientBrushPickerLogic : LocalViewModel
    {
        #region Private Fields
        private LocalDelegateCommand m_MoreGradientsCommand;
        private IPreviewCommand m_ColorCommand;
        private ICommand m_NoColorCommand;
        private ICommand m_MoreColorsCommand;
        private IPreviewCommand m_GradientCommand;
        private readonly PropertyGradientBrushPicker m_BrushPicker;
        private Brush m_OriginalColor;
        /// <summary>
        /// Set once a brush is applied through Color or NoColor; while true, FreezeColor leaves the
        /// picker unchanged.
        /// </summary>
        private bool m_ColorCommitted;
        #endregion

        #region Construction
        public PropertyGradientBrushPickerLogic(PropertyGradientBrushPicker brushPicker)
        {
            m_BrushPicker = brushPicker;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Brush that FreezeColor restores when no change has been committed.
        /// </summary>
        public Brush OriginalColor
        {
            get { return m_OriginalColor; }
            set { m_OriginalColor = value; }
        }

        /// <summary>
        /// Created on first access from SetColor, ColorCommit and FreezeColor, then reused on later
        /// reads.
        /// </summary>
        public IPreviewCommand ColorCommand
        {
            get { return m_ColorCommand ?? (m_ColorCommand = new PreviewLocalDelegateCommand<Brush>(this, SetColor, ColorCommit, FreezeColor)); }
        }

        /// <summary>
        /// Sets the selected color to no color
        /// </summary>
        public ICommand NoColorCommand
        {
            get { return m_NoColorCommand ?? (m_NoColorCommand = new LocalDelegateCommand(this, NoColor){ Text = Peldevio.ApplicationFramework.Resources.Texts.CommandTextsIde.NoColor }); }
        }

        public ICommand MoreColorsCommand
        {
            get { return m_MoreColorsCommand ?? (m_MoreColorsCommand = new LocalDelegateCommand<Brush>(this, Color));}
        }

        public IPreviewCommand GradientCommand
        {
            // Built from the same three callbacks as ColorCommand, but as a separate cached
            // instance.
            get { return m_GradientCommand ?? (m_GradientCommand = new PreviewLocalDelegateCommand<Brush>(this, SetColor, ColorCommit, FreezeColor)); }
        }

        /// <summary>
        /// Displays the gradient fill property page
        /// </summary>
        public ICommand MoreGradientsCommand
        {
            get
            {
                return m_MoreGradientsCommand ?? (m_MoreGradientsCommand = new LocalDelegateCommand(this, ShowPropertyPage<GradientFillPropertyPage>)
                    {
                        Text = Peldevio.ApplicationFramework.Resources.Texts.TextsIde.MoreGradientsButtonText,
                        SmallImageUri = new Uri("pack://application:,,,/Common;component/Images/MoreGradientsBox_16.png")
                    });
            }
        }

        public Boolean ColorCommitted
        {
            get { return m_ColorCommitted; }
            set { m_ColorCommitted = value; }
        }

        /// <summary>
        /// True when both brushes are null, or when SelectedColor is non-null and AreEqual reports
        /// a match; e.g. a null SelectedColor with a red original gives false.
        /// </summary>
        public Boolean SelectedColorIsOriginalColor
        {
            get
            {
                Brush selectedColor = m_BrushPicker.SelectedColor;
                if ((selectedColor != null) && selectedColor.AreEqual(OriginalColor))
                {
                    return true;
                }

                return (selectedColor == null) && (OriginalColor == null);
            }
        }
        #endregion Public Properties

        #region Private methods
        /// <summary>
        /// Ignored unless the picker's drop-down is open, so a call after it closes changes
        /// nothing.
        /// </summary>
        private void SetColor(Brush color)
        {
            if (!m_BrushPicker.IsDropDownOpen) return;
            Color(color);
        }

        
        /// <summary>
        /// Applies the brush to both picker properties and marks it committed, which stops
        /// FreezeColor from rolling it back.
        /// </summary>
        private void Color(Brush color)
        {
            m_BrushPicker.Color = color;
            m_BrushPicker.SelectedColor = color;
            ColorCommitted = true;
        }

        /// <summary>
        /// Restores OriginalColor to both properties only when nothing is committed and the
        /// selection differs from it, which avoids writing a value that is already there.
        /// </summary>
        private void FreezeColor()
        {
            if (ColorCommitted)
            {
                return;
            }

            if (!SelectedColorIsOriginalColor)
            {
                m_BrushPicker.Color = OriginalColor;
                m_BrushPicker.SelectedColor = OriginalColor;
            }
        }

        /// <summary>
        /// Writes only Color, so SelectedColor and ColorCommitted stay as they were.
        /// </summary>
        private void ColorCommit(Brush color)
        {
            m_BrushPicker.Color = color;
        }
        
        /// <summary>
        /// Passes null to Color, so the cleared brush counts as committed.
        /// </summary>
        private void NoColor()
        {
            Color(null);
        }
        protected void ShowPropertyPage<TTypeOfPropertyPage>() where TTypeOfPropertyPage : Peldevio.ApplicationFramework.Controls.PropertySheet.PropertyPage
        {
            // The service may be absent; in that case no property page is shown.
            var service = ServiceContainerCF.GetServiceSafe<IPropertySheetService>();
            if (service == null)
            {
                return;
            }

            service.ShowPrimarySelection(typeof(TTypeOfPropertyPage));
        }
        #endregion Private methods
    }
}
