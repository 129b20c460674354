/*
 * Relays BindingAddedEvent notifications from the event broker through its own BindingAdded event.
 * The broker subscription is disposed when the global selection starts changing and is renewed
 * once the change completes, so bindings added during a selection change are not relayed.
 * Construction hooks the selection events and subscribes at once. Dispose unhooks them and
 * disposes the current subscription.
 */
using System;
using System.ComponentModel.Design;
using System.Linq;
using Core.Api.Service;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Events;

namespace Peldevio.ApplicationFramework.Controls.Bindings
{
	/// <summary>
	///     Allows to observe siganals about the addition of bindings.
	/// </summary>
	public sealed class BindingAddedEventObserver: IDisposable
	{
		private readonly ILazy<IEventBrokerService> _eventBrokerService;
		private readonly IGlobalSelectionService _globalSelectionService;
		/// <summary>
		/// Replaced on each Subscribe; Unsubscribe and Dispose dispose it without clearing the
		/// field.
		/// </summary>
		private IDisposable _subscription;
		
		#region constructors
		
		/// <summary>
		/// Resolves the selection service directly and the broker lazily from ServiceContainerCF.
		/// </summary>
		public BindingAddedEventObserver(): this(ServiceContainerCF.GetServiceSafe<IGlobalSelectionService>(), ServiceContainerCF.GetServiceLazy<IEventBrokerService>())
		{
		}
		
		public BindingAddedEventObserver(IGlobalSelectionService globalSelectionService, ILazy<IEventBrokerService> eventBrokerService)
		{
			_eventBrokerService = eventBrokerService;
			_globalSelectionService = globalSelectionService;
			_globalSelectionService.SelectionChanging += OnGlobalSelectionChanging;
			_globalSelectionService.SelectionChanged += OnGlobalSelectionChanged;
			// Subscribe reads the lazy broker's Value, so the broker is resolved during
			// construction.
			Subscribe();
		}
		
		#endregion
		
		#region events

		/// <summary>
		///     Fires when a binding is added.
		/// </summary>
		public event EventHandler<BindingEventArgs> BindingAdded;
		
		#endregion

		private void OnBindingAdded(BindingEventArgs arg)
		{
			BindingAdded.Fire(this, arg);
		}

		private void OnGlobalSelectionChanging(object sender, EventArgs e)
		{
			Unsubscribe();
		}

		private void OnGlobalSelectionChanged(object sender, EventArgs e)
		{
			Subscribe();
		}

		/// <summary>
		///     Subscribes to the add event.
		/// </summary>
		private void Subscribe()
		{
			// This overwrites the previous reference without disposing it, which relies on
			// OnGlobalSelectionChanging having disposed it first.
			_subscription = _eventBrokerService.Value.Subscribe<BindingAddedEvent, BindingEventArgs>(OnBindingAdded, null);
		}

		/// <summary>
		///     Unsubscribes from the add event.
		/// </summary>
		private void Unsubscribe()
		{
			IDisposable disposable = _subscription;
			if (disposable == null)
				return;
			disposable.Dispose();
		}


		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		void Dispose(bool disposing)
		{
			if (!disposing)
				return;

			// The selection handlers are removed before the subscription is disposed, so a later
			// SelectionChanged can no longer resubscribe.
			_globalSelectionService.SelectionChanging -= OnGlobalSelectionChanging;
			_globalSelectionService.SelectionChanged -= OnGlobalSelectionChanged;

			IDisposable disposable = _subscription;
			if (disposable == null)
				return;
			disposable.Dispose();
		}
	}
}
