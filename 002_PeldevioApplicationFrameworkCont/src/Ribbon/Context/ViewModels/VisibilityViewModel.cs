using System.Windows;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels
{
    /// <summary>
    /// Ribbon group editing the transparent visibility of the selected elements.
    /// </summary>
    public class VisibilityViewModel : ContextualRibbonGroupViewModel
    {
        public VisibilityViewModel()
        {
            Title = CommandTextsIde.VisibilityGroupTitle;
            LargeImage = new System.Uri("/Control/Resources/Icons/visibility-24.png", System.UriKind.Relative);
            FontIcon = "&#xf14d;";
        }

        private Visibility m_Transparent;
        public Visibility Transparent
        {
            get => m_Transparent;
            set
            {
                // The equality check keeps an unchanged value from being written to the selection
                // as an undo step.
                if (m_Transparent == value)
                    return;

                m_Transparent = value;
                FirePropertyChanged(() => Transparent);
                // The property event is raised before the write, so the UI updates even if the
                // write changes nothing.
                UpdateValue(Peldevio.ApplicationFramework.Controls.Controls.RenderableControl.TransparentProperty.Name, m_Transparent, CommandTextsIde.Transparent);
            }
        }
        
        protected override void UpdateContent()
        {
            // Visible is used when the selection does not supply the property. The field is set
            // directly, so loading writes nothing back and records no undo entry.
            m_Transparent = GetValue(Peldevio.ApplicationFramework.Controls.Controls.RenderableControl.TransparentProperty.Name, Visibility.Visible);
            FirePropertyChanged(() => Transparent);
            base.UpdateContent();
        }
    }
}
