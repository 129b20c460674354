using Assertion = Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels.Helpers;
using Peldevio.ApplicationFramework.Controls.Screen;
using Peldevio.ApplicationFramework.Interfaces;
using Core.Api.Service;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    /// <summary>
    /// If this unit is added to the undo manager, then when DoUndo() is called, the passed TemplateScreen will be set as the parent of the screen passed to the constructor (by name), if it can be set.
    /// </summary>
    public sealed class UndoTemplateScreen : UndoUnit
    {
        private readonly string screenName;
        private readonly ITemplateScreen templateScreen;

        public UndoTemplateScreen(string undoDescription, string screenName, ITemplateScreen templateScreen)
            : base(undoDescription)
        {
            // screenName must be non-empty, since it is the key used to find the screen again.
            Assertion.Assert.IsNotNullOrEmpty(screenName, TextIDReservedSymbol.RESERVED_CHARACTER + "ScreenName" + TextIDReservedSymbol.RESERVED_CHARACTER);

            this.templateScreen = templateScreen;
            this.screenName = screenName;
        }

        protected override void DoUndo()
        {
            var templateScreenUpdater = new TemplateScreenUpdater();
            // The parent is assigned only when the updater allows it; otherwise undo does nothing.
            if (templateScreenUpdater.CanSetTemplateScreen(this.screenName, this.templateScreen))
            {
                templateScreenUpdater.SetParentScreen(this.screenName, this.templateScreen);
            }
        }

        protected override IUndoUnit CreateRedoUnit()
        {
            // The redo unit records the screen's current template, taken from its DependentUpon,
            // before this undo changes it.
            var screenDesignerProjectItem = ServiceContainerCF.GetService<IProjectItemFinder>().GetProjectItem(this.screenName) as IScreenDesignerProjectItem;

            if (screenDesignerProjectItem == null)
            {
                // Returning null when the screen cannot be found means no redo unit.
                return null;
            }

            return new UndoTemplateScreen(this.UndoDescription, this.screenName, new TemplateScreen(screenDesignerProjectItem.DependentUpon, RenderModes.Edit));
        }
    }
}
