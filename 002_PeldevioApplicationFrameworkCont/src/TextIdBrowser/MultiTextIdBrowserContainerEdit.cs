using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Controls.Bindings;
using Peldevio.ApplicationFramework.Controls.Grid;
using Peldevio.ApplicationFramework.Controls.TextItemControl;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.TextIdBrowser
{
    [UserRepositoryItem("RegisterCustomEdit")]
    public class MultiTextIdBrowserContainerEdit : TextIdBrowserContainerEditBase
    {
        public const string CustomPopupEditName = "MultiTextIdBrowser";

        static MultiTextIdBrowserContainerEdit()
        {
            // Runs once per type, before first use, so the editor name is registered before any
            // grid asks for it.
            RegisterCustomEdit();
        }

        public static void RegisterCustomEdit()
        {
            // If the customer edit is placed within a DevExpress "in place" control whenever
            // it is to be displayed the RepositoryItem.CreateViewInfo() method will be called to
            // get an appropriate ViewInfo object. As we pass a type and no instance for the third
            // parameter of EditorClassInfo the infrastructure will try to create an instance of the
            // specified viewInfoType.
            // As the constructor for the ViewInfo class requires a reference to a repository item
            // this constructor would fail if no instantiation of the repository item can be created
            // by creating an instance of the ViewInfo class (e.g. the constructor calls a parameterized
            // constructor with "new XXXViewInfo(new XXXRepositoryItem())")
            // As a result we have to create this constructor for the repository control with no parameter
            // otherwise we won't be able to display this control within a grid.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(MultiTextIdBrowserContainerEdit.CustomPopupEditName,
                typeof(MultiTextIdEdit),
                typeof(MultiTextIdBrowserContainerEdit),
                typeof(DisplayTextEditViewInfo<MultiTextIdBrowserContainerEdit>),
                new ButtonEditPainter(),
                true,
                null,
                typeof(DevExpress.Accessibility.PopupEditAccessible)
            ));
        }

        public DependencyObject Target { get; private set; }

        public DependencyProperty DependencyProperty { get; private set; }

        public override void Assign(RepositoryItem item)
        {
            this.BeginUpdate();

            try
            {
                // Copies base state first; only when the source is the same type are Target,
                // DependencyProperty and GridControl copied too.
                base.Assign(item);

                var source = item as MultiTextIdBrowserContainerEdit;
                if(source == null)
                {
                    return;
                }

                Target = source.Target;
                // These asserts presume the source was set up through Init and given a GridControl
                // before it was cloned.
                Assert.IsNotNull(Target);
                DependencyProperty = source.DependencyProperty;
                Assert.IsNotNull(DependencyProperty);
                GridControl = source.GridControl;
                Assert.IsNotNull(GridControl);
            }
            finally
            {
                this.EndUpdate();
            }
        }

        public override string EditorTypeName
        {
            get
            {
                return MultiTextIdBrowserContainerEdit.CustomPopupEditName;
            }
        }

        /// <summary>
        /// Pre-Conditions: RepositoryControl has to be inplace and inplace.EditValue and Target have to be set
        /// </summary>
        public void Init(DependencyObject target, DependencyProperty dependencyProperty)
        {
            this.Target = target;
            this.DependencyProperty = dependencyProperty;
        }

        protected override object GetBoundItemFromRow(int rowHandle)
        {
            object boundItem = null;
            try
            {
                if ((GridControl.GridView as DevExpress.XtraGrid.Views.Base.ColumnView).IsValidRowHandle(rowHandle))
                {
                    // A row whose Text uses a TextIdConverter binding is answered from its binding
                    // source description, not from the multibinding.
                    var bindingSourceDescription = this.ResolveBindingSourceDescription(rowHandle);
                    if (bindingSourceDescription != null){
                        return bindingSourceDescription;
                    }

                    var multiBind = System.Windows.Data.BindingOperations.GetMultiBinding(Target, DependencyProperty);
                    // Compares with the row handle while the index used is the position in the
                    // BindingSource; an index past the end throws ArgumentOutOfRangeException,
                    // which is caught below.
                    if (multiBind == null || multiBind.Bindings.Count < rowHandle)
                    {
                        return null;
                    }
                    var boundObject = GridControl.GetObject(rowHandle);
                    var position = GetBindingIndex(boundObject);
                    // The item is only the Source of the binding at that position, cast to
                    // IDesignerResourceItem; other sources give null.
                    return ((System.Windows.Data.Binding)multiBind.Bindings[position]).Source as IDesignerResourceItem;
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                return null;
            }

            return boundItem;
        }

        private int GetBindingIndex(object objectInGrid)
        {
            //As DisplayMember to DevExpress has to be set so that it is checked for the command Visibility at last the correct index has to be found inside the Target binding collection
            var ds = GridControl.DataSource as System.Windows.Forms.BindingSource;
            // Position of the grid object in the BindingSource, which is taken to match the order
            // of bindings in Target's multibinding.
            var position = ds.IndexOf(objectInGrid);
            return position;
        }

        protected override void OnQueryPopUp(object sender, CancelEventArgs e)
        {
            int rowHandle = GridControl.GridView.FocusedRowHandle;
            object boundItem = this.GetBoundItemFromRow(rowHandle);
            // An existing resource item uses the base popup; otherwise the popup is pointed at one
            // entry of the multi-text property.
            if (boundItem is IDesignerResourceItem)
            {
                base.OnQueryPopUp(sender, e);
                return;
            }
            string property = this.GetPropertyName(rowHandle);

            ((TextEdit)sender).SelectAll(); // if text is selected a single modification link be sufficient to replace the current content
            m_TextIdBrowserPopupViewModel.Filter = string.Empty; // to avoid accident filtering
            m_TextIdBrowserPopupViewModel.SetTargetAndBoundItem(Target, property, boundItem); // sets all needed information to Popup
        }

        private Core.Controls.Api.Bindings.DataSources.BindingSourceDescription ResolveBindingSourceDescription(int rowHandle)
        {
            var guid = GridControl.GetObject(rowHandle) as DependencyObject;

            // Expects every row object to be a DependencyObject with a "Text" property; a null row
            // would fail here.
            var tc = System.Windows.Data.BindingOperations.GetBinding(guid, guid.GetDependencyProperty("Text"));
            if (tc == null || !(tc.Converter is TextIdConverter))
                return null;

            return DesignTimePropertyBinderFactory.GetPropertyBinder(guid).GetBindingSourceDescription(guid, "Text");
        }

        private string GetPropertyName(int rowHandle)
        {
            
           var prop = StringIntervalHelper.GetMultiTextDecoratedProperty(Target);
           var propName = prop.Name;
           // Names one entry by binding position, e.g. a property "Texts" at position 2 gives "Texts[2]".
           return string.Format("{0}[{1}]", propName, GetBindingIndex(GridControl.GetObject(rowHandle)));
        }
    }
}
