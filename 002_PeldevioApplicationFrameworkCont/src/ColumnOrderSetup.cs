/*
 * A WinForms user control for choosing which columns are visible and in what order. Available
 * names sit in a sorted list box and chosen names in an ordered list bound to a second list box.
 * Callers set AvailableColumns and then SelectedColumns, which strips the chosen names from the
 * available list; reading SelectedColumns returns a copy in display order. The add and remove
 * buttons move the highlighted name between the lists, and the up and down buttons reorder the
 * chosen list. Every move that actually happens raises SelectedColumnChanged.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls
{
	public class ColumnOrderSetup : UserControl
	{
		private string[] _availableColumns;
		/// <summary>
		/// Acts as the DataSource of _selectedColumnsListBox. It stays null until SelectedColumns
		/// is set to a non-null value or the first name is added.
		/// </summary>
		private BindingList<string> _selectedColumnsList;
		private IContainer components;
		private System.Windows.Forms.Button _moveUpButton;
		private System.Windows.Forms.Button _moveDownButton;
		private System.Windows.Forms.Button _addButton;
		private System.Windows.Forms.Button _removeButton;
		private ListBox _availableColumnsListBox;
		private System.Windows.Forms.Label _selectedColumnsLabel;
		private System.Windows.Forms.Label _availableColumnsLabel;
		private TableLayoutPanel _tableLayoutPanel;
		private ListBox _selectedColumnsListBox;

		public ColumnOrderSetup()
		{
			// Must come before InitializeTexts, which writes to labels that InitializeComponent
			// creates.
			InitializeComponent();
			InitializeTexts();
		}

		private void InitializeTexts()
		{
			_availableColumnsLabel.Text = TextsIde.AvailableColumns;
			_selectedColumnsLabel.Text = TextsIde.VisibleColumns;
		}

		#region Public Properties

		public event EventHandler SelectedColumnChanged;
		public event EventHandler SelectedColumnsSelectedIndexChanged;

		public string[] AvailableColumns
		{
			set
			{
				_availableColumns = value;
				// Unbinds the chosen list box without touching _selectedColumnsList, so
				// SelectedColumns has to be set after this to show it again.
				_selectedColumnsListBox.DataSource = null;
				if(_availableColumns != null)
				{
					_availableColumnsListBox.Items.Clear();
					for (int i = 0; i != _availableColumns.Length; ++i)
					{
						_availableColumnsListBox.Items.Add(_availableColumns[i]);
					}
				}
			}
		}
		
		public ArrayList SelectedColumns
		{
			get
			{
				// Builds a fresh ArrayList each time, so callers get a copy in display order, or
				// an empty list when nothing is bound.
				var result = new ArrayList();
				if (_selectedColumnsList != null)
				{
					result.AddRange(_selectedColumnsList);
				}

				return result;
			}
			set
			{
				if (value != null)
				{
					_selectedColumnsList = new BindingList<string>();
					foreach (string s in value)
					{
						_selectedColumnsList.Add(s);
					}
					// Keeps the bound list box refreshing on later Add, Remove and Insert calls.
					_selectedColumnsList.RaiseListChangedEvents = true;
				}
				else
				{
					_selectedColumnsList = null;
				}
				_selectedColumnsListBox.DataSource = _selectedColumnsList;

				// Keeps each name in only one of the two lists; names absent from the available
				// list are skipped by Items.Remove.
				RemoveSelectedColumnsFromAvailableColumns();
			}
		}

		public string SelectedItemInSelectedColumns
		{
			get
			{
				if (_selectedColumnsListBox.SelectedItem == null)
				{
					// Gives an empty string rather than null when no row is highlighted.
					return string.Empty;
				}

				return _selectedColumnsListBox.SelectedItem.ToString();
			}
		}

		#endregion

		private void RemoveSelectedColumnsFromAvailableColumns()
		{
			if(_selectedColumnsList == null)
			{
				return;
			}

			foreach(var selectedColumn in _selectedColumnsList)
			{
				_availableColumnsListBox.Items.Remove(selectedColumn);
			}
		}

		/// <summary>
		/// Takes item out of the available list and appends it to the chosen list, creating and
		/// binding that list on first use.
		/// </summary>
		private void MoveToAvailableListBox(string item)
		{
			if(_selectedColumnsList == null)
			{
				_selectedColumnsList = new BindingList<string>();
				_selectedColumnsListBox.DataSource = _selectedColumnsList;
			}

			_availableColumnsListBox.Items.Remove(item);
			_selectedColumnsList.Add(item);
		}

		private void MoveToSelectedColumnsBox(string item)
		{
			_selectedColumnsList.Remove(item);
			// The available list box is Sorted, so the returned name lands in alphabetical
			// position rather than at the end.
			_availableColumnsListBox.Items.Add(item);
		}

		private void MoveToAvailableColumnsBox()
		{
			if(_selectedColumnsListBox.SelectedItem != null)
			{
				int index = _selectedColumnsListBox.SelectedIndex;
				MoveToSelectedColumnsBox((string)_selectedColumnsListBox.SelectedItem);
				// Keeps the highlight at the same position, clamped to the new last row. With
				// three rows and index 2 removed, the count is 2 and the index becomes 1. On an
				// emptied list the index becomes -1, which clears the selection.
				if(index >= _selectedColumnsListBox.Items.Count)
				{
					index = _selectedColumnsListBox.Items.Count - 1;
				}

				// Focusing the list box fires its Enter handler, which clears the highlight in the
				// other list.
				_selectedColumnsListBox.Select();
				_selectedColumnsListBox.SelectedIndex = index;

				OnSelectedColumnChanged();
			}
		}

		private void MoveToSelectedColumnsBox()
		{
			if(_availableColumnsListBox.SelectedItem != null)
			{
				int index = _availableColumnsListBox.SelectedIndex;
				MoveToAvailableListBox((string)_availableColumnsListBox.SelectedItem);
				if(index >= _availableColumnsListBox.Items.Count)
				{
					index = _availableColumnsListBox.Items.Count - 1;
				}

				_availableColumnsListBox.Select();
				_availableColumnsListBox.SelectedIndex = index;

				OnSelectedColumnChanged();
			}
		}

		private void MoveUpSelectedItem()
		{
			// Index 0 is excluded because the top row cannot move up.
			if(_selectedColumnsListBox.SelectedItem != null && _selectedColumnsListBox.SelectedIndex > 0)
			{
				int index = _selectedColumnsListBox.SelectedIndex;
				var itemToMove = (string)_selectedColumnsListBox.SelectedItem;

				_selectedColumnsList.RemoveAt(index);
				// Pre-decrement: the item at index 2 is removed and reinserted at 1, and the
				// highlight then follows it.
				_selectedColumnsList.Insert(--index, itemToMove);
				_selectedColumnsListBox.SelectedIndex = index;

				OnSelectedColumnChanged();
			}
		}

		private void MoveDownSelectedItem()
		{
			// The last row (Count - 1) cannot move down.
			if(_selectedColumnsListBox.SelectedItem != null && _selectedColumnsListBox.SelectedIndex < _selectedColumnsList.Count - 1)
			{
				int index = _selectedColumnsListBox.SelectedIndex;
				var itemToMove = (string)_selectedColumnsListBox.SelectedItem;

				_selectedColumnsList.RemoveAt(index);
				_selectedColumnsList.Insert(++index, itemToMove);
				_selectedColumnsListBox.SelectedIndex = index;

				OnSelectedColumnChanged();
			}
		}

		private void OnAddButtonClick(object sender, EventArgs e)
		{
			MoveToSelectedColumnsBox();
		}

		private void OnRomoveButtonClick(object sender, EventArgs e)
		{
			MoveToAvailableColumnsBox();
		}

		private void OnMoveUpSelectedItemClick(object sender, EventArgs e)
		{
			MoveUpSelectedItem();
		}

		private void OnMoveDownSelectedItemClick(object sender, EventArgs e)
		{
			MoveDownSelectedItem();
		}

		/// <summary>
		/// Wired to Enter, so only one list holds a highlight at a time.
		/// </summary>
		private void OnAvailableColumnsListBoxHover(object sender, EventArgs e)
		{
			_selectedColumnsListBox.SelectedIndex = -1;
		}

		private void OnSelectedColumnsListBoxHover(object sender, EventArgs e)
		{
			_availableColumnsListBox.SelectedIndex = -1;
		}

		private void OnSelectedColumnsListBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			OnSelectedColumnsSelectedIndexChanged();
		}

		private void OnSelectedColumnChanged()
		{
			// Skips the call when nothing has subscribed.
			if(SelectedColumnChanged != null)
			{
				SelectedColumnChanged(this, EventArgs.Empty);
			}
		}

		private void OnSelectedColumnsSelectedIndexChanged()
		{
			if(SelectedColumnsSelectedIndexChanged != null)
			{
				SelectedColumnsSelectedIndexChanged(this, EventArgs.Empty);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Four columns hold a 30-pixel button column before each 50% list column. Row 0 is the
		/// 20-pixel label row, and the lists span rows 1 to 3. The up and add buttons are anchored
		/// to the bottom of row 1 and the down and remove buttons to the top of row 3, bracketing
		/// the 30-pixel middle row.
		/// </summary>
		private void InitializeComponent()
		{
			_availableColumnsListBox = new ListBox();
			_selectedColumnsLabel = new System.Windows.Forms.Label();
			_availableColumnsLabel = new System.Windows.Forms.Label();
			_tableLayoutPanel = new TableLayoutPanel();
			_selectedColumnsListBox = new ListBox();
			_removeButton = new System.Windows.Forms.Button();
			_moveDownButton = new System.Windows.Forms.Button();
			_moveUpButton = new System.Windows.Forms.Button();
			_addButton = new System.Windows.Forms.Button();
			_tableLayoutPanel.SuspendLayout();
			SuspendLayout();

			_availableColumnsLabel.AutoSize = true;
			_availableColumnsLabel.Dock = DockStyle.Bottom;
			_availableColumnsLabel.Location = new Point(33, 4);
			_availableColumnsLabel.Name = "_availableColumnsLabel";
			_availableColumnsLabel.Size = new Size(164, 13);
			_availableColumnsLabel.TabIndex = 4;

			_availableColumnsListBox.Dock = DockStyle.Fill;
			_availableColumnsListBox.FormattingEnabled = true;
			_availableColumnsListBox.IntegralHeight = false;
			_availableColumnsListBox.Location = new Point(33, 23);
			_availableColumnsListBox.Name = "_availableColumnsListBox";
			_tableLayoutPanel.SetRowSpan(_availableColumnsListBox, 3);
			_availableColumnsListBox.Size = new Size(164, 224);
			_availableColumnsListBox.Sorted = true;
			_availableColumnsListBox.TabIndex = 5;
			_availableColumnsListBox.Enter += OnAvailableColumnsListBoxHover;

			_selectedColumnsLabel.AutoSize = true;
			_selectedColumnsLabel.Dock = DockStyle.Bottom;
			_selectedColumnsLabel.Location = new Point(233, 4);
			_selectedColumnsLabel.Name = "_selectedColumnsLabel";
			_selectedColumnsLabel.Size = new Size(164, 13);
			_selectedColumnsLabel.TabIndex = 6;

			_selectedColumnsListBox.Dock = DockStyle.Fill;
			_selectedColumnsListBox.FormattingEnabled = true;
			_selectedColumnsListBox.IntegralHeight = false;
			_selectedColumnsListBox.Location = new Point(233, 23);
			_selectedColumnsListBox.Name = "_selectedColumnsListBox";
			_tableLayoutPanel.SetRowSpan(_selectedColumnsListBox, 3);
			_selectedColumnsListBox.Size = new Size(164, 224);
			_selectedColumnsListBox.TabIndex = 7;
			_selectedColumnsListBox.Enter += OnSelectedColumnsListBoxHover;
			_selectedColumnsListBox.SelectedIndexChanged += OnSelectedColumnsListBoxSelectedIndexChanged;

			_tableLayoutPanel.BackColor = SystemColors.Window;
			_tableLayoutPanel.ColumnCount = 4;
			_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
			_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
			_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			_tableLayoutPanel.Controls.Add(_availableColumnsLabel, 1, 0);
			_tableLayoutPanel.Controls.Add(_availableColumnsListBox, 1, 1);
			_tableLayoutPanel.Controls.Add(_selectedColumnsLabel, 3, 0);
			_tableLayoutPanel.Controls.Add(_selectedColumnsListBox, 3, 1);
			_tableLayoutPanel.Controls.Add(_moveUpButton, 0, 1);
			_tableLayoutPanel.Controls.Add(_moveDownButton, 0, 3);
			_tableLayoutPanel.Controls.Add(_removeButton, 2, 3);
			_tableLayoutPanel.Controls.Add(_addButton, 2, 1);
			_tableLayoutPanel.Dock = DockStyle.Fill;
			_tableLayoutPanel.Location = new Point(0, 0);
			_tableLayoutPanel.Name = "_tableLayoutPanel";
			_tableLayoutPanel.RowCount = 4;
			_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			_tableLayoutPanel.Size = new Size(400, 250);
			_tableLayoutPanel.TabIndex = 7;

			_removeButton.Anchor = AnchorStyles.Top;
			_removeButton.Image = Properties.Resources.ArrowLeft;
			_removeButton.Location = new Point(200, 150);
			_removeButton.Margin = new Padding(0);
			_removeButton.Name = "_removeButton";
			_removeButton.Size = new Size(30, 30);
			_removeButton.TabIndex = 3;
			_removeButton.UseVisualStyleBackColor = true;
			_removeButton.Click += OnRomoveButtonClick;

			_moveDownButton.Anchor = AnchorStyles.Top;
			_moveDownButton.Image = Properties.Resources.ArrowDown;
			_moveDownButton.Location = new Point(0, 150);
			_moveDownButton.Margin = new Padding(0);
			_moveDownButton.Name = "_moveDownButton";
			_moveDownButton.Size = new Size(30, 30);
			_moveDownButton.TabIndex = 1;
			_moveDownButton.UseVisualStyleBackColor = true;
			_moveDownButton.Click += OnMoveDownSelectedItemClick;

			_moveUpButton.Anchor = AnchorStyles.Bottom;
			_moveUpButton.Image = Properties.Resources.ArrowUp;
			_moveUpButton.Location = new Point(0, 90);
			_moveUpButton.Margin = new Padding(0);
			_moveUpButton.Name = "_moveUpButton";
			_moveUpButton.Size = new Size(30, 30);
			_moveUpButton.TabIndex = 0;
			_moveUpButton.UseVisualStyleBackColor = true;
			_moveUpButton.Click += OnMoveUpSelectedItemClick;

			_addButton.Anchor = AnchorStyles.Bottom;
			_addButton.Image = Properties.Resources.ArrowRight;
			_addButton.Location = new Point(200, 90);
			_addButton.Margin = new Padding(0);
			_addButton.Name = "_addButton";
			_addButton.Size = new Size(30, 30);
			_addButton.TabIndex = 2;
			_addButton.UseVisualStyleBackColor = true;
			_addButton.Click += OnAddButtonClick;

			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			Controls.Add(_tableLayoutPanel);
			Name = "ColumnOrderSetup";
			Size = new Size(400, 250);
			_tableLayoutPanel.ResumeLayout(false);
			_tableLayoutPanel.PerformLayout();
			ResumeLayout(false);
		}
	}
}
