/*
 * Ribbon group for a button's picture alignment. The constructor sets the group's title, icon,
 * large image and a dialog launcher that opens the button image property page. GetPropertyValues
 * reads the selected button's horizontal and vertical image alignment and hands the pair to the
 * inherited SetAlignment.
 */
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using Peldevio.ApplicationFramework.Controls.RibbonContent.PropertyPages;
using System;
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Button
{
    public class ButtonPictureAlignmentViewModel : AlignmentViewModel
    {
        public ButtonPictureAlignmentViewModel()
        {
            this.Title = Peldevio.ApplicationFramework.Resources.Texts.CommandTextsIde.PictureAlignmentGroupTitle;
            // The launcher command is bound to this instance and runs PictureAlignmentPropertyPage
            // when invoked.
            this.DialogLauncherCommand = new LocalDelegateCommand(this, PictureAlignmentPropertyPage);
            this.FontIcon = "\uf0c7";
            this.LargeImage = new Uri("/Core.Controls.Ribbon;component/RibbonImages/CommandImages/Button/Picture_Alignment_32x32.png", UriKind.Relative);
        }

        protected string PictureHorizontalAlignmentPropertyName => Peldevio.ApplicationFramework.Controls.Button.ImageHorizontalAlignmentProperty.Name;

        protected string PictureVerticalAlignmentPropertyName => Peldevio.ApplicationFramework.Controls.Button.ImageVerticalAlignmentProperty.Name;

        protected override void GetPropertyValues()
        {
            // Center is passed as the fallback for each axis, and both values are read before
            // SetAlignment applies them together.
            HorizontalAlignment hAlign = GetValue(this.PictureHorizontalAlignmentPropertyName, HorizontalAlignment.Center);
            VerticalAlignment vAlign = GetValue(this.PictureVerticalAlignmentPropertyName, VerticalAlignment.Center);
            this.SetAlignment(hAlign, vAlign);
        }

        private void PictureAlignmentPropertyPage()
        {
            this.ShowPropertyPage<ButtonImagePropertyPage>();
        }
    }
}
