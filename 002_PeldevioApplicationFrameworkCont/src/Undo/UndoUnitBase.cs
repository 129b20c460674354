/*
 * Base class for undo units: it records a description, the designer host (which also serves as the
 * service provider) and an Environment.TickCount timestamp. Register refreshes that timestamp
 * before handing the unit to the IUndoService found through the host. The explicit IUndoUnit
 * members forward to protected virtuals, which subclasses override for Undo, RegisterRedoInfo,
 * Merge and ShouldBeAddedToUndoStack. By default a unit never merges and is always added to the
 * stack.
 */
using Peldevio.ApplicationFramework.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    public class UndoUnitBase : IUndoUnit
    {
        /// <summary>
        /// Milliseconds since system start, as reported by Environment.TickCount. The value wraps
        /// to negative after about 24.9 days of uptime, so comparisons between units need
        /// differences rather than plain ordering.
        /// </summary>
        private int tickCount;
        private readonly IServiceProvider serviceProvider;
        private Core.Component.Api.Design.IPeldevioDesignerHost designerHost;
        private string _undoDescription;

        public UndoUnitBase(string undoDescription, Core.Component.Api.Design.IPeldevioDesignerHost designerHost)
        {
            this.serviceProvider = designerHost;

            this.UndoDescription = undoDescription;
            this.TickCount = Environment.TickCount;
            this.DesignerHost = designerHost;
        }

        public int TickCount
        {
            get { return this.tickCount; }
            set { this.tickCount = value; }
        }

        protected IServiceProvider ServiceProvider
        {
            get
            {
                return this.serviceProvider;
            }
        }


        protected Core.Component.Api.Design.IPeldevioDesignerHost DesignerHost
        {
            get
            {
                return this.designerHost;
            }

            private set
            {
                this.designerHost = value;
            }
        }

        protected virtual string UndoDescription
        {
            get
            {
                return this._undoDescription;
            }
            set
            {
                this._undoDescription = value;
            }
        }

        protected virtual bool Merge(IUndoUnit previousUndoUnit)
        {
            return false;
        }

        protected virtual bool ShouldBeAddedToUndoStack(IUndoUnit previousUndoUnit)
        {
            return true;
        }

        public virtual void Register()
        {
            // The timestamp is reset so it reflects registration time rather than construction
            // time. Without a provider or an undo service, the unit is silently not registered.
            this.TickCount = Environment.TickCount;

            if (this.ServiceProvider == null)
                return;

            if (this.UndoService == null)
                return;

            this.UndoService.RegisterUndoUnit(this);
        }

        protected virtual void SetSelectedElements(IList<FrameworkElement> frameworkElements)
        {
            ISelectionService selectionService = serviceProvider.GetService(typeof(ISelectionService)) as ISelectionService;

            if (selectionService != null)
            {
                // The cast needs the list to also implement the non-generic ICollection, as
                // List<T> and arrays do; otherwise it throws InvalidCastException.
                selectionService.SetSelectedComponents((ICollection)frameworkElements);
            }
        }

        /// <summary>
        /// The service is looked up on every access rather than cached, so Register queries the
        /// provider twice.
        /// </summary>
        protected IUndoService UndoService { get { return serviceProvider.GetService(typeof(IUndoService)) as IUndoService; } }

        protected virtual void Undo()
        {
        }

        protected virtual void RegisterRedoInfo()
        {
        }

        void IUndoUnit.Undo()
        {
            // Redo information is captured before Undo runs, so the subclass can still read the
            // state that the undo is about to revert.
            RegisterRedoInfo();
            Undo();
        }

        string IUndoUnit.UndoDescription { get { return UndoDescription; } set { UndoDescription = value; } }

        bool IUndoUnit.Merge(IUndoUnit a) { return Merge(a); }
        bool IUndoUnit.ShouldBeAddedToUndoStack(IUndoUnit a) { return ShouldBeAddedToUndoStack(a); }
    }
}
