/*
 * Provides a WPF property-editor control for choosing a symbol picture: from a sorted gallery of
 * thumbnails, from a component library, from a file chosen through the symbol service, or by
 * clearing it. Setting IsOpen to true refills the gallery from the symbol service and raises the
 * property-editing-started event. Every selection path ends in OnProjectSymbolSelectionChanged,
 * which sets SymbolName, runs SelectSymbolCommand if it can execute, raises editing-finished, and
 * closes the submenu and the drop-down. The template must supply a part named "ContextMenu"; its
 * Opened handler can center it on the mouse and its Closed handler raises Closed. The symbol
 * service and the bitmap helper are created on first use and cached.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Controls.WpfPropertyGrid;
using System.Windows.Controls.WpfPropertyGrid.Controls;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Graphics;
using Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model;
using Peldevio.ApplicationFramework.Controls.Ribbon.Data;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Symbol
{
	/// <summary>
	/// Works as an IPropertyEditing editor, so a property grid gets a started/finished event pair
	/// around each open-and-select cycle.
	/// </summary>
	public class SymbolPickerDropDown : Control, IPropertyEditing
	{
		public static readonly DependencyProperty SymbolNameProperty;

		public static readonly DependencyProperty SelectSymbolCommandProperty;

		public static readonly DependencyProperty IsOpenProperty;

		public static readonly DependencyProperty IsSubmenuOpenProperty;

		public static readonly DependencyProperty ItemsSourceProperty;

		public static readonly DependencyProperty PlacementProperty;

		public static readonly DependencyProperty PlacementRectangleProperty;

		public static readonly DependencyProperty PlacementTargetProperty;

		public static readonly DependencyProperty HorizontalOffsetProperty;

		public static readonly DependencyProperty VerticalOffsetProperty;

		public static readonly DependencyProperty IsSupportingComponentLibraryProperty;

		public static readonly DependencyProperty IsSupportingBrowseFileProperty;

		public static readonly DependencyProperty IsSupportingClearSymbolProperty;

		public static readonly DependencyProperty IsSupportingProjectPicturesProperty;

		public static readonly DependencyProperty FileFilterProperty;

		public static readonly DependencyProperty PropertyDescriptorProperty;

		public static readonly RoutedEvent PropertyEditingStartedEvent;

		public static readonly RoutedEvent PropertyEditingFinishedEvent;

		/// <summary>
		/// This same instance is assigned to ItemsSource in the constructor, so Clear and Add in
		/// FillGallery update whatever the template binds to the gallery.
		/// </summary>
		private readonly ObservableCollection<PictureGalleryItem> _symbols = new ObservableCollection<PictureGalleryItem>();

		private ContextMenu _contextMenu;

		private ISymbolServiceIde _symbolService;

		private BitmapHelper _bitmapHelper;

		private string _selectedProjectSymbol;

		/// <summary>
		/// Guards component selection so only the first pick after an opening is handled; it is
		/// reset to false each time IsOpen becomes true.
		/// </summary>
		private bool _isSelectingComponent;

		private ICommand _selectComponentCommand;

		private ICommand _browseSymbolCommand;

		private ICommand _clearSymbolCommand;

		private bool _mouseCenterPlacement;

		private bool _isBrowsingSymbol;

		public event EventHandler Closed;

		static SymbolPickerDropDown()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(SymbolPickerDropDown), new FrameworkPropertyMetadata(typeof(SymbolPickerDropDown)));
			// Shares SymbolBase's SymbolName property, so this control's SymbolName uses that
			// property's existing metadata.
			SymbolNameProperty = SymbolBase.SymbolNameProperty.AddOwner(typeof(SymbolPickerDropDown));
			// Reuses Popup's IsOpen property with a default of false and a change callback that
			// drives gallery filling.
			IsOpenProperty = Popup.IsOpenProperty.AddOwner(typeof(SymbolPickerDropDown), new UIPropertyMetadata(false, OnIsOpenPropertyChanged));
			ItemsSourceProperty = ItemsControl.ItemsSourceProperty.AddOwner(typeof(SymbolPickerDropDown));
			PlacementRectangleProperty = Popup.PlacementRectangleProperty.AddOwner(typeof(SymbolPickerDropDown));
			PlacementTargetProperty = Popup.PlacementTargetProperty.AddOwner(typeof(SymbolPickerDropDown));
			PlacementProperty = Popup.PlacementProperty.AddOwner(typeof(SymbolPickerDropDown));
			HorizontalOffsetProperty = Popup.HorizontalOffsetProperty.AddOwner(typeof(SymbolPickerDropDown));
			VerticalOffsetProperty = Popup.VerticalOffsetProperty.AddOwner(typeof(SymbolPickerDropDown));
			SelectSymbolCommandProperty = DependencyProperty.Register("SelectSymbolCommand", typeof(ICommand), typeof(SymbolPickerDropDown));
			IsSupportingComponentLibraryProperty = DependencyProperty.Register("IsSupportingComponentLibrary", typeof(bool), typeof(SymbolPickerDropDown));
			IsSupportingBrowseFileProperty = DependencyProperty.Register("IsSupportingBrowseFile", typeof(bool), typeof(SymbolPickerDropDown));
			IsSupportingClearSymbolProperty = DependencyProperty.Register("IsSupportingClearSymbol", typeof(bool), typeof(SymbolPickerDropDown));
			IsSubmenuOpenProperty = DependencyProperty.Register("IsSubmenuOpen", typeof(bool), typeof(SymbolPickerDropDown));
			IsSupportingProjectPicturesProperty = DependencyProperty.Register("IsSupportingProjectPictures", typeof(bool), typeof(SymbolPickerDropDown));
			FileFilterProperty = DependencyProperty.Register("FileFilter", typeof(string), typeof(SymbolPickerDropDown), new UIPropertyMetadata(string.Empty));
			// Reuses the PropertyDescriptor property and the two editing events, so they match the
			// property grid's own definitions.
			PropertyDescriptorProperty = DoubleEditor.PropertyDescriptorProperty.AddOwner(typeof(SymbolPickerDropDown));
			PropertyEditingStartedEvent = System.Windows.Controls.WpfPropertyGrid.PropertyGrid.PropertyEditingStartedEvent.AddOwner(typeof(SymbolPickerDropDown));
			PropertyEditingFinishedEvent = System.Windows.Controls.WpfPropertyGrid.PropertyGrid.PropertyEditingFinishedEvent.AddOwner(typeof(SymbolPickerDropDown));
		}

		public SymbolPickerDropDown()
		{
			SelectComponentCommand = new DelegateCommand<IComponentInfo>(SelectComponentFromLibrary);
			BrowseSymbolCommand = new DelegateCommand(BrowseSymbol);
			ClearSymbolCommand = new DelegateCommand(ClearSymbol);
			// If a caller or binding later replaces ItemsSource, FillGallery still fills _symbols,
			// and those items no longer appear in the control.
			ItemsSource = _symbols;
		}

		private ISymbolServiceIde getSymbolService()
		{
			if (_symbolService == null)
			{
				// Looked up once on first use, then the cached reference is returned on every
				// later call.
				_symbolService = ServiceContainerCF.GetServiceSafe<ISymbolServiceIde>();
			}
			return _symbolService;
		}

		private BitmapHelper getBitmapHelper()
		{
			if (_bitmapHelper == null)
			{
				_bitmapHelper = new BitmapHelper();
			}
			return _bitmapHelper;
		}

		public ICommand SelectComponentCommand
		{
			get
			{
				return _selectComponentCommand;
			}
			private set
			{
				_selectComponentCommand = value;
			}
		}

		public ICommand BrowseSymbolCommand
		{
			get
			{
				return _browseSymbolCommand;
			}
			private set
			{
				_browseSymbolCommand = value;
			}
		}

		public ICommand ClearSymbolCommand
		{
			get
			{
				return _clearSymbolCommand;
			}
			private set
			{
				_clearSymbolCommand = value;
			}
		}

		public string SelectedProjectSymbol
		{
			get
			{
				return _selectedProjectSymbol;
			}
			set
			{
				// Only a changed value has any effect. Null is stored but starts no selection,
				// while an empty string does run the selection path, as ClearSymbol does.
				if (!(_selectedProjectSymbol == value))
				{
					_selectedProjectSymbol = value;
					if (_selectedProjectSymbol != null)
					{
						OnProjectSymbolSelectionChanged(_selectedProjectSymbol);
					}
				}
			}
		}

		public string SymbolName
		{
			get
			{
				return (string)GetValue(SymbolNameProperty);
			}
			set
			{
				SetValue(SymbolNameProperty, value);
			}
		}

		public ICommand SelectSymbolCommand
		{
			get
			{
				return (ICommand)GetValue(SelectSymbolCommandProperty);
			}
			set
			{
				SetValue(SelectSymbolCommandProperty, value);
			}
		}

		public bool IsOpen
		{
			get
			{
				return (bool)GetValue(IsOpenProperty);
			}
			set
			{
				SetValue(IsOpenProperty, value);
			}
		}

		public bool IsSubmenuOpen
		{
			get
			{
				return (bool)GetValue(IsSubmenuOpenProperty);
			}
			set
			{
				SetValue(IsSubmenuOpenProperty, value);
			}
		}

		public object ItemsSource
		{
			get
			{
				return GetValue(ItemsSourceProperty);
			}
			set
			{
				SetValue(ItemsSourceProperty, value);
			}
		}

		public Rect PlacementRectangle
		{
			get
			{
				return (Rect)GetValue(PlacementRectangleProperty);
			}
			set
			{
				SetValue(PlacementRectangleProperty, value);
			}
		}

		public UIElement PlacementTarget
		{
			get
			{
				return (UIElement)GetValue(PlacementTargetProperty);
			}
			set
			{
				SetValue(PlacementTargetProperty, value);
			}
		}

		public PlacementMode Placement
		{
			get
			{
				return (PlacementMode)GetValue(PlacementProperty);
			}
			set
			{
				SetValue(PlacementProperty, value);
			}
		}

		public double HorizontalOffset
		{
			get
			{
				return (double)GetValue(HorizontalOffsetProperty);
			}
			set
			{
				SetValue(HorizontalOffsetProperty, value);
			}
		}

		public double VerticalOffset
		{
			get
			{
				return (double)GetValue(VerticalOffsetProperty);
			}
			set
			{
				SetValue(VerticalOffsetProperty, value);
			}
		}

		public bool IsSupportingComponentLibrary
		{
			get
			{
				return (bool)GetValue(IsSupportingComponentLibraryProperty);
			}
			set
			{
				SetValue(IsSupportingComponentLibraryProperty, value);
			}
		}

		public bool IsSupportingBrowseFile
		{
			get
			{
				return (bool)GetValue(IsSupportingBrowseFileProperty);
			}
			set
			{
				SetValue(IsSupportingBrowseFileProperty, value);
			}
		}

		public bool IsSupportingClearSymbol
		{
			get
			{
				return (bool)GetValue(IsSupportingClearSymbolProperty);
			}
			set
			{
				SetValue(IsSupportingClearSymbolProperty, value);
			}
		}

		public bool IsSupportingProjectPictures
		{
			get
			{
				return (bool)GetValue(IsSupportingProjectPicturesProperty);
			}
			set
			{
				SetValue(IsSupportingProjectPicturesProperty, value);
			}
		}

		public string FileFilter
		{
			get
			{
				return (string)GetValue(FileFilterProperty);
			}
			set
			{
				SetValue(FileFilterProperty, value);
			}
		}

		public bool IsMouseCenterPlacement
		{
			get
			{
				return _mouseCenterPlacement;
			}
			set
			{
				_mouseCenterPlacement = value;
			}
		}

		public PropertyDescriptor PropertyDescriptor
		{
			get
			{
				return (PropertyDescriptor)GetValue(PropertyDescriptorProperty);
			}
			set
			{
				SetValue(PropertyDescriptorProperty, value);
			}
		}

		public override void OnApplyTemplate()
		{
			// The cast throws if the part is not a ContextMenu. If the part is missing, the null
			// result fails on the next line.
			_contextMenu = (ContextMenu)GetTemplateChild("ContextMenu");
			_contextMenu.DataContext = this;
			_contextMenu.Closed += ContextMenu_Closed;
			_contextMenu.Opened += ContextMenu_Opened;
			base.OnApplyTemplate();
		}

		private static void OnIsOpenPropertyChanged(DependencyObject dp, DependencyPropertyChangedEventArgs e)
		{
			((SymbolPickerDropDown)dp).OnIsOpenChanged((bool)e.OldValue, (bool)e.NewValue);
		}

		protected virtual void OnIsOpenChanged(bool oldValue, bool newValue)
		{
			// Only opening matters here. Closing is ignored, so setting IsOpen to false inside
			// OnProjectSymbolSelectionChanged neither refills the gallery nor raises another
			// event.
			if (newValue)
			{
				FillGallery();
				OnPropertyEditingStarted();
				// Re-enables component selection for this opening, after any earlier pick set the
				// guard.
				_isSelectingComponent = false;
			}
		}

		private void FillGallery()
		{
			_symbols.Clear();
			ICollection<string> collection = getSymbolService().GetSymbolNameList();
			// The default string comparer sorts names by culture, not by raw code point. For
			// example, "b.png" and "A.png" come out as "A.png", then "b.png".
			using (List<string>.Enumerator enumerator = collection.OrderBy((string x) => x).ToList().GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string current = enumerator.Current;
					ShowSymbol(current);
				}
			}
		}

		private void ShowSymbol(string fullFileName)
		{
			System.Drawing.Image thumbnail = getSymbolService().GetThumbnail(fullFileName);
			// Names without a thumbnail are skipped, so the gallery can hold fewer items than the
			// service listed.
			if (thumbnail == null)
			{
				return;
			}
			PictureGalleryItem item = new PictureGalleryItem(fullFileName, getBitmapHelper().CreateImageSourceFromImage(thumbnail));
			_symbols.Add(item);
		}

		private void SelectComponentFromLibrary(IComponentInfo component)
		{
			if (!_isSelectingComponent)
			{
				_isSelectingComponent = true;
				// The service returns the name to use. If it is null or empty, nothing is selected
				// and the control stays open, but the guard stays set until the next opening.
				string text = getSymbolService().AddSymbol(component.FullFileName);
				if (!string.IsNullOrEmpty(text))
				{
					OnProjectSymbolSelectionChanged(text);
				}
			}
		}

		public bool IsBrowsingSymbol
		{
			get
			{
				return _isBrowsingSymbol;
			}
			private set
			{
				_isBrowsingSymbol = value;
			}
		}

		private void BrowseSymbol()
		{
			// IsBrowsingSymbol is true only while the service call runs. The finally block clears
			// it even when the call throws.
			IsBrowsingSymbol = true;
			string symbolFileUri;
			try
			{
				// With no filter set, the parameterless overload is used. The default FileFilter
				// is string.Empty, so this is the branch taken unless a filter is assigned.
				symbolFileUri = (string.IsNullOrEmpty(FileFilter) ? getSymbolService().SelectNewSymbolFromFile() : getSymbolService().SelectNewSymbolFromFile(FileFilter));
			}
			finally
			{
				IsBrowsingSymbol = false;
			}
			// A null or empty result means the dialog was cancelled, so the picture is left unchanged.
			if (!string.IsNullOrEmpty(symbolFileUri))
			{
				OnProjectSymbolSelectionChanged(symbolFileUri);
			}
		}

		private void ClearSymbol()
		{
			// An empty string is passed through the normal path, so the command and the
			// editing-finished event still run, with an empty symbol name.
			OnProjectSymbolSelectionChanged(string.Empty);
		}

		private void ContextMenu_Opened(object sender, RoutedEventArgs e)
		{
			// Only when IsMouseCenterPlacement is set are the placement values changed; otherwise
			// the existing Placement and offsets stay as they are.
			if (IsMouseCenterPlacement)
			{
				Placement = PlacementMode.Left;
				// The offsets are half the menu's measured size, negated. A menu 200 wide and 100
				// high gives HorizontalOffset -100 and VerticalOffset -50.
				HorizontalOffset = (0.0 - _contextMenu.ActualWidth) / 2.0;
				VerticalOffset = (0.0 - _contextMenu.ActualHeight) / 2.0;
			}
		}

		private void ContextMenu_Closed(object sender, RoutedEventArgs e)
		{
			FireClosed();
		}

		private void OnProjectSymbolSelectionChanged(string newSymbol)
		{
			// SymbolName is set first, so the command and the finished-event handlers already see
			// the new value. The closing steps come last.
			SymbolName = newSymbol;
			// The command is optional. A missing command, or one that refuses the value, still
			// lets SymbolName change and the editor close.
			if (SelectSymbolCommand != null && SelectSymbolCommand.CanExecute(newSymbol))
			{
				SelectSymbolCommand.Execute(newSymbol);
			}
			OnPropertyEditingFinished();
			IsSubmenuOpen = false;
			IsOpen = false;
		}

		protected virtual void FireClosed()
		{
			// Raises Closed only when a handler is attached.
			if (Closed != null)
			{
				Closed(this, EventArgs.Empty);
			}
		}

		private void OnPropertyEditingStarted()
		{
			// PropertyDescriptor is passed as it is and may be null if the host never set it.
			RaiseEvent(new PropertyEditingEventArgs(PropertyEditingStartedEvent, this, PropertyDescriptor));
		}

		private void OnPropertyEditingFinished()
		{
			RaiseEvent(new PropertyEditingEventArgs(PropertyEditingFinishedEvent, this, PropertyDescriptor));
		}

		/// <summary>
		/// Explicit interface members forward to the public property and the private raisers, so
		/// the host and the control share the same descriptor and events.
		/// </summary>
		PropertyDescriptor IPropertyEditing.PropertyDescriptor
		{
			get
			{
				return PropertyDescriptor;
			}
			set
			{
				PropertyDescriptor = value;
			}
		}

		void IPropertyEditing.FirePropertyEditingStarted()
		{
			OnPropertyEditingStarted();
		}

		void IPropertyEditing.FirePropertyEditingFinished()
		{
			OnPropertyEditingFinished();
		}
	}
}
