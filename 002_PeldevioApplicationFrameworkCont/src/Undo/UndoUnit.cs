/*
 * Base for undo units. The explicit IUndoUnit members forward to protected virtual or abstract
 * members that subclasses override.
 */
using Core.Api.Service;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
	public abstract class UndoUnit : IUndoUnit
	{
		protected UndoUnit(string undoDescription)
		{
			UndoDescription = undoDescription;
		}

		protected abstract IUndoUnit CreateRedoUnit();
		protected abstract void DoUndo();

		protected virtual string UndoDescription { get; set; }

		void IUndoUnit.Undo()
		{
			// The redo unit is created before DoUndo so that it snapshots the state about to be
			// replaced. Reversing these two calls would make redo restore the state the undo just
			// produced.
			RegisterRedoUnit();
			DoUndo();
		}

		private void RegisterRedoUnit()
		{
			var undoService = ServiceContainerCF.GetServiceSafe<IUndoManager>() as IUndoService;
			// If there is no undo service, or it is not an IUndoService, undo still runs but
			// nothing can be redone.
			if (undoService == null)
			{
				return;
			}

			var redoUnit = CreateRedoUnit();
			if (redoUnit == null)
			{
				return;
			}

			undoService.RegisterUndoUnit(redoUnit);
		}

		protected virtual bool Merge(IUndoUnit previousUndoUnit)
		{
			return false;
		}

		protected virtual bool ShouldBeAddedToUndoStack(IUndoUnit previousUndoUnit)
		{
			return true;
		}

		string IUndoUnit.UndoDescription
		{
			get { return UndoDescription; }
			set { UndoDescription = value; }
		}

		bool IUndoUnit.Merge(IUndoUnit undoUnit)
		{
			return Merge(undoUnit);
		}

		bool IUndoUnit.ShouldBeAddedToUndoStack(IUndoUnit previousUndoUnit)
		{
			return ShouldBeAddedToUndoStack(previousUndoUnit);
		}
	}
}
