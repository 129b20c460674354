/*
 * Records the text, multi-line and word-wrap settings of one or more text items and restores them
 * on undo. Each live item is a dictionary key mapped to an InternalTextItemInfo snapshot taken in
 * the constructor. DoUndo copies the snapshot values back onto the keys. CreateRedoUnit builds a
 * new unit over the same keys, so it snapshots their current values before they are overwritten.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
	public class UndoTextItem : UndoUnit
	{
		/// <summary>
		/// Keys are the live items; values are InternalTextItemInfo snapshots typed as ITextItem.
		/// </summary>
		private readonly Dictionary<ITextItem, ITextItem> m_ToUndo;

		private UndoTextItem(string undoDescription) : base(undoDescription)
		{
			m_ToUndo = new Dictionary<ITextItem, ITextItem>();
		}

		public UndoTextItem(string undoDescription, ITextItem textItem) : this(undoDescription)
		{
			m_ToUndo.Add(textItem, new InternalTextItemInfo(textItem.Text, textItem.MultiLine, textItem.WordWrap));
		}

		public UndoTextItem(string undoDescription, ICollection<ITextItem> textItems) : this(undoDescription)
		{
			foreach (var textItem in textItems)
			{
				// Dictionary.Add throws ArgumentException if the same item appears twice in the
				// collection. An empty collection produces a unit whose undo does nothing.
				m_ToUndo.Add(textItem, new InternalTextItemInfo(textItem.Text, textItem.MultiLine, textItem.WordWrap));
			}
		}

		protected override void DoUndo()
		{
			foreach (var kvp in m_ToUndo)
			{
				// Alignment is never captured, so only these three properties are restored.
				kvp.Key.Text = kvp.Value.Text;
				kvp.Key.WordWrap = kvp.Value.WordWrap;
				kvp.Key.MultiLine = kvp.Value.MultiLine;
			}
		}

		protected override IUndoUnit CreateRedoUnit()
		{
			return new UndoTextItem(UndoDescription, m_ToUndo.Keys);
		}

		/// <summary>
		/// Holds the snapshot values; DoUndo reads only Text, WordWrap and MultiLine through
		/// ITextItem. FontInfo returns null and ignores writes. Setting Background or Foreground
		/// throws NotImplementedException, and adding or removing a handler on any event throws.
		/// </summary>
		private class InternalTextItemInfo : ITextItem, ITextAlignmentItem
		{
			public InternalTextItemInfo(string text, bool multiline, bool wordWrap)
			{
				Text = text;
				MultiLine = multiline;
				WordWrap = wordWrap;
			}

			protected virtual bool MultiLine { get; set; }

			protected virtual VerticalAlignment TextVerticalAlignment { get; set; }

			protected virtual HorizontalAlignment TextHorizontalAlignment { get; set; }

			protected virtual string Text { get; set; }

			protected virtual bool WordWrap { get; set; }

			bool ITextItem.MultiLine
			{
				get { return MultiLine; }
				set { MultiLine = value; }
			}

			string ITextItem.Text
			{
				get { return Text; }
				set { Text = value; }
			}

			bool ITextItem.WordWrap
			{
				get { return WordWrap; }
				set { WordWrap = value; }
			}

			IFontInfo ITextItem.FontInfo { get { return null; } set {} }

			Brush ITextItem.Background { set { throw new System.NotImplementedException(); } }
			Brush ITextItem.Foreground { set { throw new System.NotImplementedException(); } }

			event System.EventHandler ITextItem.FontChanged { add { throw new System.Exception(); } remove { throw new System.Exception(); } }
			event System.EventHandler ITextItem.AlignChanged { add { throw new System.Exception(); } remove { throw new System.Exception(); } }
			event System.EventHandler ITextItem.MultiLineChanged { add { throw new System.Exception(); } remove { throw new System.Exception(); } }
			event System.EventHandler ITextItem.WordWrapChanged { add { throw new System.Exception(); } remove { throw new System.Exception(); } }
			event System.EventHandler ITextItem.TextChanged { add { throw new System.Exception(); } remove { throw new System.Exception(); } }

			HorizontalAlignment ITextAlignmentItem.TextHorizontalAlignment
			{
				get { return TextHorizontalAlignment; }
				set { TextHorizontalAlignment = value; }
			}

			VerticalAlignment ITextAlignmentItem.TextVerticalAlignment
			{
				get { return TextVerticalAlignment; }
				set { TextVerticalAlignment = value; }
			}
		}
	}
}
