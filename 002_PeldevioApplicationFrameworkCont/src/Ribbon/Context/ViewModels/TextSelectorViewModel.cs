/*
 * Provides the ribbon group that edits a selected control's list of texts. ConfigureTextsCommand
 * is built lazily and calls ShowConfigureTextsDialog. That method takes the primary selection,
 * finds its texts dependency property by reflection through GetTextsProperty, and shows a modal
 * MultiLabelEditorControl for it. The editor is disposed as soon as the dialog returns.
 */
using System.Windows;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Controls.RibbonContent.PropertyPages;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using System;
using System.Reflection;
using System.Windows.Controls;
using Label = Peldevio.ApplicationFramework.Controls.Label;


namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels
{
    public class TextSelectorViewModel : ContextualRibbonGroupViewModel
    {
        #region Constructor
        public TextSelectorViewModel()
        {
            Title = CommandTextsIde.TextSelectorGroupTitle;
            LargeImage = new Uri("pack://application:,,,/Peldevio.ApplicationFramework.Controls.Primitives.Wpf.Image.Ribbon;component/Images/TextElement_32x32.png");
            FontIcon = CSharp.Symbols.Trendium.TrendiumIcon.edit;
        }
        #endregion

        #region const

        private const string TextsPropertyName = "TextsProperty";

        #endregion const

        #region methods

        /// <summary>
        /// Looks up a public field named TextsProperty on the object's runtime type and reads its
        /// value. For the usual static dependency-property field, the instance argument to GetValue
        /// is ignored. The as cast yields null when the field holds something that is not a
        /// DependencyProperty, and the caller checks for that.
        /// </summary>
        public static DependencyProperty GetTextsProperty(DependencyObject dependencyObject)
        {
            return dependencyObject.GetType().GetField(TextsPropertyName).GetValue(dependencyObject) as DependencyProperty;
        }

        #endregion methods

        #region command

        private ICommand configureTextsCommand;
        public ICommand ConfigureTextsCommand
        {
            get
            {
                // The command is created on first access and reused afterwards, so every binding
                // receives the same instance.
                if (configureTextsCommand == null)
                {
                    configureTextsCommand = new LocalDelegateCommand<object>(this, ShowConfigureTextsDialog) { FontIcon = CSharp.Symbols.Trendium.TrendiumIcon.bin_content }; 
                }
                return configureTextsCommand;
            }
        }
        private void ShowConfigureTextsDialog(object sender)
        {
            // Returns silently when nothing is selected or when the selection is not a
            // DependencyObject.
            var selectedControl = PrimarySelection as DependencyObject;
            if (selectedControl == null)
                return;
            var property = GetTextsProperty(selectedControl);
            if (property == null)
                return;
            // The using block disposes the editor once the modal dialog closes. Sender, the
            // command parameter, is passed straight on to ShowDialog.
            using (var editorControl = new MultiLabelEditorControl(selectedControl, property))
            {
                RibbonContentSettingFormManager.ShowDialog(sender, editorControl, DropDownStyle.Modal, System.Windows.Forms.FormStartPosition.Manual);
            }
        }
        #endregion
    }
}
