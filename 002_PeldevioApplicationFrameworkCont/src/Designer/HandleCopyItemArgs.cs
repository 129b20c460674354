/*
 * Immutable carrier for a copy operation, holding the source object, the destination object and
 * the row index at the destination.
 */
namespace Peldevio.ApplicationFramework.Controls.Designer
{
	public class HandleCopyItemArgs
	{
		private readonly object _sourceObject;
		private readonly object _destinationObject;
		/// <summary>
		/// The index is stored as given, with no range check, so a negative or out-of-range value
		/// reaches consumers unchanged.
		/// </summary>
		private readonly int _destinationRowIndex;

		public HandleCopyItemArgs(object sourceObject, object destinationObject, int destinationRowIndex)
		{
			_sourceObject = sourceObject;
			_destinationObject = destinationObject;
			_destinationRowIndex = destinationRowIndex;
		}

		public object SourceObject
		{
			get { return _sourceObject; }
		}

		public object DestinationObject
		{
			get { return _destinationObject; }
		}

		public int DestinationRowIndex
		{
			get { return _destinationRowIndex; }
		}
	}
}
