/*
 * Two settings-dialog editors each return a MultiLabelEditorControl bound to a texts dependency
 * property of the primary selected object, or null when no suitable object is found.
 * MultiLineTextTextsEditor handles only Label and Button, carrying over their MultiLine and
 * WordWrap settings. TextsEditor works on any DependencyObject and asks TextSelectorViewModel
 * which property holds its texts.
 */
using System.Windows.Controls.WpfPropertyGrid;
using System.Windows.Controls.WpfPropertyGrid.Controls;
using System.Windows;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Controls.Utilities;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
	public class MultiLineTextTextsEditor : SettingsDialogEditor
	{
		public MultiLineTextTextsEditor()
		{
			
			this.InlineTemplate = Editors.MultiLineTextTextsEditorKey;
		}

		
		protected override System.Windows.Forms.Control GetHostedControl(PropertyItemValue propertyValue)
		{
			var obj = ObjectSelector.GetPrimaryObject(propertyValue.ParentProperty.UnwrappedComponent);
			// Label is checked before Button; an object that is neither yields null.
			var label = obj as Peldevio.ApplicationFramework.Controls.Label;
			if (label != null)
			{
                return new MultiLabelEditorControl(label, Peldevio.ApplicationFramework.Controls.Label.TextsProperty, label.MultiLine, label.WordWrap);
			}
			var button = obj as Peldevio.ApplicationFramework.Controls.Button;
			if (button != null)
			{
                // For a button, the text value property name is passed too, and WordWrap and
                // MultiLine are set through the initializer instead of the constructor.
                return new MultiLabelEditorControl(button, Peldevio.ApplicationFramework.Controls.Button.TextsProperty, Peldevio.ApplicationFramework.Controls.Button.TextValueProperty.Name) { WordWrap = button.WordWrap, MultiLine = button.MultiLine };
			}

			return null;
		}
    }

    public class TextsEditor : SettingsDialogEditor
    {
        protected override System.Windows.Forms.Control GetHostedControl(PropertyItemValue propertyValue)
        {
            DependencyObject primaryObject = ObjectSelector.GetPrimaryObject(propertyValue.ParentProperty.UnwrappedComponent) as DependencyObject;
            if (primaryObject != null)
            {
                System.Windows.DependencyProperty textsProperty = TextSelectorViewModel.GetTextsProperty(primaryObject);
                // Objects without a texts property get no hosted control.
                if (textsProperty == null)
                {
                    return null;
                }
                return new MultiLabelEditorControl(primaryObject, textsProperty);
            }
            return null;
        }
    }

}
