using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Controls.Properties;
using Peldevio.ApplicationFramework.Resources.Texts;
using System.Windows.Data;
using Peldevio.ApplicationFramework.Controls.Commands;
using ListViewItem = System.Windows.Forms.ListViewItem;
using ImageList = System.Windows.Forms.ImageList;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
    /// <summary>
    /// general dynamics editor.
    /// </summary>
    public partial class GeneralDynamicsEditor : System.Windows.Forms.UserControl, IFinalizeClosing, IUserControl
    {
        #region Fields

        private readonly ImageList imageList;
        private System.Windows.Forms.Control converterEditor;
        private ImageTextComboBox converterComboBox;
        private GeneralDynamicsEditorLogic logic;

        #endregion  // Fields

        #region Constructor

        /// <summary>
        /// constructor
        /// </summary>
        public GeneralDynamicsEditor()
            : base()
        {
            // The designer controls must exist before the image list, header width and property
            // list below are set up, since all of them read or attach to those controls.
            InitializeComponent();
            // 
            // ImageList used in the listview
            // 
            imageList = new System.Windows.Forms.ImageList();
            // Image index 0 is the marker for bound properties; UpdateItemAppearance relies on
            // this being the only image added.
            imageList.Images.Add(Properties.Resources.UnderscoredDynamics);

            this.Text = TextsIde.GeneralDynamicsEditorText;
            propertiesListView.SmallImageList = imageList;
            // The single column is sized from the list view width at construction time, so it does
            // not follow later resizing of the list.
            columnHeader.Width = propertiesListView.Width - bra.hqz(12);
            // Populating here reads the primary selection once; the list is not rebuilt when the
            // selection changes afterwards.
            PopulateProperties();
            // 
            // combobox used to select the type of dynamics supported
            // 
            converterComboBox = new ImageTextComboBox();
            converterComboBox.Height = bra.hrc(24);
            converterComboBox.UnselectedText = TextsIde.SelectConverterText;
            // The handler is attached before the combobox is placed in the host, so every later
            // change of items or selection reaches it, including the automatic selection made in
            // ShowConvertersForProperty.
            converterComboBox.SelectionChanged += new SelectionChangedEventHandler(ConverterComboBox_SelectionChanged);
            elementHost.Child = converterComboBox;
            converterComboBox.ItemStyle = ItemStyles.Both;
        }

        #endregion // Constructor

        #region Overrides

        #region IUserControl

        void IUserControl.Apply()
        {
        }

        bool IUserControl.Valid
        {
            get
            {
                // Delegates to the virtual Valid property so derived editors can change the rule
                // for the explicit interface as well.
                return Valid;
            }
        }

        event EventHandler IUserControl.SelectionDone
        {
            add
            {
            }
            remove
            {
            }
        }

        void IUserControl.Cancel()
        {
        }

        #endregion // IUserControl

        #region IFinalizeClosing

        void IFinalizeClosing.FinalizeClose()
        {
            this.FinalizeClose(System.Windows.Forms.DialogResult.None);
        }

        void IFinalizeClosing.FinalizeClose(System.Windows.Forms.DialogResult dialogResult)
        {
            this.FinalizeClose(dialogResult);
        }

        event EventHandler IFinalizeClosing.SelectionDone
        {
            add
            {
            }
            remove
            {
            }
        }

        #endregion // IFinalizeClosing

        /// <summary>
        /// Finalizes the current converter editor with the given DialogResult and stops listening to the converter combobox.
        /// </summary>
        protected virtual void FinalizeClose(System.Windows.Forms.DialogResult dialogResult)
        {
            FinalizeConverterEditor(dialogResult);
            if (converterComboBox != null)
            {
                // Unsubscribing with a new delegate instance works because delegate removal
                // matches by target and method, not by reference.
                converterComboBox.SelectionChanged -= new SelectionChangedEventHandler(ConverterComboBox_SelectionChanged);
                // After this the combobox reference is null, so Valid and
                // ShowConvertersForProperty must not be reached once the pane has been closed.
                converterComboBox = null;
            }
        }

         /// <summary>
        ///  Cheks the validity of the selected Dynamic
        /// </summary>
        protected virtual bool Valid
        {
            get
            {
                // The pane is valid only when a hosted editor that implements IUserControl reports
                // itself valid and the converter drop-down is closed; an open drop-down counts as
                // an unfinished choice.
                if (converterEditor as IUserControl != null)
                {
                    if ((converterEditor as IUserControl).Valid)
                    {
                        return !converterComboBox.IsDropDownOpen;
                    }
                    else
                    {
                        return false;
                    }
                }

                return !converterComboBox.IsDropDownOpen;
            }
        }

        /// <summary>
        /// Disposes the control
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// determines the current object which is being viewed.
        /// </summary>
        private object SelectedObject
        {
            get
            {
                return CommandFacade.Instance.PrimarySelection;
            }
        }

        /// <summary>
        /// gets the logic implementation - instantiates the logic the first time
        /// it is requested for this pane.
        /// </summary>
        private GeneralDynamicsEditorLogic Logic
        {
            get
            {
                // Created lazily and kept for the lifetime of the pane, so all queries share one
                // logic instance.
                if (logic == null)
                {
                    logic = new GeneralDynamicsEditorLogic();
                }
                return logic;
            }
        }

        /// <summary>
        /// populates the properties list view with the properties of the selected object that can be dynamized.
        /// </summary>
        private void PopulateProperties()
        {
            ListViewItem item = null;
            Binding binding = null;
            propertiesListView.Items.Clear();
            // With no primary selection the list stays empty and nothing further is queried.
            if (SelectedObject == null)
            {
                return;
            }

            foreach (KeyValuePair<string, DependencyProperty> each in Logic.GetGeneralDynamicProperties(SelectedObject))
            {
                item = new ListViewItem(each.Key);
                item.Tag = each.Value;
                // add the item to the list view
                propertiesListView.Items.Add(item);
                // mark the item if the property is bound
                binding = Logic.GetBindingForProperty(SelectedObject, each.Value);

                UpdateItemAppearance(item, binding);
            }

            // Sorting is switched on after all items are added, so the list is ordered by property
            // name regardless of the order the logic returns them in.
            propertiesListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
        }

        /// <summary>
        /// when a property is selected, fills the converter combobox with the converters for the property.
        /// if the property is bound with a converter, that converter is selected.
        /// otherwise the first converter is selected.
        /// </summary>
        private void ShowConvertersForProperty(DependencyProperty property)
        {
            if (property == null)
            {
                return;
            }

            // get the list of converters for this property
            var converters = DynamicsConverterFactory.Instance.GetConverters(property.PropertyType);
            // Replacing the items source can raise SelectionChanged, which rebuilds the converter
            // editor before the intended converter is chosen below.
            converterComboBox.ItemsSource = converters;
            Binding binding = Logic.GetBindingForProperty(SelectedObject, property);
            if (binding == null || binding.Converter == null)
            {
                // An unbound property, or a binding without a converter, falls back to the first
                // converter; an empty list gives a null selection and clears the editor panel.
                converterComboBox.SelectedItem = converters.FirstOrDefault();
            }
            else
            {
                //current converter class
                for (int i = 0; i < converterComboBox.Items.Count; i++)
                {
                    // The loop does not stop at a match, so if several entries share the converter
                    // type the last one wins.
                    if ((converterComboBox.Items[i] as ConverterInfo).ConverterType == binding.Converter.GetType())
                    {
                        converterComboBox.SelectedIndex = i;
                    }
                }
            }
        }

        /// <summary>
        /// when a converter type is selected, creates an instance of that converter's user control.
        /// </summary>
        private void CreateConverterEditor(ConverterInfo converterInfo, DependencyProperty property)
        {
            // generate the GUI for the converter - it may return null if that converter doesnt provide a GUI
            var newEditor = DynamicsConverterFactory.Instance.GetConverterEditor(converterInfo, property);

            // When the converter offers no editor, the previous editor controls stay in the panel.
            if (newEditor == null)
            {
                return;
            }
            converterEditor = newEditor;

            // populate the GUI window with the new usercontrol provided by the converter
            propertiesPanel.SuspendLayout();
            propertiesPanel.Controls.Clear();
            propertiesPanel.Controls.Add(converterEditor);
            propertiesPanel.ResumeLayout();
            // Docking is set after the editor has been added and layout resumed.
            converterEditor.Dock = (System.Windows.Forms.DockStyle)bra.hqz(12);
        }

        /// <summary>
        /// refreshes the display of which items are bold/have a lightening bolt, based on which ones are dynamized.
        /// </summary>
        private void RefreshPropertyItems()
        {
            ListViewItem item = null;
            Binding binding = null;

            foreach (ListViewItem each in propertiesListView.Items)
            {
                item = each;
                // Re-reads every binding so markers reflect changes committed by the editor that
                // was just finalized.
                binding = Logic.GetBindingForProperty(SelectedObject, item.Tag as DependencyProperty);
                UpdateItemAppearance(item, binding);
            }
        }

        /// <summary>
        /// shows the item bold with an image if the property is bound, otherwise regular without an image.
        /// </summary>
        /// <param name="binding"></param>
        private void UpdateItemAppearance(ListViewItem item, Binding binding)
        {
            var font = item.Font;
            System.Drawing.Font dynaFont = null;
            int imageIndex = -1;
            if (binding != null)
            {
                // A new font is built on each call, from whatever font the item currently has.
                dynaFont = new System.Drawing.Font(font, System.Drawing.FontStyle.Bold);
                // Index 0 is the bound-property marker; -1 shows no image.
                imageIndex = 0;
            }
            else
            {
                dynaFont = new System.Drawing.Font(font, System.Drawing.FontStyle.Regular);
                imageIndex = -1;
            }

            item.ImageIndex = imageIndex;
            item.Font = dynaFont;
        }

        /// <summary>
        /// finalizes and disposes the current converter editor, if it supports finalizing.
        /// </summary>
        private void FinalizeConverterEditor(System.Windows.Forms.DialogResult dialogResult)
        {
            IFinalizeClosing finalizeClosing = converterEditor as IFinalizeClosing;
            // Only editors implementing IFinalizeClosing are finalized and disposed; any other
            // editor stays referenced and in the panel.
            if (finalizeClosing != null)
            {
                finalizeClosing.FinalizeClose(dialogResult);
                converterEditor.Dispose();
                converterEditor = null;
            }
        }
        #endregion // Private Methds

        #region Public Properties

        /// <summary>
        /// returns the property whose dynamics are being edited
        /// or null if there is no selected property.
        /// </summary>
        public DependencyProperty SelectedProperty
        {
            get
            {
                // With MultiSelect off there is at most one selected item, so the first is the
                // selection.
                if (propertiesListView.SelectedItems.Count == 0)
                {
                    return null;
                }
                ListViewItem item = propertiesListView.SelectedItems[0];

                if (item == null)
                {
                    return null;
                }
                return item.Tag as DependencyProperty;
            }
            set
            {
                for (int i = 0; i < propertiesListView.Items.Count; i++)
                {
                    // Matches by reference to the stored DependencyProperty; a value not in the
                    // list leaves the selection unchanged.
                    if (propertiesListView.Items[i].Tag == value)
                    {
                        propertiesListView.Items[i].Selected = true;
                        return;
                    }
                }
            }
        }
        #endregion // Public Properties

        #region Event Handlers

        /// <summary>
        /// when a different property is selected, fill in its converters.
        /// </summary>
        private void PropertiesListView_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The current editor is committed with OK before switching properties, so leaving a
            // property keeps its edits.
            FinalizeConverterEditor(System.Windows.Forms.DialogResult.OK);

            // Refreshing after the commit makes the bold marker pick up a binding the editor just
            // created or removed.
            RefreshPropertyItems();
            ShowConvertersForProperty(SelectedProperty);
        }

        /// <summary>
        /// when a new converter is selected, instantiate the appropriate converter user control for it.
        /// </summary>
        private void ConverterComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var prop = SelectedProperty;
            if (prop == null)
            {
                return;
            }
            bool iskeepSelectionProperty = false;
            // The property selection is kept if the converter type changes without a click on OK
            if (this.converterEditor != null)
            {
                var editor = this.converterEditor as DynamicsEditorBase;
                // This cast assumes every hosted editor derives from DynamicsEditorBase. An editor
                // that has unsaved changes, or has no dynamics set yet, marks the selection to be
                // kept.
                if (editor.IsDirty || editor.IsDynamicsSet == false)
                {
                    iskeepSelectionProperty = true;
                }
            }
            // A null selection, such as an empty converter list, removes the editor from the panel
            // instead of creating one.
            var convinfo = converterComboBox.SelectedItem as ConverterInfo;
            // if its not null then instantiate the converter editor, otherwise remove editior from the UI
            if (convinfo != null)
            {
                CreateConverterEditor(convinfo, prop);
            }
            else
            {
                propertiesPanel.Controls.Clear();
            }
            // When the selection is kept, the new editor is flagged dirty so the pending change of
            // converter type is recorded.
            if (iskeepSelectionProperty)
            {
                // record any changes made so far to the selected converter user control
                if (this.converterEditor != null)
                {
                    (this.converterEditor as DynamicsEditorBase).IsDirty = true;
                }
            }
        }

        #endregion // EventHandlers
    }
}
