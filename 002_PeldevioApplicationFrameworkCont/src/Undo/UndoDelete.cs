using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Markup;
using log4net;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Common.Xaml.Serializer;
using Core.Component.Api.Design;
using System.Linq;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    /// <summary>
    /// 
    /// </summary>
    /// <seealso cref="Peldevio.ApplicationFramework.Controls.Undo.UndoUnitBase" />
    public class UndoDelete : UndoUnitBase
    {
        /// <summary>
        /// The logger fo this class
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(UndoDelete));

        /// <summary>
        /// The deleted elements are kept only as serialized markup, because the live objects are
        /// gone from the screen after the delete.
        /// </summary>
        private string serialized;

        /// <summary>
        /// Initializes a new instance of the <see cref="UndoDelete"/> class.
        /// </summary>
        /// <param name="frameworkElement">The framework element.</param>
        /// <param name="designerHost">The designer host.</param>
        public UndoDelete(FrameworkElement frameworkElement, IPeldevioDesignerHost designerHost)
            : this(Translation.UndoDelete, new List<FrameworkElement>() { frameworkElement }, designerHost)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UndoDelete"/> class.
        /// </summary>
        /// <param name="description">The description.</param>
        /// <param name="frameworkElements">The framework elements.</param>
        /// <param name="designerHost">The designer host.</param>
        public UndoDelete(string description, IList<FrameworkElement> frameworkElements, IPeldevioDesignerHost designerHost)
            : base(description, designerHost)
        {
            // Serializes now, while the elements still exist; creating the unit after the delete
            // would capture nothing usable.
            Initialize(frameworkElements);
        }

        /// <summary>
        /// Undoes this instance.
        /// </summary>
        protected override void Undo()
        {
            // The base undo runs before the elements are added back, so its steps see the screen
            // without them.
            base.Undo();

            // Get the serialized elements from the serializer,
            IList<FrameworkElement> list = GetDeserializedElements();

            // Add the elements back to the view.
            var view = DesignerHost.GetService<IScreenDesignerView>();
            // If deserialization failed, list is null here, and the add and select get null.
            view.AddElements(list);

            // Select the new elements
            view.RootDesigner.Select(list, System.ComponentModel.Design.SelectionTypes.Replace);
        }

        /// <summary>
        /// Registers the redo information.
        /// </summary>
        protected override void RegisterRedoInfo()
        {
        }

        /// <summary>
        /// Initializes the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        private void Initialize(IList<FrameworkElement> list)
        {
            // The user can delete multiple elements, so collect all selected elements.
            IXamlSerializer serializer = new XamlSerializer(ServiceProvider);
            // The whole selection goes into one markup string, so undo restores all the deleted
            // elements together.
            this.serialized = serializer.Serialize(list.ToList());
        }

        /// <summary>
        /// Gets the deserialized elements.
        /// </summary>
        /// <returns></returns>
        private IList<FrameworkElement> GetDeserializedElements()
        {
            // A parse failure is logged and turned into a null result instead of throwing out of
            // undo.
            try
            {
                // Get the serialized elements from the serializer,
                IXamlSerializer serializer = new XamlSerializer(ServiceProvider);
                return serializer.Deserialize(this.serialized);
            }
            catch (XamlParseException ex)
            {
                // Only XamlParseException is caught; any other serializer exception still reaches
                // the caller.
                logger.Error("Could not deserialize Elements, maybe it contains some unsupported DependencyObject Value!", ex);
            }

            return null;
        }
    }
}
