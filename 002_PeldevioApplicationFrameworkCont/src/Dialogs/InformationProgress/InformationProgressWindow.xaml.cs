/*
 * Shows the progress service's current task through the bindable Task property, raising
 * PropertyChanged for "Task" whenever the service reports a task change. The constructor
 * subscribes to that service and OnClosed unsubscribes again. With a native owner handle the
 * window is centred over the owner and owned by it; with none it stays topmost. While visible it
 * deactivates the main form, and the cancel button aborts the current task if one exists.
 */
using System;
using Peldevio.ApplicationFramework.Common.Graphics;
using Peldevio.ApplicationFramework.Common.Utilities.PropertyChangeHelpers;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.WindowManagement;
using Peldevio.ApplicationFramework.Resources.Texts;
using Core.Api.Service;
using System.Windows;
using System.Windows.Input;
using System.ComponentModel;
using System.Windows.Interop;

namespace Peldevio.ApplicationFramework.Controls.Dialogs.InformationProgress;

/// <summary>
/// Window showing the progress of the current progress task.
/// </summary>
public partial class InformationProgressWindow : INotifyPropertyChanged
{
	#region Fields (3) 

	private const string TASK = "Task";
	private readonly NotifyPropertyChangedHelperCF notifyPropertyChangedHelper;
	private readonly IInformationProgressService informationProgressService;

	#endregion Fields 

	#region Constructors (1) 

	/// <summary>
	/// Initializes a new instance of the <see cref="InformationProgressWindow"/> class.
	/// </summary>
	/// <param name="informationProgressService">The information progress service.</param>
	/// <param name="owner">The owner.</param>
	public InformationProgressWindow(IInformationProgressService informationProgressService, IntPtr owner)
	{
		notifyPropertyChangedHelper = new NotifyPropertyChangedHelperCF(this);
		this.informationProgressService = informationProgressService;
		this.informationProgressService.ProgressTaskChanged += OnProgressTaskChanged;
		
		Topmost = owner == IntPtr.Zero; // Always On Top if there is no owner
		
		if (owner != IntPtr.Zero)
		{
			WindowStartupLocation = WindowStartupLocation.Manual;

			BitmapHelper.RECT outRect = new BitmapHelper.RECT();
			// Fills outRect with the owner's screen rectangle, which the centring below relies on.
			BitmapHelper.GetWindowRect(owner, ref outRect);
			
			// Centres on the owner, e.g. left 100, right 900 and Width 400 give (100+900)/2 - 200
			// = 300.
			Left = (outRect.left + outRect.right) / 2 - (Width / 2);
			Top = (outRect.top + outRect.bottom) / 2 - (Height / 2);
			
			WindowInteropHelper helper = new WindowInteropHelper(this);
			// Makes the native owner handle the WPF owner of this window, since no WPF Window
			// object is available for it.
			helper.Owner = owner;
		}

		InitializeComponent();

		IsVisibleChanged += OnWindowVisibilityChanged;
	}

	#endregion Constructors 

	#region Events (1)

	/// <summary>
	/// Forwards subscriptions to the helper, so the helper's FirePropertyChanged reaches every
	/// binding on this window.
	/// </summary>
	event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
	{
		add { notifyPropertyChangedHelper.PropertyChanged += value; }
		remove { notifyPropertyChangedHelper.PropertyChanged -= value; }
	}

	#endregion Events

	#region Properties (2) 

	/// <summary>
	/// Gets the current progress task
	/// </summary>
	public IProgressTask? Task
	{
		get
		{
			return informationProgressService.CurrentTask;
		}
	}

	private static IWindowService? WindowService
	{
		get
		{
			return ServiceContainerCF.GetServiceSafe<IWindowService>();
		}
	}

	#endregion Properties 

	#region Methods (5) 

	/// <summary>Moves the current window</summary>
	private void OnClientMouseLeftButtonDown(object obj, MouseButtonEventArgs e)
	{
		try
		{
			// DragMove throws InvalidOperationException when the left button is not pressed, and
			// the catch below ignores it.
			DragMove();
		}
		catch (InvalidOperationException)
		{
		}
	}

	/// <summary>Handles the Click event of the CancelButton control.</summary>
	private void OnCancelButtonClick(object obj, RoutedEventArgs e)
	{
		var task = Task;

		// With no current task the click does nothing.
		if (task == null)
		{
			return;
		}

		task.Abort();
	}

	protected override void OnClosed(EventArgs e)
	{
		base.OnClosed(e);
		// Detaching here drops the service's reference to this closed window.
		informationProgressService.ProgressTaskChanged -= OnProgressTaskChanged;
	}

	private void OnWindowVisibilityChanged(object sender, DependencyPropertyChangedEventArgs e)
	{
		// The service is resolved again on each access and may be missing, in which case
		// visibility changes have no effect.
		if (WindowService == null) return;

		if (IsVisible)
		{
			WindowService.DeactivateMainForm(true);
		}
		else
		{
			WindowService.DeactivateMainForm(false);
		}
	}

	/// <summary>Called when the progress task changes</summary>
	private void OnProgressTaskChanged(object? sender, EventArgs e)
	{
		notifyPropertyChangedHelper.FirePropertyChanged("Task");
	}

	#endregion Methods 
}
