using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using log4net;
using LogManager = log4net.LogManager;
using Peldevio.ApplicationFramework.Interfaces;

using Peldevio.ApplicationFramework.Controls.Layout;
using Core.Component.Api.Design;
using Peldevio.ApplicationFramework.Common;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    /// <summary>
    /// 
    /// </summary>
    /// <seealso cref="Peldevio.ApplicationFramework.Controls.Undo.UndoUnitBase" />
    public class UndoFrameworkElement : UndoUnitBase
    {
        /// <summary>
        /// The logger fo this class
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(UndoFrameworkElement));

        /// <summary>
        /// Initializes a new instance of the <see cref="UndoFrameworkElement"/> class.
        /// </summary>
        /// <param name="undoDescription">The undo description.</param>
        /// <param name="frameworkElement">The framework element.</param>
        /// <param name="serviceProvider">The service provider.</param>
        public UndoFrameworkElement(string undoDescription, FrameworkElement frameworkElement, IPeldevioDesignerHost serviceProvider)
            : this(undoDescription, new List<FrameworkElement>() { frameworkElement }, serviceProvider)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UndoFrameworkElement"/> class.
        /// </summary>
        /// <param name="undoDescription">The undo description.</param>
        /// <param name="frameworkElements">The framework elements.</param>
        /// <param name="serviceProvider">The service provider.</param>
        public UndoFrameworkElement(string undoDescription, IList<FrameworkElement> frameworkElements, IPeldevioDesignerHost serviceProvider) :
            base(undoDescription, serviceProvider)
        {
            // Must be created before Elements is set, because the setter clears and fills this
            // list.
            this.ElementNames = new List<string>();
            // Only names are stored, not references, so later units still find elements that were
            // recreated under the same name by undo or redo.
            this.Elements = frameworkElements;
        }

        /// <summary>
        /// Gets the element.
        /// </summary>
        /// <value>
        /// The element.
        /// </value>
        protected FrameworkElement Element
        {
            get
            {
                // Null when no stored name matches a current element, for example after the
                // element was deleted.
                if (this.Elements.Count() > 0)
                    return this.Elements[0];
                else
                    return null;
            }
        }

        /// <summary>
        /// Gets the names of the elements.
        /// </summary>
        /// <value>
        /// The names of the elements.
        /// </value>
        public List<string> ElementNames
        {
            get;
        }

        /// <summary>
        /// Gets or sets the elements.
        /// </summary>
        /// <value>
        /// The elements.
        /// </value>
        protected IList<FrameworkElement> Elements
        {
            get
            {
                // Each read queries the designer again, so the result can shrink between calls and
                // a new list is returned every time.
                return GetElementsFromNames();
            }
            
            set
            {
                SetElementsNames(value);
            }
        }

        /// <summary>
        /// Sets the element names of Framework elements list .
        /// </summary>
        /// <param name="elements">The framework elements.</param>
        private void SetElementsNames(IList<FrameworkElement> elements)
        {
            // Any earlier names are dropped; a null list leaves the unit with no elements.
            this.ElementNames.Clear();

            if (elements == null)
                return;

            foreach (var element in elements)
            {
                // Duplicate names are stored once: selecting A, B, A stores [A, B].
                if (!this.ElementNames.Contains(element.Name))
                {
                    this.ElementNames.Add(element.Name);
                }
            }
        }
      
        /// <summary>
        /// Gets the elements using the element names.
        /// </summary>
        /// <returns></returns>
        private IList<FrameworkElement> GetElementsFromNames()
        {
            List<FrameworkElement> list = new List<FrameworkElement>();
            // Requires the root designer to be a screen root designer; the cast throws otherwise.
            IScreenRootDesigner screenRootDesigner = (IScreenRootDesigner)this.DesignerHost.RootDesigner;

            foreach (var name in this.ElementNames)
            {
                FrameworkElement element = screenRootDesigner.FindElementByName(name);
                if (element != null)
                {
                    list.Add(element);
                }
            }

            return list;
        }

        /// <summary>
        /// Determines whether this undo unit should be added to the undo stack. The default behavior is to add always, derived classes can override this behavior, i.e.
        /// if this undo unit is dependent to the given undo unit. (e.g. the user performs a move operation on an element followed by an undo operation).
        /// </summary>
        /// <param name="previousUndoUnit">The previous undo unit.</param>
        /// <returns></returns>
        protected override bool ShouldBeAddedToUndoStack(IUndoUnit previousUndoUnit)
        {
            // A repeated step is dropped only if it matches the previous unit's type, resolved
            // element set and description. Any difference keeps it.
            if (this.GetType() != previousUndoUnit.GetType())
            {
                return true;
            }

            // The type check above makes this cast safe for any subclass.
            var otherUnit = (UndoFrameworkElement)previousUndoUnit;
            var otherElements = otherUnit.Elements;
            // Compared as currently resolved elements, so names missing from the screen count on
            // neither side.
            if(otherElements.Count != this.Elements.Count)
            {
                return true;
            }
            else
            {
                // With equal counts, a containment check each way is enough, because resolved
                // lists hold no duplicates.
                foreach (var element in this.Elements)
                {
                    if(!otherElements.Contains(element))
                    {
                        return true;
                    }
                }
            }

            
            if (otherUnit.UndoDescription != this.UndoDescription)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Triggers the undo operation- this method is called by the parent undo unit.
        /// </summary>
        protected override void Undo()
        {
            base.Undo();
            // After undo, the restored elements become the selection.
            this.SetSelectedElements(this.Elements);
        }


    }
}
