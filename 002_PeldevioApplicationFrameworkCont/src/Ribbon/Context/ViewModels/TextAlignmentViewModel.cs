/*
 * Drives the ribbon group for text alignment of the selected controls. The constructor sets the
 * group's title and icons and decides once whether a dialog launcher is offered. UpdateContent
 * reads both text alignment values and hands them to the base class's SetAlignment.
 */
using System;
using System.Windows;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Controls.RibbonContent.PropertyPages;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using Button = Peldevio.ApplicationFramework.Controls.Button;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels
{
    public class TextAlignmentViewModel : AlignmentViewModel
    {
        #region const

        private const string TextVerticalAlignmentPropertyName = "TextVerticalAlignment";
        private const string TextHorizontalAlignmentPropertyName = "TextHorizontalAlignment";

        #endregion const

        #region constructors

        public TextAlignmentViewModel()
        {
            Title = CommandTextsIde.TextAlignmentGroupTitle;
            LargeImage = new Uri("pack://application:,,,/Peldevio.ApplicationFramework.Controls.Primitives.Wpf.Image.Ribbon;component/Images/TextAlignment_32x32.png");
            FontIcon = CSharp.Symbols.Trendium.TrendiumIcon.alignment;
            // This runs only here, so the launcher reflects the selection at construction time,
            // and nothing in this class reassigns it when the selection changes later.
            ConfigureDialogCommand();
        }

        #endregion constructors

        #region properties

        public virtual bool IsTextAlignmentEnabled { get; protected set; } = true;

        #endregion properties

        #region methods

        protected override void UpdateContent()
        {
            // Center is the default passed to GetValue for both axes. SetAlignment takes
            // horizontal first, so the two locals are passed in the opposite order to how they are
            // read.
            var verticalAlignment = GetValue(TextVerticalAlignmentPropertyName, VerticalAlignment.Center);
            var horizontalAlignment = GetValue(TextHorizontalAlignmentPropertyName, HorizontalAlignment.Center);
            SetAlignment(horizontalAlignment, verticalAlignment);
        }

        private void ConfigureDialogCommand()
        {
            // The command is set only when every selected object is a framework Button; otherwise
            // DialogLauncherCommand keeps whatever value the base class gave it.
            if (ServiceContainerCF.GetService<IGlobalSelectionService>().IsAllSelectedObjectsOfType<Peldevio.ApplicationFramework.Controls.Button>())
            {
                DialogLauncherCommand = new LocalDelegateCommand(this, ShowPropertyPage<ButtonTextPropertyPage>);
            }
        }
        #endregion methods
    }
}
