/*
 * Ribbon group for a selection of picture controls. It adds a lock-aspect-ratio toggle and a
 * command that opens the multi-picture editor to the reset and stretch settings of
 * PictureBaseViewModel. Changing the toggle writes the value to the selection with an undo
 * description. UpdateContent refreshes the toggle from the selection before the base class
 * refreshes Stretch.
 */
using System;
using System.Windows.Forms;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Controls.Symbol;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Picture
{
    public class MultiPictureViewModel : PictureBaseViewModel
    {
        private ICommand m_ConfigurePicturesCommand;
        private bool m_LockAspectRatio;

        public bool LockAspectRatio
        {
            get { return m_LockAspectRatio; }
            set
            {
                // Skipping an unchanged value keeps a repeated set from sending the property to
                // the selection again.
                if (m_LockAspectRatio == value)
                    return;

                m_LockAspectRatio = value;
                FirePropertyChanged(() => LockAspectRatio);
                UpdateValue(Symbol.Symbol.LockAspectRatioProperty.Name, m_LockAspectRatio, CommandTextsIde.LockAspectRatioTooltipHeader);
            }
        }

        public ICommand ConfigurePicturesCommand
        {
            get
            {
                // The command is created on first read and cached, so every later read returns the
                // same instance.
                if (m_ConfigurePicturesCommand == null)
                {
                    m_ConfigurePicturesCommand = new LocalDelegateCommand<object>(this,
                        parameter =>
                        {
                            OpenMultiPictureControl(parameter);
                        })
                    {
                        SmallImageUri = new Uri("/Control;component/Resources/Icons/multipicture-24.png", UriKind.Relative),
                        LargeImageUri = new Uri("/Control;component/Resources/Icons/multipicture-24.png", UriKind.Relative),
                        Text = CommandTextsIde.ConfigurePictures,
                        ToolTipDescription = CommandTextsIde.ConfigurePicturesTooltip,
                        FontIcon = "&#xf155;"
                    };
                }
                return m_ConfigurePicturesCommand;
            }
        }

        private void OpenMultiPictureControl(object parameter)
        {
            // The editor is disposed as soon as the dialog returns. The command parameter is
            // passed to ShowDialog unchanged.
            using (MultiPictureEditorControl editor = new MultiPictureEditorControl())
            {
                RibbonContentSettingFormManager.ShowDialog(parameter, editor, DropDownStyle.Overlap, FormStartPosition.Manual);
            }
        }

        protected override void UpdateContent()
        {
            // This goes through the setter. If the selection reports true while the field holds
            // false, the setter raises the change and also passes true to UpdateValue.
            LockAspectRatio = (bool)GlobalCommandService.GetProperty(Symbol.Symbol.LockAspectRatioProperty.Name, false);
            base.UpdateContent();
        }
    }
}
