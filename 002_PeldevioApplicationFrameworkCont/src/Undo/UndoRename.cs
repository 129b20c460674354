/*
 * Reverses a rename by finding the element under its new name and giving it back its old one. The
 * lookup goes through the designer host from the service provider passed in, not through the
 * active designer. The redo unit swaps the two names, so undoing it renames the element forward
 * again.
 */
using System;
using System.Windows;
using Peldevio.ApplicationFramework.Interfaces;
using Core.Component.Api.Design;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    public class UndoRename : UndoUnit
    {
        /// <summary>
        /// currentName holds the name from before the rename and is exposed as OldName.
        /// </summary>
        readonly string newName, currentName;
        readonly IServiceProvider serviceProvider;

        public UndoRename(string newName, string currentName, string undoDescription, IServiceProvider serviceProvider) : base(undoDescription)
        {
            this.currentName = currentName;
            this.serviceProvider = serviceProvider;
            this.newName = newName;
        }

        public string NewName
        {
            get { return newName; }
        }

        public string OldName
        {
            get { return currentName; }
        }

        public FrameworkElement FrameworkElement
        {
            // Looks up by the old name, so it finds the element only while the rename is undone.
            get { return GetEditedElement(currentName); }
        }

        protected override void DoUndo()
        {
            Rename();
        }

        private void Rename()
        {
            var element = GetEditedElement(newName);
            // If no element has the new name, nothing is renamed.
            if (element == null)
            {
                return;
            }
            element.Name = currentName;
        }

        private FrameworkElement GetEditedElement(string elementName)
        {
            var designerHost = (IPeldevioDesignerHost)serviceProvider.GetService(typeof(IPeldevioDesignerHost));
            var rootDesigner = (IScreenRootDesigner)designerHost.RootDesigner;
            return rootDesigner.FindElementByName(elementName);
        }

        protected override IUndoUnit CreateRedoUnit()
        {
            return new UndoRename(currentName, newName, UndoDescription, serviceProvider);
        }
    }
}
