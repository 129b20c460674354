namespace Peldevio.ApplicationFramework.Controls.Dialogs.InformationProgress
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading;
    using System.Windows;
    using System.Windows.Interop;
    using System.Windows.Threading;

    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Interfaces.WindowManagement;
    using Core.Api.Service;

    /// <summary>
    /// InformationProgressManager is resonsible for opening/closing of progress window and updating it.
    /// Equal to <see cref="IInformationProgressService" />.
    /// </summary>
    public class InformationProgressManager : IInformationProgressService
    {
        /// <summary>
        /// Syncronizaton object.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Progress tasks list.
        /// </summary>
        private readonly List<IProgressTask> _taskList;

        /// <summary>
        /// Hashset for controlling already visible windows.
        /// </summary>
        private readonly HashSet<IProgressTask> _shownTaskData;

        private EventHandler _progressClosed;
        private EventHandler _progressTaskChanged;
        private InformationProgressWindow _window;
        private ManualResetEvent _windowCreatedResetEvent;
        private bool _supressProgressBar;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="InformationProgressManager" /> class.
        /// </summary>
        public InformationProgressManager()
        {
            _taskList = new List<IProgressTask>();
            _shownTaskData = new HashSet<IProgressTask>();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Executes action defined as task with predefind progress window.
        /// </summary>
        /// <typeparam name="T">Action task parameter type.</typeparam>
        /// <param name="showProgessWindow">if set to <c>True</c> progress window will be opened.</param>
        /// <param name="description">Task description.</param>
        /// <param name="task">Action with defined parameter type.</param>
        /// <param name="parameter">Action parameter.</param>
        public static void ExecuteTask<T>(bool showProgessWindow, string description, Action<T> task, T parameter)
        {
            // Without a window the action runs directly, with no task and no modal handling.
            if (!showProgessWindow)
            {
                task(parameter);
                return;
            }

            // Disposing the returned task ends it; that part is in the unshown task type. The task
            // is never abortable and its owner is the main window when called on the UI thread.
            using (ServiceContainerCF.GetService<IInformationProgressService>().BeginTask(description, false, null, true))
            {
                task(parameter);
            }
        }

        /// <summary>
        /// Executes action defined as task with predefind progress window.
        /// </summary>
        /// <typeparam name="TFirstParameter">Action first task parameter type.</typeparam>
        /// <typeparam name="TSecondParameter">Action second task parameter type.</typeparam>
        /// <param name="showProgessWindow">if set to <c>True</c> progress window will be opened.</param>
        /// <param name="description">Task description.</param>
        /// <param name="task">Action with defined parameter types.</param>
        /// <param name="firstParameter">Action first parameter.</param>
        /// <param name="secondParameter">Action second parameter.</param>
        public static void ExecuteTask<TFirstParameter, TSecondParameter>(bool showProgessWindow, string description, Action<TFirstParameter, TSecondParameter> task, TFirstParameter firstParameter, TSecondParameter secondParameter)
        {
            if (!showProgessWindow)
            {
                task(firstParameter, secondParameter);
                return;
            }

            using (ServiceContainerCF.GetService<IInformationProgressService>().BeginTask(description, false, null, true))
            {
                task(firstParameter, secondParameter);
            }
        }

        /// <summary>
        /// Wait handle for waiting information progress window to be opened.
        /// </summary>
        public ManualResetEvent WindowCreatedWaitHandle
        {
            get
            {
                // Created lazily on first use; the same event is reused for every window after it.
                if (_windowCreatedResetEvent == null)
                {
                    _windowCreatedResetEvent = new ManualResetEvent(false);
                }

                return _windowCreatedResetEvent;
            }
        }

        /// <summary>
        /// Gets the last/current task.
        /// </summary>
        /// <value>The current task.</value>
        protected virtual IProgressTask CurrentTask
        {
            get
            {
                lock (_syncObject)
                {
                    // Index 0 holds the most recently begun task still running.
                    return _taskList.Count == 0 ? null : _taskList[0];
                }
            }
        }

        /// <summary>
        /// Gets the task count.
        /// </summary>
        /// <value>The task count.</value>
        protected virtual int TaskCount
        {
            get { return _taskList.Count; }
        }

        /// <summary>
        /// Changes the progress task.
        /// </summary>
        /// <param name="progressTask">The progress task.</param>
        protected virtual void ChangeProgressTask(IProgressTask progressTask)
        {
            // Blocks the caller until the progress thread has created and shown the window. If the
            // window is never created (for example after CloseWindow reset the event without a new
            // ShowProgressWindow), this wait does not return.
            WindowCreatedWaitHandle.WaitOne();

            OnProgressTaskChanged();
        }

        private static IntPtr GetUiOwnerHandle(FrameworkElement uiOwner)
        {
            // With no explicit owner, the main window is used only when called on the
            // application's UI thread; from any other thread no owner is set.
            if (uiOwner == null && Application.Current != null && Application.Current.Dispatcher.CheckAccess())
            {
                uiOwner = Application.Current.MainWindow;
            }

            // Elements owned by another thread cannot be touched here, so those cases yield
            // IntPtr.Zero (no owner) instead of throwing.
            if (uiOwner == null || !uiOwner.CheckAccess())
            {
                return IntPtr.Zero;
            }

            var window = Window.GetWindow(uiOwner);

            if (window == null || !window.CheckAccess())
            {
                return IntPtr.Zero;
            }

            return new WindowInteropHelper(window).Handle;
        }

        /// <summary>
        /// Shows the progress window.
        /// </summary>
        /// <param name="uiOwner">The UI element whose window becomes the owner.</param>
        /// <param name="setOwner">if set to <c>true</c> the owner window is set.</param>
        protected virtual void ShowProgressWindow(FrameworkElement uiOwner, bool setOwner)
        {
            // Modal handlers are attached once per window, when the first task opens it, and
            // detached in CloseProgressWindow; attaching them for every task would make the
            // handlers fire more than once.
            StartListenModalEvents();

            var ownerHandle = setOwner ? GetUiOwnerHandle(uiOwner) : IntPtr.Zero;
            // The owner handle is resolved here, on the calling thread, because GetUiOwnerHandle
            // only returns a handle when it has access to the owner element. The new thread takes
            // the caller's UI culture so texts are localised the same way, and is a background
            // thread so it never keeps the process alive.
            var thread = new Thread(() => ShowWindow(ownerHandle)) { IsBackground = true, CurrentUICulture = Thread.CurrentThread.CurrentUICulture, Name = "InformationProgressManager" };
            // WPF windows need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Shows the window.
        /// </summary>
        /// <param name="owner">The owner handle.</param>
        protected virtual void ShowWindow(IntPtr owner)
        {
            // The window is created on the dedicated STA thread started by ShowProgressWindow, so
            // its Dispatcher belongs to that thread; every later change to _window must be
            // marshalled through _window.Dispatcher. ShowActivated is false so the progress window
            // does not take focus from the window the user is working in.
            _window = new InformationProgressWindow(this, owner) { ShowActivated = false };

            _window.Show();
            // Set only after Show returns, so callers blocked in ChangeProgressTask wait until the
            // window exists before raising ProgressTaskChanged.
            WindowCreatedWaitHandle.Set();
            // Runs the message loop of the progress thread until CloseWindow calls InvokeShutdown;
            // without it the window would not render or answer input, and the thread would end at
            // once.
            Dispatcher.Run();
        }

        /// <summary>
        /// Closes the progress window.
        /// </summary>
        protected virtual void CloseProgressWindow()
        {
            // Order matters: stop listening first so a modal event cannot change the visibility of
            // a window that is being closed, close the window, then bring the main window forward,
            // and raise ProgressClosed last.
            StopListenModalEvents();
            CloseWindow();
            ActivateMainWindow();
            OnProgressClosed();
        }

        /// <summary>
        /// Closes the window.
        /// </summary>
        protected virtual void CloseWindow()
        {
            if (_window == null)
            {
                return;
            }

            if (!_window.Dispatcher.CheckAccess())
            {
                // Invoke is synchronous, so CloseProgressWindow goes on to ActivateMainWindow and
                // OnProgressClosed only after the window has really closed.
                _window.Dispatcher.Invoke(DispatcherPriority.Background, new ThreadStart(CloseWindow));
                return;
            }

            _window.Close();
            // Reset before shutdown so the next BeginTask that opens a new window waits for that
            // window instead of passing on the old signal.
            WindowCreatedWaitHandle.Reset();

            // Ends Dispatcher.Run on the progress thread, letting that background thread finish.
            _window.Dispatcher.InvokeShutdown();
            _window = null;
        }

        /// <summary>
        /// Gets main window and activates it.
        /// </summary>
        private void ActivateMainWindow()
        {
            IWindowService windowService = ServiceContainerCF.GetServiceSafe<IWindowService>();
            Window mainWindow = windowService != null ? windowService.MainWindow : null;

            if (mainWindow == null)
            {
                return;
            }

            if (!mainWindow.CheckAccess())
            {
                // The main window may only be touched on its own thread; BeginInvoke does not
                // wait, so closing does not block on the UI thread.
                mainWindow.Dispatcher.BeginInvoke(new Action(ActivateMainWindow));
                return;
            }

            // Activates only when the main window is not already on top, to avoid needless focus
            // changes.
            if (!windowService.IsMainWindowOnTop())
            {
                mainWindow.Activate();
            }
        }

        /// <summary>
        /// Begins a task.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="isAbortable">if set to <c>true</c> [is abortable].</param>
        /// <param name="uiOwner">The UI element whose window becomes the owner.</param>
        /// <param name="setOwner">if set to <c>true</c> the owner window is set.</param>
        /// <returns>IProgressTask.</returns>
        protected virtual IProgressTask BeginTask(string name, bool isAbortable, FrameworkElement uiOwner, bool setOwner)
        {
            // While suppressed no task is created and null is returned; a caller's using block
            // accepts a null resource and does nothing on dispose.
            if (SupressProgressBar)
            {
                return null;
            }

            var progressTask = CreateProgressTask(name, isAbortable);

            // A task started while the current one is aborting is aborted at once and never added
            // to the list or given handlers, so it cannot keep the window open.
            if (IsCurrentTaskAborting)
            {
                progressTask.Abort();
            }
            else
            {
                progressTask.Finished += OnTaskFinished;
                progressTask.Aborted += OnTaskAborted;

                lock (_syncObject)
                {
                    // The window is opened only for the first task; nested tasks reuse it. The
                    // check and the insert share one lock so two threads cannot both open a
                    // window.
                    if (_taskList.Count == 0)
                    {
                        ShowProgressWindow(uiOwner, setOwner);
                    }

                    // New tasks go to the front, so index 0 is always the newest task, which
                    // CurrentTask returns.
                    _taskList.Insert(0, progressTask);
                }

                UpdateVisibility(progressTask);
                ChangeProgressTask(progressTask);
            }

            return progressTask;
        }

        /// <summary>
        /// Updates the visibility.
        /// </summary>
        private void UpdateVisibility(IProgressTask task)
        {
            if (_window == null)
            {
                return;
            }

            if (!_window.Dispatcher.CheckAccess())
            {
                _window.Dispatcher.Invoke(DispatcherPriority.Background, new Action<IProgressTask>(UpdateVisibility), task);
                return;
            }

            // Only the task that made a hidden window visible is recorded, so only that task's end
            // hides it again in ReturnToInvisible.
            if (_window.Visibility == Visibility.Visible)
            {
                return;
            }

            ChangeVisibility(Visibility.Visible);
            _shownTaskData.Add(task);
        }

        /// <summary>
        /// Returns back visibility if the last task is finished
        /// </summary>
        /// <param name="task"></param>
        private void ReturnToInvisible(IProgressTask task)
        {
            if (_shownTaskData.Contains(task))
            {
                ChangeVisibility(Visibility.Hidden);
                _shownTaskData.Remove(task);
            }
        }

        /// <summary>
        /// Creates the progress task.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="isAbortable">if set to <c>true</c> [is abortable].</param>
        /// <returns>IProgressTask.</returns>
        private IProgressTask CreateProgressTask(string name, bool isAbortable)
        {
            lock (_syncObject)
            {
                // An abortable task nested inside a task that is not abortable, with no abortable
                // task in the list, is downgraded to not abortable. Example: list [Load (not
                // abortable)], BeginTask("Parse", true) gives a Parse that cannot be aborted; with
                // an abortable task already listed, Parse keeps isAbortable.
                return isAbortable && _taskList.Count > 0 && !_taskList[0].IsAbortable && _taskList.Count(a => a.IsAbortable) == 0 ?
                    new ProgressTask(name, false) : new ProgressTask(name, isAbortable);
            }
        }

        /// <summary>
        /// Ends a task.
        /// </summary>
        /// <param name="name">The name.</param>
        protected void EndTask(string name)
        {
            lock (_syncObject)
            {
                // SingleOrDefault throws when two listed tasks have the same name; a name not in
                // the list is ignored.
                var task = _taskList.SingleOrDefault(a => a.Name == name);

                if (task == null)
                {
                    return;
                }

                task.End();
            }
        }

        /// <summary>
        /// Updates the progress window.
        /// </summary>
        /// <param name="progressTaskToRemove">The progress task to remove.</param>
        private void UpdateProgressWindow(IProgressTask progressTaskToRemove)
        {
            if (progressTaskToRemove == null)
            {
                return;
            }

            // Task removal runs on the progress thread, queued at Background priority so pending
            // rendering work runs first; the task is only removed once that queued call runs.
            if (_window != null && !_window.Dispatcher.CheckAccess())
            {
                _window.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action<IProgressTask>(UpdateProgressWindow), progressTaskToRemove);
                return;
            }

            lock (_syncObject)
            {
                ReturnToInvisible(progressTaskToRemove);

                // Handlers are detached before removal so a removed task cannot call back into the
                // manager.
                progressTaskToRemove.Finished -= OnTaskFinished;
                progressTaskToRemove.Aborted -= OnTaskAborted;

                _taskList.Remove(progressTaskToRemove);

                // When the last task ends the window is closed and ProgressTaskChanged is not
                // raised; otherwise the new front task becomes current.
                if (_taskList.Count == 0)
                {
                    CloseProgressWindow();
                    return;
                }
            }

            // Called outside the lock because it waits on WindowCreatedWaitHandle and raises an
            // event.
            ChangeProgressTask(CurrentTask);
        }

        /// <summary>
        /// Occurs when the progress window was closed.
        /// </summary>
        protected virtual event EventHandler ProgressClosed
        {
            add { _progressClosed += value; }
            remove { _progressClosed -= value; }
        }

        /// <summary>
        /// Occurs when the current progress task is changed.
        /// </summary>
        protected virtual event EventHandler ProgressTaskChanged
        {
            add { _progressTaskChanged += value; }
            remove { _progressTaskChanged -= value; }
        }

        /// <summary>
        /// Called when progress window was closed.
        /// </summary>
        private void OnProgressClosed()
        {
            if (_progressClosed == null)
            {
                return;
            }

            _progressClosed(this, EventArgs.Empty);
        }

        /// <summary>
        /// Called when current progress task was changed.
        /// </summary>
        private void OnProgressTaskChanged()
        {
            if (_progressTaskChanged == null)
            {
                return;
            }

            _progressTaskChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Called when [task finished].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnTaskFinished(object sender, EventArgs e)
        {
            UpdateProgressWindow(sender as IProgressTask);
        }

        /// <summary>
        /// Called when [task aborted].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnTaskAborted(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                ReturnToInvisible(sender as IProgressTask);

                // Aborting one task aborts every listed task. Aborted is detached from each before
                // Abort so the aborts do not re-enter this handler for every other task; Finished
                // stays attached so each task is still removed through UpdateProgressWindow.
                foreach (var progressTask in _taskList)
                {
                    progressTask.Aborted -= OnTaskAborted;
                    progressTask.Abort();
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether [CurrentTask is aborting].
        /// </summary>
        /// <value><c>true</c> if [CurrentTask is aborting]; otherwise, <c>false</c>.</value>
        private bool IsCurrentTaskAborting
        {
            get { return CurrentTask != null && CurrentTask.IsAborting; }
        }

        #region Modal form check

        /// <summary>
        /// Start listening if opened modal dialog overlapp information progress window.
        /// </summary>
        private void StartListenModalEvents()
        {
            var messageBoxServiceWPF = ServiceContainerCF.GetServiceSafe<IMessageBoxServiceIde>();

            RegisterWPFModalEvents();
            RegisterWindowsFormsModalEvents();

            if (messageBoxServiceWPF != null)
            {
                messageBoxServiceWPF.Shown += MessageBoxService_Shown;
                messageBoxServiceWPF.LastDialogClosed += MessageBoxService_LastDialogClosed;
            }
        }

        private void RegisterWPFModalEvents()
        {
            // Any thread modal state in WPF or Windows Forms hides the progress window so it does
            // not cover the dialog, and leaving it shows the window again.
            ComponentDispatcher.EnterThreadModal += MessageBoxService_Shown;
            ComponentDispatcher.LeaveThreadModal += ThreadModal_Left;
        }

        private void RegisterWindowsFormsModalEvents()
        {
            System.Windows.Forms.Application.EnterThreadModal += MessageBoxService_Shown;
            System.Windows.Forms.Application.LeaveThreadModal += ThreadModal_Left;
        }

        /// <summary>
        /// Stop listening if opened modal dialog overlapp information progress window.
        /// </summary>
        private void StopListenModalEvents()
        {
            var messageBoxServiceWPF = ServiceContainerCF.GetServiceSafe<IMessageBoxServiceIde>();

            UnregisterWPFModalEvents();
            UnregisterWindowsFormsModalEvents();

            if (messageBoxServiceWPF != null)
            {
                messageBoxServiceWPF.Shown -= MessageBoxService_Shown;
                messageBoxServiceWPF.LastDialogClosed -= MessageBoxService_LastDialogClosed;
            }
        }

        private void UnregisterWPFModalEvents()
        {
            ComponentDispatcher.EnterThreadModal -= MessageBoxService_Shown;
            ComponentDispatcher.LeaveThreadModal -= ThreadModal_Left;
        }

        private void UnregisterWindowsFormsModalEvents()
        {
            System.Windows.Forms.Application.EnterThreadModal -= MessageBoxService_Shown;
            System.Windows.Forms.Application.LeaveThreadModal -= ThreadModal_Left;
        }

        /// <summary>
        /// Changes the visibility of the information progress window.
        /// </summary>
        /// <param name="visibility">The visibility.</param>
        private void ChangeVisibility(Visibility visibility)
        {
            if (_window == null)
            {
                return;
            }

            if (!_window.Dispatcher.CheckAccess())
            {
                // Visibility is set on the progress thread; Invoke waits so the window is hidden
                // or shown before the caller goes on.
                _window.Dispatcher.Invoke(DispatcherPriority.Background, new Action<Visibility>(ChangeVisibility), visibility);
                return;
            }

            _window.Visibility = visibility;
        }

        /// <summary>
        /// Handles the Shown event of the MessageBoxService control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void MessageBoxService_Shown(object sender, EventArgs e)
        {
            ChangeVisibility(Visibility.Hidden);
        }

        /// <summary>
        /// Handles leaving a thread modal state.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void ThreadModal_Left(object sender, EventArgs e)
        {
            ChangeVisibility(Visibility.Visible);
        }

        /// <summary>
        /// Handles the LastDialogClosed event of the MessageBoxService control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void MessageBoxService_LastDialogClosed(object sender, EventArgs e)
        {
            ChangeVisibility(Visibility.Visible);
        }
        #endregion
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets a value indicating whether to supress the progress bar and all it's events.
        /// </summary>
        protected virtual bool SupressProgressBar { get => _supressProgressBar; set => _supressProgressBar = value; }
        #endregion

        #region IInformationProgressService Members
        /// <summary>
        /// Begins a task.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="isAbortable">if set to <c>true</c> [is abortable].</param>
        /// <param name="uiOwner"></param>
        /// <param name="setOwner"></param>
        /// <returns>IProgressTask.</returns>
        [DebuggerStepThrough]
        IProgressTask IInformationProgressService.BeginTask(string name, bool isAbortable, FrameworkElement uiOwner, bool setOwner)
        {
            return BeginTask(name, isAbortable, uiOwner, setOwner);
        }

        /// <summary>
        /// Ends a task.
        /// </summary>
        /// <param name="name">The name.</param>
        [DebuggerStepThrough]
        void IInformationProgressService.EndTask(string name)
        {
            EndTask(name);
        }

        /// <summary>
        /// Gets the current task.
        /// </summary>
        /// <value>The current task.</value>
        IProgressTask IInformationProgressService.CurrentTask
        {
            [DebuggerStepThrough]
            get { return CurrentTask; }
        }

        /// <summary>
        /// Gets the task count.
        /// </summary>
        /// <value>The task count.</value>
        int IInformationProgressService.TaskCount
        {
            [DebuggerStepThrough]
            get { return TaskCount; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to supress the progress bar and all it's events.
        /// </summary>
        bool IInformationProgressService.SupressProgressBar
        {
            [DebuggerStepThrough]
            get { return SupressProgressBar; }
            [DebuggerStepThrough]
            set { SupressProgressBar = value; }
        }

        /// <summary>
        /// Occurs when the progress window was closed.
        /// </summary>
        event EventHandler IInformationProgressService.ProgressClosed
        {
            [DebuggerStepThrough]
            add { ProgressClosed += value; }
            [DebuggerStepThrough]
            remove { ProgressClosed -= value; }
        }

        /// <summary>
        /// Occurs when the current progress task is changed.
        /// </summary>
        event EventHandler IInformationProgressService.ProgressTaskChanged
        {
            [DebuggerStepThrough]
            add { ProgressTaskChanged += value; }
            [DebuggerStepThrough]
            remove { ProgressTaskChanged -= value; }
        }
        #endregion
    }
}
