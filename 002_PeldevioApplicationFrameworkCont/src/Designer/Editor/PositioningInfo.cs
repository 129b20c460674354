/*
 * Pairs an editor type with a sort order hint and gives the pair value equality. Two instances
 * holding the same values compare equal and hash alike, so they can serve as dictionary or set
 * keys. Both fields are readonly and set only in the constructor, so a key's hash never changes
 * after insertion.
 */
using Peldevio.ApplicationFramework.Controls.Designer.Editor;

namespace Peldevio.ApplicationFramework.Controls.Designer.Editor
{
    public class PositioningInfo
    {
        private readonly EditorType _editorType;
        private readonly int _sortOrderHint;

        public EditorType EditorType
        {
            get { return _editorType; }
        }

        public int SortOrderHint
        {
            get { return _sortOrderHint; }
        }

        public PositioningInfo(EditorType editorType, int sortorderHint)
        {
            _editorType = editorType;
            _sortOrderHint = sortorderHint;
        }

        /// <summary>
        /// XORs the two fields' hashes. Equal pairs therefore hash equally, though unrelated pairs
        /// can also collide.
        /// </summary>
        public override int GetHashCode()
        {
            return EditorType.GetHashCode() ^ SortOrderHint.GetHashCode();
        }

        /// <summary>
        /// Null or any object that is not a PositioningInfo gives false. Otherwise both fields must
        /// match.
        /// </summary>
        public override bool Equals(object obj)
        {
            var objAsPositioningInfo = obj as PositioningInfo;
            if (objAsPositioningInfo == null)
            {
                return false;
            }

            return objAsPositioningInfo.EditorType == this.EditorType && objAsPositioningInfo.SortOrderHint == this.SortOrderHint;
        }
    }
}
