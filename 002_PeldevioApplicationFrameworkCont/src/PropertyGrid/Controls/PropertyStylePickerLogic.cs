/*
 * Supplies the data and command behind a style picker: it keeps a list of style entries, refills
 * it from the "Styles" property that the global command service reports for the primary object of
 * a selection, and passes a chosen style's name back to the picker it was built with.
 */
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Controls.Utilities;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Controls
{
	public class PropertyStylePickerLogic : LocalViewModel
	{
		private ICommand _styleCommand;
		private IGlobalCommandService _globalCommandService;
        private ObservableCollection<TextItemInfo> _styles;
        private readonly PropertyStylePicker _stylePicker;

		/// <summary>
		/// Resolved from ServiceContainerCF on first read, unless a value was set before that.
		/// </summary>
		private IGlobalCommandService GlobalCommandService
		{
			get
			{
				if (_globalCommandService == null)
				{
					_globalCommandService =
						ServiceContainerCF.GetService<IGlobalCommandService>();
				}

				return _globalCommandService;
			}
			set { _globalCommandService = value; }
		}

        public PropertyStylePickerLogic(PropertyStylePicker propertyStylePicker)
        {
            _stylePicker = propertyStylePicker;
        }

		public ICommand StyleCommand
        {
            get
            {
                if (_styleCommand == null)
                {
	                _styleCommand = new LocalDelegateCommand<TextItemInfo>(this, OnStyleSelected);
                }
                return _styleCommand;
            }
        }

		public ObservableCollection<TextItemInfo> Styles
        {
            get
            {
	            // Created on first read; every later read returns that same collection.
	            var styles = _styles;
	            if (styles == null)
	            {
		            styles = _styles = new ObservableCollection<TextItemInfo>();
	            }

				return styles;
            }
        }

        internal TextItemInfo AddOrSelectCustomPropertyStyle(string name)
        {
            // A null or empty name returns null and leaves Styles unchanged.
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            TextItemInfo styleName = new TextItemInfo(name);

            // Either way the caller gets the newly made instance, not the equal item already in
            // the list.
            if (Styles.Contains(styleName))
            {
                return styleName;
            }

            Styles.Add(styleName);
            return styleName;
        }

        internal void fillStyles(object obj)
        {
			// Cleared first so the list holds only the styles of the current object; new string[0]
			// is the default passed to GetProperty.
			Styles.Clear();
            obj = ObjectSelector.GetPrimaryObject(obj);
            string[] styles = GlobalCommandService.GetProperty(obj, "Styles", new string[0]) as string[];
            foreach (string style in styles)
            {
                Styles.Add(new TextItemInfo(style));
            }
        }

        private void OnStyleSelected(TextItemInfo style)
        {
            // A null selection is ignored; otherwise only the style's Name reaches the picker.
            if(style==null)
                return;

            _stylePicker.SelectedStyle = style.Name;
        }
    }
}
