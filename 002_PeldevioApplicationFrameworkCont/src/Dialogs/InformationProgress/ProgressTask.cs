using System;
using System.Diagnostics;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Dialogs.InformationProgress;

/// <summary>
/// Standard implementation of a progress task
/// </summary>
public class ProgressTask : NotifyPropertyChangedCF, IProgressTask, IDisposable
{
	#region Fields (5) 

	private const string MESSAGE = "Message";

	private bool isAborting;
	private bool isAbortable;
	private readonly string name;
	private bool hasEnded;

	#endregion Fields 

	#region Events (2)

	/// <summary>Occurs when finished.</summary>
	public event EventHandler Finished;

	/// <summary>Occurs when aborted.</summary>
	public event EventHandler Aborted;

	#endregion Events

    #region Constructors (2) 

	/// <summary>
	/// Initializes a new instance of the <see cref="ProgressTask"/> class.
	/// </summary>
	/// <param name="name">The name of the task.</param>
	public ProgressTask(string name)
    {
		this.name = name;
		// Tasks are abortable by default; the two-argument constructor overrides this afterwards.
		IsAbortable = true;
		IsAborting = false;
		HasEnded = false;
    }

	/// <summary>
	/// Initializes a new instance of the <see cref="ProgressTask"/> class.
	/// </summary>
	/// <param name="name">The name of the task.</param>
	/// <param name="isAbortable">If set to <c>true</c> [is abortable].</param>
    public ProgressTask(string name, bool isAbortable) : this(name)
    {
        this.IsAbortable = isAbortable;
    }

    #endregion Constructors 

    #region Properties (6) 

	/// <summary>Name of the task</summary>
	protected virtual string Name
	{
		get { return this.name; }
	}

	/// <summary>
	/// Gets the message.
	/// </summary>
	/// <value>The message.</value>
	public virtual string Message
	{
		get
		{
			if (IsAborting)
			{
				// While aborting, the aborting text replaces the task name so the user sees the
				// cancel was accepted.
				return TextsIde.AbortingMessage;
			}
			return this.Name;
		}
	}

	/// <summary>
	/// Is this task abortable?
	/// </summary>
	public bool IsAbortable
	{
		get
		{
			return this.isAbortable;
		}
		set
		{
			this.isAbortable = value;

			// Always raised, even if the value is unchanged, so the bound Cancel button refreshes
			// its enabled state.
			FirePropertyChanged("IsAbortable");
		}
	}

	/// <summary>
	/// Is the task currently aborting?
	/// </summary>
	protected virtual bool IsAborting
	{
		get
		{
			return this.isAborting;
		}
		set
		{
			// Repeated sets to the same value raise no change notification.
			if (this.isAborting == value)
			{
				return;
			}
			this.isAborting = value;

			FirePropertyChanged("IsAborting");
		}
	}
		
	/// <summary>
	/// Has the task already ended?
	/// </summary>
	protected virtual bool HasEnded
	{
		get
		{
			return this.hasEnded;
		}
		private set
		{
			this.hasEnded = value;
		}
	}

    #endregion Properties 

    #region Methods (7) 

	/// <summary>
	/// Ends this task;
	/// </summary>
	protected virtual void End()
	{
		// HasEnded is set before Finished is raised so handlers already see the task as ended; End
		// has no guard and raises Finished on every call.
		HasEnded = true;
		FireFinished();
	}

	/// <summary>
	/// Aborts this task.
	/// </summary>
	protected virtual void Abort()
	{
		// Abort runs at most once per task: later calls, or calls on a non-abortable task, return
		// without raising Aborted.
		if (!IsAbortable ||
			IsAborting)
		{
			return;
		}
		// IsAborting is set before Aborted fires, so Message already returns the aborting text
		// when handlers run.
		IsAborting = true;
		FireAborted();
	}

	/// <summary>
	/// Fires the finished event.
	/// </summary>
	protected virtual void FireFinished()
	{
		if (Finished != null)
		{
			Finished(this, EventArgs.Empty);
		}
	}

	/// <summary>
	/// Fires the aborted event.
	/// </summary>
	protected virtual void FireAborted()
	{
		if (Aborted != null)
		{
			Aborted(this, EventArgs.Empty);
		}
	}

	/// <summary>
	/// Ends the task.
	/// </summary>
	protected virtual void Dispose()
	{
        // Disposing ends the task, so a using block raises Finished when it exits.
        End();
	}
	#endregion Methods

	#region IDisposable Members

	void IDisposable.Dispose()
	{
		Dispose();
	}

	#endregion

	#region IProgressTask Members

	event EventHandler IProgressTask.Finished
	{
		[DebuggerStepThrough]
		add { Finished += value; }
		[DebuggerStepThrough]
		remove { Finished -= value; }
	}

	event EventHandler IProgressTask.Aborted
	{
		[DebuggerStepThrough]
		add { Aborted += value; }
		[DebuggerStepThrough]
		remove { Aborted -= value; }
	}

	string IProgressTask.Name
	{
		[DebuggerStepThrough]
		get { return Name; }
	}

	string IProgressTask.Message
	{
		[DebuggerStepThrough]
		get { return Message; }
	}

	[DebuggerStepThrough]
	void IProgressTask.End()
	{
		End();
	}

	[DebuggerStepThrough]
	void IProgressTask.Abort()
	{
		Abort();
	}

	bool IProgressTask.IsAborting
	{
		[DebuggerStepThrough]
		get { return IsAborting; }
	}

	bool IProgressTask.HasEnded
	{
		[DebuggerStepThrough]
		get { return HasEnded; }
	}

	bool IProgressTask.IsAbortable
	{
		[DebuggerStepThrough]
		get { return IsAbortable; }
	}

	#endregion
}
