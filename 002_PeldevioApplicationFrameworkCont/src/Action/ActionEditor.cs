using System;
using System.Windows.Controls;
using Core.Api.Actions.Interfaces;
using Core.Controls.Api.Actions.Interfaces;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Action
{
    /// <summary>
    /// Represents Base class for ActionEditors.
    /// </summary>
    public abstract class ActionEditor : IActionEditor, IDisposable
    {
        /// <summary>
        /// Defines the Height of a single Row.
        /// </summary>
        protected const int SingleRowHeight = 18;

        /// <summary>
        /// Defines the Height of a double Row.
        /// </summary>
        protected const int DoubleRowHeight = 40;

        /// <summary>
        /// Defines the Height of a triple Row.
        /// </summary>
        protected const int TripleRowHeight = 62;

        #region Fields

        /// <summary>
        /// Field for ActionName
        /// </summary>
        protected string m_ActionName;

        /// <summary>
        /// Field for Action.
        /// </summary>
        IAction action;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the name of the action.
        /// </summary>
        /// <value>
        /// The name of the action.
        /// </value>
        protected virtual string ActionName
        {
            get { return this.m_ActionName; }
            set { this.m_ActionName = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has an action or not.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has an Action.
        /// otherwise, <c>false</c>.
        /// </value>
        protected virtual bool HasAction
        {
            get
            {
                // Reads the field rather than Action, so checking never triggers lazy creation.
                return (this.action != null);
            }
        }

        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>
        /// The action.
        /// </value>
        protected virtual IAction Action
        {
            get
            {
                // The first read creates an action from ActionName through the service. If
                // CreateAction returns null, the next read tries again.
                if (this.action == null)
                {
                    IActionService service = ServiceContainerCF.GetService<IActionService>();
                    this.action = service.CreateAction(this.ActionName);
                }
                return this.action;
            }
            // Assigning null makes the next read create a fresh action from ActionName.
            set { this.action = value; }
        }

        /// <summary>
        /// Gets the control for this ActionEditor.
        /// </summary>
        /// <value>
        /// The control for this ActionEditor.
        /// </value>
		public virtual object Control {
            // The base editor has no control. Derived editors override this to supply what
            // ActionControl places in its container.
            get { return null; }
		}

        /// <summary>
        /// Gets the Height of the <see cref="ActionEditor"/> in pixels.
        /// </summary>
        /// <value>The height of the <see cref="ActionEditor"/> in pixels.</value>
        /// <remarks>
        /// Used to dynamically Layout an ActionControl,
        /// e.g. for changing the Height of the containing WinForms UserControl.
        /// </remarks>
        protected virtual int Height {
			// One row plus 2 × 8, giving 34.
			get { return ActionEditor.SingleRowHeight + 2 * 8; }
		}

        #region Action Properties

		protected string ActionObjectName
		{
			// Reading this goes through Action, so it may create an action. It throws
			// NullReferenceException when ActionMethodInfo is null.
			get { return this.Action.ActionMethodInfo.ObjectName; }
		}

		protected string ActionObjectPath
		{
			get { return this.Action.ActionMethodInfo.ObjectPath; }
		}

		#endregion

        #endregion
        
        #region Methods

        /// <summary>
        /// Disposes the ActionEditor.
        /// </summary>
        /// <remarks>
        /// This method is called by <see cref="IDisposable.Dispose"/> from the
        /// <see cref="Peldevio.ApplicationFramework.Controls.Action.ActionControl"/>.
        /// Implement or override this method in a sibling class to add additional
        /// cleanup code.
        /// </remarks>
        protected virtual void Dispose()
        { }

        #endregion

        #region IActionEditor Members

        /// <summary>
        /// Gets or sets the name of the action.
        /// </summary>
        /// <value>
        /// The name of the action.
        /// </value>
        string IActionEditor.ActionName
        {
            get
            {
                // Interface members forward to the virtual members, so derived overrides also
                // apply to callers that use IActionEditor.
                return this.ActionName;
            }
            set
            {
                this.ActionName = value;
            }
        }

        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>
        /// The action.
        /// </value>
        IAction IActionEditor.Action
        {
            get
            {
                return this.Action;
            }
            set
            {
                // ActionControl assigns the action through this setter inside a
                // SuppressActionChangedScope.
                this.Action = value;
            }
        }

        /// <summary>
        /// Gets the control for this ActionEditor.
        /// </summary>
        /// <value>
        /// The control for this ActionEditor.
        /// </value>
        object IActionEditor.Control {
			get { return Control; }
		}

        /// <summary>
        /// Gets the Height of the <see cref="ActionEditor"/> in pixels.
        /// </summary>
        /// <value>The height of the <see cref="ActionEditor"/> in pixels.</value>
        /// <remarks>
        /// Used to dynamically Layout an ActionControl,
        /// e.g. for changing the Height of the containing WinForms UserControl.
        /// </remarks>
        int IActionEditor.Height {
			get { return Height; }
		}

		#endregion

		#region IDisposable Members

        /// <summary>
        /// Disposes this ActionEditor.
        /// Called by the <see cref="Peldevio.ApplicationFramework.Controls.Action.ActionControl"/>.
        /// </summary>
        /// <seealso cref="ActionEditor.Dispose()"/>
		void IDisposable.Dispose() {
			// Forwards to the protected virtual Dispose so derived editors add cleanup by
			// overriding it. There is no guard against a second call.
			Dispose();
		}

		#endregion
	}
}
