/*
 * Wraps the grid and groups each property edit into one parent undo unit of the selected object's
 * undo service. The editing-started event opens a unit named after the property's display name,
 * and editing-finished closes it. If the finished event carries no descriptor and the unit
 * recorded anything, the service's Undo is then called. A commit-changes broker event moves
 * keyboard focus to this control while an edit is open. Dispose detaches the handlers, clears the
 * selection and ends the broker subscription.
 */
using System;
using System.Windows;
using System.Windows.Controls.WpfPropertyGrid;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Events;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid;

public partial class PropertyGridControl : IDisposable
{
	private readonly IDisposable commitChangesEventSubscriptionLifetime;

	/// <summary>
	/// Undo unit of the edit in progress; null when no edit is open, which makes
	/// OnEndPropertyEditing return at once.
	/// </summary>
	private IParentUndoUnit m_ParentUndoUnit;

	private bool m_Disposed;

	/// <summary>
	/// The handlers are kept in fields so Dispose can remove the same delegate instances that were
	/// added.
	/// </summary>
	private readonly RoutedEventHandler m_PropertyStartedEventHandler;

	private readonly RoutedEventHandler m_PropertyCompletedEventHandler;

	public IFavoritePropertiesStore FavoritePropertiesStore
	{
		get
		{
			return m_PropertyGrid.FavoritePropertiesStore;
		}
		set
		{
			m_PropertyGrid.FavoritePropertiesStore = value;
		}
	}

	public ICopyPropertiesService CopyPropertiesService
	{
		get
		{
			return m_PropertyGrid.CopyPropertiesService;
		}
		set
		{
			m_PropertyGrid.CopyPropertiesService = value;
		}
	}

	public object SelectedObject
	{
		get
		{
			return m_PropertyGrid.SelectedObject;
		}
		set
		{
			m_PropertyGrid.SelectedObject = value;
		}
	}

	public object[] SelectedObjects
	{
		get
		{
			return m_PropertyGrid.SelectedObjects;
		}
		set
		{
			m_PropertyGrid.SelectedObjects = value;
		}
	}

	public PropertyGridControl()
	{
		InitializeComponent();
		IEventBrokerService eventBrokerService = ServiceContainerCF.GetService<IEventBrokerService>();
		commitChangesEventSubscriptionLifetime = eventBrokerService.Subscribe<CommitChangesEvent, CommitChangesEventArgs>(OnCanExecuteCommitChanges, null);
		m_PropertyStartedEventHandler = OnBeginPropertyEditing;
		AddHandler(System.Windows.Controls.WpfPropertyGrid.PropertyGrid.PropertyEditingStartedEvent, m_PropertyStartedEventHandler);
		m_PropertyCompletedEventHandler = OnEndPropertyEditing;
		AddHandler(System.Windows.Controls.WpfPropertyGrid.PropertyGrid.PropertyEditingFinishedEvent, m_PropertyCompletedEventHandler);
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}

	protected virtual void Dispose(bool disposing)
	{
		if (m_Disposed)
		{
			return;
		}
		if (disposing)
		{
			if (m_PropertyStartedEventHandler != null)
			{
				RemoveHandler(System.Windows.Controls.WpfPropertyGrid.PropertyGrid.PropertyEditingStartedEvent, m_PropertyStartedEventHandler);
			}
			if (m_PropertyCompletedEventHandler != null)
			{
				RemoveHandler(System.Windows.Controls.WpfPropertyGrid.PropertyGrid.PropertyEditingFinishedEvent, m_PropertyCompletedEventHandler);
			}
			m_PropertyGrid.SelectedObjects = Array.Empty<object>();
			((UIElement)m_PropertyGrid).Refresh();
			commitChangesEventSubscriptionLifetime?.Dispose();
			m_ParentUndoUnit = null;
			base.DataContext = null;
		}
		m_Disposed = true;
	}

	public void OnBeginPropertyEditing(object sender, RoutedEventArgs args)
	{
		IUndoService undoService = GetUndoService(SelectedObject);
		if (undoService == null)
		{
			return;
		}
		// The cast expects the routed args to be PropertyEditingEventArgs; a null descriptor opens
		// no unit and leaves m_ParentUndoUnit as it was.
		PropertyEditingEventArgs propertyEditingEventArgs = (PropertyEditingEventArgs)args;
		if (propertyEditingEventArgs.PropertyDescriptor != null)
		{
			m_ParentUndoUnit = undoService.OpenParentUndo(propertyEditingEventArgs.PropertyDescriptor.DisplayName);
		}
	}

	public void OnEndPropertyEditing(object sender, RoutedEventArgs args)
	{
		if (m_ParentUndoUnit == null)
		{
			return;
		}
		IUndoService undoService = GetUndoService(SelectedObject);
		if (undoService == null)
		{
			return;
		}
		undoService.CloseParentUndo(m_ParentUndoUnit);
		// The unit is closed before this check, so UndoUnitCount counts everything recorded during
		// the edit; a count of 0 skips the Undo call.
		if (((PropertyEditingEventArgs)args).PropertyDescriptor == null && m_ParentUndoUnit.UndoUnitCount > 0)
		{
			undoService.Undo();
		}
		m_ParentUndoUnit = null;
	}

	private void OnCanExecuteCommitChanges(CommitChangesEventArgs commitChangesEventArgs)
	{
		if (m_ParentUndoUnit != null)
		{
			System.Windows.Input.Keyboard.Focus(this);
		}
	}

	public IUndoService GetUndoService(object selectedObject)
	{
		// An ObjectWrapper is unwrapped once. Only a DependencyObject is asked for an undo
		// service, and anything else, including null, yields null.
		if (selectedObject is ObjectWrapper objectWrapper)
		{
			selectedObject = objectWrapper.WrappedObject;
		}
		if (!(selectedObject is DependencyObject obj))
		{
			return null;
		}
		return obj.GetServiceSafe<IUndoService>();
	}
}
