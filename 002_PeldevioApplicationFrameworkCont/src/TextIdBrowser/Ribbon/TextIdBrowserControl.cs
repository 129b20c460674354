/*
 * Lets a user view and edit the localizable text of a designer target, reading the binding on the
 * target property named by LocalizablePropertyName and writing edits back as undoable changes.
 * Setting Target or LocalizablePropertyName attaches a value-changed handler to that property, so
 * Text follows changes made elsewhere. OnTargetChanged removes the old handler before adding a new
 * one, because a single flag allows only one at a time. Focus entry records the starting text,
 * Escape restores it, and losing focus from the RibbonTextBox commits it to the selected
 * components inside one parent undo unit. Opening the drop-down hands the target to a popup view
 * model that LoadedHandler creates and UnloadedHandler disposes, and its close request reloads the
 * text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Core.Api.Service;
using Core.Api.Utilities;
using Core.Controls.Api.Bindings.DataSources;
using Microsoft.Windows.Controls.Ribbon;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Controls.Bindings;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.Undo;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Bindings;
using Peldevio.ApplicationFramework.Resources.Texts;
using ICommand = System.Windows.Input.ICommand;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using UIElement = System.Windows.UIElement;

namespace Peldevio.ApplicationFramework.Controls.TextIdBrowser.Ribbon
{
	/// <summary>
	/// When Target is a collection of objects, only its first element is read and watched, while a
	/// commit goes to every component the selection service reports as selected.
	/// </summary>
	public class TextIdBrowserControl : Control
	{
		public static readonly DependencyProperty ToolTipDescriptionProperty;
		public static readonly DependencyProperty ToolTipTitleProperty;
		public static readonly DependencyProperty AcceptsReturnProperty;
		public static readonly DependencyProperty HorizontalScrollBarVisibilityProperty;
		public static readonly DependencyProperty VerticalScrollBarVisibilityProperty;
		public static readonly DependencyProperty IsReadOnlyProperty;
		public static readonly DependencyProperty IsDropDownOpenProperty;
		public static readonly DependencyProperty PopupViewModelProperty;
		public static readonly DependencyProperty TextProperty;
		public static readonly DependencyProperty FilterTextProperty;
		public static readonly DependencyProperty TargetProperty;
		public static readonly DependencyProperty LocalizablePropertyNameProperty;
		public static readonly DependencyProperty UndoTextProperty;
		private ICommand _escapeKeyCommand;
		/// <summary>
		/// Its Value is read only in RegisterUndoUnitsAndUpdateTexts, so the selection service is
		/// first needed when a commit walks the selected components.
		/// </summary>
		private readonly ILazy<ISelectionService> _selectionService;
		/// <summary>
		/// Found from the real target by GetUndoService and then cached; AfterUndo is hooked when
		/// it is found and unhooked on unload.
		/// </summary>
		private IScreenUndoService _undoService;
		/// <summary>
		/// Text as it stood when focus came in or after the last undo; Escape restores it, and an
		/// equal Text means there is nothing to commit.
		/// </summary>
		private string _editingBeginValue;
		/// <summary>
		/// Kept so that the same descriptor can remove the value-changed handler later.
		/// </summary>
		private DependencyPropertyDescriptor _propertyDescriptor;
		/// <summary>
		/// True while no value-changed handler is attached; it starts true because nothing is
		/// subscribed before load or a Target or name change.
		/// </summary>
		private bool _isEventHandlerRemoved = true;

		public ICommand EscapeKeyCommand
		{
			get
			{
				return _escapeKeyCommand;
			}
			private set
			{
				_escapeKeyCommand = value;
			}
		}

		/// <summary>
		/// AddOwner reuses the existing identifiers of RibbonTextBox, TextBoxBase and ComboBox
		/// instead of registering new ones. The scroll bar properties get Auto as their default
		/// here, and AcceptsReturn, IsDropDownOpen, Target, FilterText and LocalizablePropertyName
		/// get the change callbacks that drive the control.
		/// </summary>
		static TextIdBrowserControl()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(TextIdBrowserControl),
				new FrameworkPropertyMetadata(typeof(TextIdBrowserControl)));

			UndoTextProperty = DependencyProperty.Register("UndoText", typeof(string), typeof(TextIdBrowserControl));

			TargetProperty = DependencyProperty.Register("Target", typeof(object), typeof(TextIdBrowserControl),
				new UIPropertyMetadata(OnTargetChanged));

			ToolTipTitleProperty = RibbonTextBox.ToolTipTitleProperty.AddOwner(typeof(TextIdBrowserControl));
			ToolTipDescriptionProperty = RibbonTextBox.ToolTipDescriptionProperty.AddOwner(typeof(TextIdBrowserControl));
			AcceptsReturnProperty = TextBoxBase.AcceptsReturnProperty.AddOwner(typeof(TextIdBrowserControl),
				new FrameworkPropertyMetadata(OnAcceptsReturnChanged));
			HorizontalScrollBarVisibilityProperty =
				TextBoxBase.HorizontalScrollBarVisibilityProperty.AddOwner(typeof(TextIdBrowserControl),
					new FrameworkPropertyMetadata(ScrollBarVisibility.Auto));
			VerticalScrollBarVisibilityProperty =
				TextBoxBase.VerticalScrollBarVisibilityProperty.AddOwner(typeof(TextIdBrowserControl),
					new FrameworkPropertyMetadata(ScrollBarVisibility.Auto));
			IsReadOnlyProperty = ComboBox.IsReadOnlyProperty.AddOwner(typeof(TextIdBrowserControl));
			IsDropDownOpenProperty = ComboBox.IsDropDownOpenProperty.AddOwner(typeof(TextIdBrowserControl),
				new UIPropertyMetadata(OnIsDropDownOpenChanged));

			PopupViewModelProperty = DependencyProperty.Register("PopupViewModel",
				typeof(TextIdBrowserPopupViewModel), typeof(TextIdBrowserControl));

			TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TextIdBrowserControl));

			FilterTextProperty = DependencyProperty.Register("FilterText",
				typeof(string), typeof(TextIdBrowserControl), new PropertyMetadata(OnFilterTextChanged));

			LocalizablePropertyNameProperty = DependencyProperty.Register("LocalizablePropertyName", typeof(string),
				typeof(TextIdBrowserControl), new UIPropertyMetadata(OnLocalizablePropertyNameChanged));
		}

		/// <summary>
		/// Resolves the selection service lazily through ServiceContainerCF.
		/// </summary>
		public TextIdBrowserControl() : this(ServiceContainerCF.GetServiceLazy<ISelectionService>())
		{
		}

		/// <summary>
		/// Loaded and Unloaded are hooked because the popup view model and the property
		/// subscription exist only while the control is loaded.
		/// </summary>
		public TextIdBrowserControl(ILazy<ISelectionService> selectionService)
		{
			Assert.IsNotNull(selectionService, @"selectionService was null.");

			Loaded += LoadedHandler;
			Unloaded += UnloadedHandler;
			EscapeKeyCommand = new DelegateCommand(ExecuteEscapeKeyCommand);

			_selectionService = selectionService;
		}

		private static void OnAcceptsReturnChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			((TextIdBrowserControl)obj).OnAcceptsReturnChanged((bool)e.NewValue);
		}

		/// <summary>
		/// When AcceptsReturn is false, Enter is swallowed and only clears focus, which ends the
		/// edit. When it is true, the handler is removed so Enter reaches the text box; removing a
		/// handler that is not attached does nothing.
		/// </summary>
		private void OnAcceptsReturnChanged(bool newValue)
		{
			if (newValue)
			{
				PreviewKeyDown -= OnPreviewKeyDown;
			}
			else
			{
				PreviewKeyDown += OnPreviewKeyDown;
			}
		}

		/// <summary>
		/// Clearing keyboard focus raises the lost-focus path, so Enter commits through
		/// OnLostKeyboardFocus when focus was in the RibbonTextBox.
		/// </summary>
		private void OnPreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter)
			{
				Keyboard.ClearFocus();
				e.Handled = true;
			}
		}

		/// <summary>
		///     ToolTip title.
		/// </summary>
		public string ToolTipTitle
		{
			get
			{
				return (string)GetValue(ToolTipTitleProperty);
			}
			set
			{
				SetValue(ToolTipTitleProperty, value);
			}
		}

		/// <summary>
		///     ToolTip description.
		/// </summary>
		public string ToolTipDescription
		{
			get
			{
				return (string)GetValue(ToolTipDescriptionProperty);
			}
			set
			{
				SetValue(ToolTipDescriptionProperty, value);
			}
		}

		/// <summary>
		///     Gets or sets a value indicating when vertical scrollbar is visible.
		/// </summary>
		public ScrollBarVisibility VerticalScrollBarVisibility
		{
			get
			{
				return (ScrollBarVisibility)GetValue(VerticalScrollBarVisibilityProperty);
			}
			set
			{
				SetValue(VerticalScrollBarVisibilityProperty, value);
			}
		}

		/// <summary>
		///     Gets or sets a value indicating when horizontal scrollbar is visible.
		/// </summary>
		public ScrollBarVisibility HorizontalScrollBarVisibility
		{
			get
			{
				return (ScrollBarVisibility)GetValue(HorizontalScrollBarVisibilityProperty);
			}
			set
			{
				SetValue(HorizontalScrollBarVisibilityProperty, value);
			}
		}

		/// <summary>
		/// 	Gets or sets whether the control accepts Enter key event.
		/// </summary>
		public bool AcceptsReturn
		{
			get
			{
				return (bool)GetValue(AcceptsReturnProperty);
			}
			set
			{
				SetValue(AcceptsReturnProperty, value);
			}
		}

		/// <summary>
		/// 	Gets or sets a value indicating whether the control is read-only.
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				return (bool)GetValue(IsReadOnlyProperty);
			}
			set
			{
				SetValue(IsReadOnlyProperty, value);
			}
		}

		/// <summary>
		/// 	Gets or sets a value indicating if the drop-down menu is currently open.
		/// </summary>
		public bool IsDropDownOpen
		{
			get
			{
				return (bool)GetValue(IsDropDownOpenProperty);
			}
			set
			{
				SetValue(IsDropDownOpenProperty, value);
			}
		}

		/// <summary>
		/// 	Gets or sets the text in the control.
		/// </summary>
		public string Text
		{
			get
			{
				return (string)GetValue(TextProperty);
			}
			set
			{
				SetValue(TextProperty, value);
			}
		}

		public string FilterText
		{
			get
			{
				return (string)GetValue(FilterTextProperty);
			}
			set
			{
				SetValue(FilterTextProperty, value);
			}
		}

		public string LocalizablePropertyName
		{
			get
			{
				return (string)GetValue(LocalizablePropertyNameProperty);
			}
			set
			{
				SetValue(LocalizablePropertyNameProperty, value);
			}
		}

		/// <summary>
		/// When the text is edited, this text is registered to Undo Unit.
		/// </summary>
		public string UndoText
		{
			get
			{
				return (string)GetValue(UndoTextProperty);
			}
			set
			{
				SetValue(UndoTextProperty, value);
			}
		}

		public TextIdBrowserPopupViewModel PopupViewModel
		{
			get
			{
				return (TextIdBrowserPopupViewModel)GetValue(PopupViewModelProperty);
			}
			set
			{
				SetValue(PopupViewModelProperty, value);
			}
		}

		public object Target
		{
			get
			{
				return GetValue(TargetProperty);
			}
			set
			{
				SetValue(TargetProperty, value);
			}
		}

		/// <summary>
		/// Opening prepares the popup. Closing, by any route, reloads Text and IsReadOnly from the
		/// target.
		/// </summary>
		private static void OnIsDropDownOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var control = (TextIdBrowserControl)d;
			if ((bool)e.NewValue)
			{
				control.OnIsDropDownOpened();
			}
			else
			{
				control.UpdateTexts();
			}
		}

		/// <summary>
		/// The old subscription must be removed first, because UpdatePropertyDescriptorEvents
		/// returns early while a handler is still attached. The control is enabled only when the
		/// new target has a TextIdConverter binding on the named property.
		/// </summary>
		private static void OnTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var control = (TextIdBrowserControl)d;
			control.ClosePropertyDescriptorEvents(e.OldValue);
			control.UpdatePropertyDescriptorEvents();
			control.IsEnabled = control.CanUseComponentSelectionEventService;
			control.UpdateTexts();
		}

		private static void OnFilterTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((TextIdBrowserControl)d).OnFilterChanged();
		}

		/// <summary>
		/// Attaches the value-changed handler only if none is attached yet.
		/// </summary>
		private static void OnLocalizablePropertyNameChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			((TextIdBrowserControl)o).UpdatePropertyDescriptorEvents();
		}

		private bool IsDropping
		{
			get
			{
				return IsDropDownOpen;
			}
		}

		/// <summary>
		/// True when the binding source is an ITextIDDesignerResourceItem and the converter is a
		/// TextIdConverter. In that case commits and write-backs are skipped, and UpdateIsReadOnly
		/// keeps the text editable.
		/// </summary>
		private bool CanUseTargetPropertyBinder
		{
			get
			{
				Binding binding = GetBinding(this.GetRealTarget());
				if (binding == null)
				{
					return false;
				}

				if (binding.Source is ITextIDDesignerResourceItem && binding.Converter is TextIdConverter)
				{
					return true;
				}

				return false;
			}
		}

		/// <summary>
		/// For example, a target whose named property is bound with a TextIdConverter gives true,
		/// while an unbound property, a null target or an empty name gives false.
		/// </summary>
		internal bool CanUseComponentSelectionEventService
		{
			get
			{
				return GetRealTarget() != null
				       && !string.IsNullOrEmpty(LocalizablePropertyName)
				       && IsLocalizableProperty();
			}
		}

		/// <summary>
		/// The control starts disabled after initialization; only OnTargetChanged sets IsEnabled
		/// again, from CanUseComponentSelectionEventService.
		/// </summary>
		public override void EndInit()
		{
			base.EndInit();
			IsEnabled = false;
		}

		protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
		{
			base.OnGotKeyboardFocus(e);
			OnGotFocus();
		}

		protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
		{
			base.OnLostKeyboardFocus(e);
			// Only a focus loss whose original source is a RibbonTextBox commits; a focus loss
			// reported from any other element does not.
			if (e.OriginalSource is RibbonTextBox)
			{
				RegisterUndoUnitsAndUpdateTexts();
			}
		}

		private bool IsLocalizableProperty()
		{
			Binding binding = GetBinding(this.GetRealTarget());
			if (binding == null)
			{
				return false;
			}

			if (binding.Converter == null)
			{
				return false;
			}

			return binding.Converter is TextIdConverter;
		}

		/// <summary>
		/// The starting text is recorded only for a usable target, so for any other target
		/// _editingBeginValue keeps its last value.
		/// </summary>
		private void OnGotFocus()
		{
			if (!CanUseComponentSelectionEventService)
			{
				return;
			}

			_editingBeginValue = Text;
		}

		/// <summary>
		/// A collection Target stands for its first element, and First throws on an empty
		/// collection. A string is IEnumerable&lt;char&gt;, not IEnumerable&lt;object&gt;, so it is
		/// taken as a single object.
		/// </summary>
		private object GetRealTarget()
		{
			var list = Target as IEnumerable<object>;
			return list != null ? list.First() : Target;
		}

		private void ExecuteEscapeKeyCommand()
		{
			Text = _editingBeginValue;
		}

		/// <summary>
		/// Returns early in the target-binder case, when Text equals the starting value, or when no
		/// undo service is found. Otherwise each selected component that has a property of that
		/// name gets an undo unit before UpdateTexts writes Text into its resource item. All of
		/// this happens under one parent unit that is closed even if a step throws. Components that
		/// are not ITextItem are cast to FrameworkElement.
		/// </summary>
		public void RegisterUndoUnitsAndUpdateTexts()
		{
			if (CanUseTargetPropertyBinder)
			{
				return;
			}

			if (_editingBeginValue == Text)
			{
				return;
			}

			IScreenUndoService screenUndoService = GetUndoService();
			if (screenUndoService == null)
			{
				return;
			}

			IParentUndoUnit parent = screenUndoService.OpenParentUndo(UndoText);
			try
			{
				foreach (object target in _selectionService.Value.GetSelectedComponents())
				{
					if (PropertyFacade.GetPropertyDescriptor(target, LocalizablePropertyName) == null)
					{
						continue;
					}

					var textItem = target as ITextItem;
					if (textItem != null)
					{
						var action = new UndoTextItem(CommandTextsIde.Text, textItem);
						screenUndoService.RegisterUndoUnit(action);
					}
					else
					{
						screenUndoService.CreatePropertyUndoUnit((FrameworkElement)target,
							LocalizablePropertyName,
							UndoText);
					}
					UpdateTexts(target);
				}
			}
			finally
			{
				parent.Close();
			}
		}

		/// <summary>
		/// After an undo, the current text becomes the new baseline for Escape and for the next
		/// change check.
		/// </summary>
		private void OnUndoServiceAfterUndo(object sender, UndoEventArgs e)
		{
			_editingBeginValue = Text;
		}

		/// <summary>
		/// Once found, the service is cached and returned on every later call, whatever Target is
		/// at that point.
		/// </summary>
		private IScreenUndoService GetUndoService()
		{
			if (_undoService != null)
			{
				return _undoService;
			}

			var dependencyObject = GetRealTarget() as DependencyObject;
			if (dependencyObject == null)
			{
				return null;
			}

			_undoService = dependencyObject.GetServiceSafe<IScreenUndoService>();
			if (_undoService != null)
			{
				_undoService.AfterUndo += OnUndoServiceAfterUndo; 
			}

			return _undoService;
		}

		/// <summary>
		/// Attaches at most one handler. It returns while one is attached, when the target is not a
		/// DependencyObject, when the name is empty, or when no dependency property of that name
		/// exists. The descriptor is taken for the runtime type of the target.
		/// </summary>
		private void UpdatePropertyDescriptorEvents()
		{
			if (!_isEventHandlerRemoved)
			{
				return;
			}

			DependencyObject target = GetRealTarget() as DependencyObject;
			if (target == null || string.IsNullOrEmpty(LocalizablePropertyName))
			{
				return;
			}

			DependencyProperty dependencyProperty = target.GetDependencyProperty(LocalizablePropertyName);
			if (dependencyProperty == null)
			{
				return;
			}
			_propertyDescriptor = DependencyPropertyDescriptor.FromProperty(dependencyProperty, GetRealTarget().GetType());

			_propertyDescriptor.AddValueChanged(GetRealTarget(), SetText);
			_isEventHandlerRemoved = false;
		}

		private void ClosePropertyDescriptorEvents(object oldTarget)
		{
			// There is nothing to remove when no descriptor exists, no old target is given, or the
			// flag says the handler is already gone.
			if (_propertyDescriptor == null || oldTarget == null || _isEventHandlerRemoved)
			{
				return;
			}

			// The handler sits on the first element when the old target was a collection, as in
			// GetRealTarget.
			var oldList = oldTarget as IEnumerable<object>;
			_propertyDescriptor.RemoveValueChanged(oldList != null ? oldList.First() : oldTarget, SetText);
			_propertyDescriptor = null;
			_isEventHandlerRemoved = true;
		}

		/// <summary>
		/// Unhooks AfterUndo so the cached service no longer calls into an unloaded control.
		/// </summary>
		private void CloseUndoService()
		{
			if (_undoService == null)
			{
				return;
			}
			_undoService.AfterUndo -= OnUndoServiceAfterUndo;
		}

		/// <summary>
		/// Runs on every change to the watched property, including undo and changes made by other
		/// editors, and reloads Text from the binding.
		/// </summary>
		private void SetText(object sender, EventArgs e)
		{
			UpdateTexts();
		}

		/// <summary>
		/// The text is read-only only while the drop-down is open, and never in the target-binder
		/// case.
		/// </summary>
		private void UpdateIsReadOnly()
		{
			IsReadOnly = (CanUseTargetPropertyBinder ? false : IsDropDownOpen);
		}

		/// <summary>
		/// This overload writes: it copies Text into the CurrentValue of the given target's
		/// resource item. The parameterless UpdateTexts reads in the other direction.
		/// </summary>
		private void UpdateTexts(object target)
		{
			if (CanUseTargetPropertyBinder)
			{
				return;
			}

			IDesignerResourceItem designerResourceItem = GetDesignerResourceItem(target);
			if (designerResourceItem == null)
			{
				return;
			}

			designerResourceItem.CurrentValue = Text;
		}

		/// <summary>
		/// For example, a binding whose source is an IDesignerResourceItem returns that item's
		/// DisplayText even without a converter. A TextIdConverter binding with another source asks
		/// the design-time binder for the source's DisplayName. Every other case returns an empty
		/// string.
		/// </summary>
		private string GetText()
		{
			Binding binding = GetBinding(GetRealTarget());
			if (binding == null)
			{
				return string.Empty;
			}

			var designerResourceItem = binding.Source as IDesignerResourceItem;
			if (designerResourceItem != null)
			{
				return designerResourceItem.DisplayText;
			}

			if (!(binding.Converter is TextIdConverter))
			{
				return string.Empty;
			}

			IDesignTimePropertyBinder designTimePropertyBinder = DesignTimePropertyBinderFactory.GetPropertyBinder(GetRealTarget());
			if (designTimePropertyBinder == null)
			{
				return string.Empty;
			}
			BindingSourceDescription bindingSourceDescription =
				designTimePropertyBinder.GetBindingSourceDescription(GetRealTarget(), LocalizablePropertyName);
			return bindingSourceDescription.DisplayName;
		}

		/// <summary>
		/// This overload reads: it replaces Text with the target's current display text, then
		/// recomputes IsReadOnly.
		/// </summary>
		private void UpdateTexts()
		{
			Text = GetText();
			UpdateIsReadOnly();
		}

		/// <summary>
		/// Relies on PopupViewModel, which exists only between LoadedHandler and UnloadedHandler
		/// unless it is set from outside.
		/// </summary>
		private void OnFilterChanged()
		{
			PopupViewModel.Filter = FilterText;
		}

		private IDesignerResourceItem GetDesignerResourceItem(object target)
		{
			Binding binding = GetBinding(target);
			if (binding == null)
			{
				return null;
			}

			return binding.Source as IDesignerResourceItem;
		}

		/// <summary>
		/// Returns null when the target is not a DependencyObject, the name is empty, or the target
		/// has no dependency property of that name.
		/// </summary>
		private Binding GetBinding(object target)
		{
			var dependencyObject = target as DependencyObject;
			if (dependencyObject == null || string.IsNullOrEmpty(LocalizablePropertyName))
			{
				return null;
			}

			DependencyProperty dependencyProperty = dependencyObject.GetDependencyProperty(LocalizablePropertyName);
			if (dependencyProperty == null)
			{
				return null;
			}

			return BindingOperations.GetBinding(dependencyObject, dependencyProperty);
		}

		/// <summary>
		/// The FilterText callback fires only when the value actually changes, so
		/// InitializePopupViewModel sets the filter again after SetTarget.
		/// </summary>
		private void OnIsDropDownOpened()
		{
			UpdateIsReadOnly();
			FilterText = string.Empty;
			InitializePopupViewModel();
		}

		/// <summary>
		/// Setting IsDropDownOpen to false also runs UpdateTexts through its callback when the
		/// drop-down was open. IsReadOnly is then set directly from CanUseTargetPropertyBinder.
		/// </summary>
		private void OnIsDropDownClosed()
		{
			UpdateTexts();
			IsDropDownOpen = false;
			IsReadOnly = CanUseTargetPropertyBinder;
		}

		private void InitializePopupViewModel()
		{
			PopupViewModel.SetTarget(GetRealTarget() as DependencyObject, LocalizablePropertyName);
			PopupViewModel.Filter = FilterText;
		}

		/// <summary>
		/// Each load creates a fresh popup view model because Unloaded disposes the old one. The
		/// AcceptsReturn hook is applied here because its property callback runs only when the
		/// value changes from the default.
		/// </summary>
		private void LoadedHandler(object sender, RoutedEventArgs e)
		{
			PopupViewModel = new TextIdBrowserPopupViewModel();
			PopupViewModel.RequestClose += HandleRequestClose;

			OnAcceptsReturnChanged(AcceptsReturn);
			UpdatePropertyDescriptorEvents();
			UpdateTexts();
		}

		private void UnloadedHandler(object sender, RoutedEventArgs e)
		{
			// Removes the handler from the same first element that it was attached to, then
			// releases the undo hook and the popup view model.
			ClosePropertyDescriptorEvents(GetRealTarget());
			CloseUndoService();

			if (PopupViewModel == null)
			{
				return;
			}

			PopupViewModel.RequestClose -= HandleRequestClose;
			PopupViewModel.Dispose();
			PopupViewModel = null;
		}

		/// <summary>
		/// The popup's close request goes through the same closing path as the drop-down.
		/// </summary>
		private void HandleRequestClose(object sender, EventArgs e)
		{
			OnIsDropDownClosed();
		}
	}
}
