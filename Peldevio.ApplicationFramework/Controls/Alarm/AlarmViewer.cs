using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Common.Runtime;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Controls.Logic;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools.Alarm;

namespace Peldevio.ApplicationFramework.Controls.Alarm
{
    /// <summary>
    /// Lists the events of the program's alarm server (the global object that is an AlarmServer) that the AlarmEventFilter lets through, newest first, one column
    /// per VisibleColumns entry, each row in the colours of its group for its state. "Acknowledge All" acknowledges
    /// every event; "Acknowledge" (shown when AcknowledgeSelectedButtonIsVisible) the selected ones.
    /// </summary>
    public class AlarmViewer : Control, ISupportInitialize
    {
        private readonly ListView m_List = new ListView();
        private readonly FlowLayoutPanel m_Buttons = new FlowLayoutPanel();
        private readonly System.Windows.Forms.Button m_AcknowledgeAllButton = new System.Windows.Forms.Button();
        private readonly System.Windows.Forms.Button m_AcknowledgeSelectedButton = new System.Windows.Forms.Button();
        private AlarmServer m_AlarmServer;
        private AlarmEventFilter m_AlarmEventFilter = new AlarmEventFilter();
        private IColumnInfo[] m_VisibleColumns = new IColumnInfo[0];
        private BrushCF m_Background;
        private AnchorStyles m_ButtonPosition = AnchorStyles.Bottom;
        private string m_FontFamily = "Arial";
        private int m_FontSizePixels = 12;
        private bool m_Bold;
        private int m_InitCount;

        public AlarmViewer()
        {
            m_List.View = View.Details;
            m_List.FullRowSelect = true;
            m_List.MultiSelect = true;
            m_List.HideSelection = false;
            m_List.Dock = DockStyle.Fill;
            m_AcknowledgeAllButton.Text = "Acknowledge All";
            m_AcknowledgeAllButton.Click += delegate { AcknowledgeAll(); };
            m_AcknowledgeSelectedButton.Text = "Acknowledge";
            m_AcknowledgeSelectedButton.Click += delegate { AcknowledgeSelected(); };
            m_Buttons.Controls.Add(m_AcknowledgeAllButton);
            m_Buttons.Controls.Add(m_AcknowledgeSelectedButton);
            // WinForms docks the last-added control first, so the button panel takes its edge and
            // the Fill list gets the rest. Adding them the other way round would let the list
            // cover the buttons.
            Controls.Add(m_List);
            Controls.Add(m_Buttons);
            // Both sizes go to both buttons, and each setter lays the panel out again.
            ButtonWidth = 150;
            ButtonHeight = 40;
            LayoutButtons();
            ApplyFont();
        }

        public AlarmEventFilter AlarmEventFilter
        {
            get { return m_AlarmEventFilter; }
            // A null filter is replaced by a new default filter, so Apply is never called on null.
            set { m_AlarmEventFilter = value ?? new AlarmEventFilter(); RefreshEvents(); }
        }

        public IColumnInfo[] VisibleColumns
        {
            get { return m_VisibleColumns; }
            set
            {
                m_VisibleColumns = value ?? new IColumnInfo[0];
                m_List.Columns.Clear();
                // The order of VisibleColumns is the order of the columns and of the cells
                // CreateRow makes for each event.
                foreach (IColumnInfo column in m_VisibleColumns)
                    m_List.Columns.Add(column.HeaderName, column.ColumnWidth);
                RefreshEvents();
            }
        }

        public BrushCF Background
        {
            get { return m_Background; }
            set
            {
                m_Background = value;
                // The control and the list take the same colour, so the strip around the buttons
                // matches the list.
                Color color = BrushCF.ColorOf(value, SystemColors.Window);
                BackColor = color;
                m_List.BackColor = color;
            }
        }

        public string FontFamily
        {
            get { return m_FontFamily; }
            set { m_FontFamily = value; ApplyFont(); }
        }

        public int FontSizePixels
        {
            get { return m_FontSizePixels; }
            set { m_FontSizePixels = value; ApplyFont(); }
        }

        public bool Bold
        {
            get { return m_Bold; }
            set { m_Bold = value; ApplyFont(); }
        }

        /// <summary>The side of the list the buttons are on.</summary>
        public AnchorStyles ButtonPosition
        {
            get { return m_ButtonPosition; }
            set { m_ButtonPosition = value; LayoutButtons(); }
        }

        public int ButtonWidth
        {
            get { return m_AcknowledgeAllButton.Width; }
            set { m_AcknowledgeAllButton.Width = m_AcknowledgeSelectedButton.Width = value; LayoutButtons(); }
        }

        public int ButtonHeight
        {
            get { return m_AcknowledgeAllButton.Height; }
            set { m_AcknowledgeAllButton.Height = m_AcknowledgeSelectedButton.Height = value; LayoutButtons(); }
        }

        public bool AcknowledgeSelectedButtonIsVisible
        {
            get { return m_AcknowledgeSelectedButton.Visible; }
            set { m_AcknowledgeSelectedButton.Visible = value; }
        }

        /// <summary>Whether a filter button is offered (this viewer offers none: its filter is set by the screen).</summary>
        public bool FilterButtonIsVisible { get; set; }

        /// <summary>Whether an info button is offered (this viewer offers none).</summary>
        public bool InfoButtonIsVisible { get; set; }

        /// <summary>Whether the viewer takes keyboard input.</summary>
        public bool Input
        {
            get { return m_List.TabStop; }
            set { m_List.TabStop = value; }
        }

        /// <summary>Whether a row with the number of events per state is offered (this viewer offers none).</summary>
        public bool SummaryRowVisible { get; set; }

        public bool EnabledDynamicsValue
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        public bool VisibleDynamicsValue
        {
            get { return Visible; }
            set { Visible = value; }
        }

        public string ScreenOwnerName { get; set; }

        /// <summary>The rows shown: their events, top to bottom.</summary>
        public List<AlarmEvent> ShownEvents
        {
            get
            {
                List<AlarmEvent> events = new List<AlarmEvent>();
                // Every row's Tag is the AlarmEvent set by CreateRow, so the cast holds.
                foreach (ListViewItem item in m_List.Items)
                    events.Add((AlarmEvent)item.Tag);
                return events;
            }
        }

        public void AcknowledgeAll()
        {
            if (m_AlarmServer != null)
                m_AlarmServer.AcknowledgeAll();
        }

        public void AcknowledgeSelected()
        {
            if (m_AlarmServer == null)
                return;
            // Each selected event is acknowledged on its own, in the list's selection order.
            foreach (ListViewItem item in m_List.SelectedItems)
                m_AlarmServer.Acknowledge((AlarmEvent)item.Tag);
        }

        /// <summary>Shows the alarm server's events anew.</summary>
        public void RefreshEvents()
        {
            // While BeginInit calls outnumber EndInit calls, property setters skip the refresh;
            // EndInit does one when the count reaches zero.
            if (m_InitCount > 0)
                return;
            // The server is looked up again on every refresh, so a server added or replaced among
            // the globals is picked up. The change handler is moved from the old server to the new
            // one so that only one is listened to.
            AlarmServer alarmServer = GlobalsBase.GetObject<AlarmServer>();
            if (m_AlarmServer != alarmServer)
            {
                if (m_AlarmServer != null)
                    m_AlarmServer.AlarmEventsChanged -= OnAlarmEventsChanged;
                m_AlarmServer = alarmServer;
                if (m_AlarmServer != null)
                    m_AlarmServer.AlarmEventsChanged += OnAlarmEventsChanged;
            }
            // With no server, the list is emptied. This also ensures CreateRow only runs while
            // m_AlarmServer is set.
            AlarmEvent[] events = m_AlarmServer == null ? new AlarmEvent[0] : m_AlarmServer.GetEvents();
            // BeginUpdate/EndUpdate keep the list from repainting after each row that is added.
            m_List.BeginUpdate();
            m_List.Items.Clear();
            foreach (AlarmEvent alarmEvent in m_AlarmEventFilter.Apply(events))
                m_List.Items.Add(CreateRow(alarmEvent));
            m_List.EndUpdate();
        }

        private ListViewItem CreateRow(AlarmEvent alarmEvent)
        {
            ListViewItem row = new ListViewItem();
            row.Tag = alarmEvent;
            for (int i = 0; i < m_VisibleColumns.Length; i++)
            {
                // A column whose MappingName is not a property of the event shows an empty cell,
                // as does a property whose value is null.
                PropertyDescriptor property = TypeDescriptor.GetProperties(alarmEvent).Find(m_VisibleColumns[i].MappingName, false);
                object value = property == null ? null : property.GetValue(alarmEvent);
                string text = value == null ? string.Empty : value.ToString();
                // A ListView shows the item's own Text in the first column and its sub-items in
                // the following ones.
                if (i == 0)
                    row.Text = text;
                else
                    row.SubItems.Add(text);
            }
            // Groups are matched by name. An event whose group is not found keeps the list's
            // colours, as does an event in the Normal state.
            AlarmGroup group = m_AlarmServer.AlarmGroups.Find(candidate => candidate.Name == alarmEvent.AlarmGroupName);
            if (group != null && alarmEvent.State != AlarmState.Normal)
            {
                // Any state other than Active or Inactive takes the group's Acknowledge colours.
                row.BackColor = alarmEvent.State == AlarmState.Active ? group.ActiveBackColor
                    : alarmEvent.State == AlarmState.Inactive ? group.InactiveBackColor : group.AcknowledgeBackColor;
                row.ForeColor = alarmEvent.State == AlarmState.Active ? group.ActiveForeColor
                    : alarmEvent.State == AlarmState.Inactive ? group.InactiveForeColor : group.AcknowledgeForeColor;
            }
            return row;
        }

        private void OnAlarmEventsChanged(object sender, EventArgs e)
        {
            // Alarm events can arrive from another thread. BeginInvoke needs a window handle, so
            // events before the handle exists are dropped; OnHandleCreated refreshes to make up
            // for them.
            if (!IsHandleCreated || IsDisposed)
                return;
            if (InvokeRequired)
                BeginInvoke((MethodInvoker)RefreshEvents);
            else
                RefreshEvents();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            RefreshEvents();
        }

        private void LayoutButtons()
        {
            bool vertical = m_ButtonPosition == AnchorStyles.Left || m_ButtonPosition == AnchorStyles.Right;
            // Any value other than Top, Left or Right, combinations included, docks the buttons at
            // the bottom.
            m_Buttons.Dock = m_ButtonPosition == AnchorStyles.Top ? DockStyle.Top : m_ButtonPosition == AnchorStyles.Left ? DockStyle.Left
                : m_ButtonPosition == AnchorStyles.Right ? DockStyle.Right : DockStyle.Bottom;
            m_Buttons.FlowDirection = vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            // Buttons have a default margin of 3 on each side, so 6 more than a button fits one of
            // them. For example, 150x40 buttons give a panel 46 high when docked top or bottom,
            // and 156 wide when docked left or right.
            m_Buttons.Height = m_AcknowledgeAllButton.Height + 6;
            m_Buttons.Width = m_AcknowledgeAllButton.Width + 6;
        }

        private void ApplyFont()
        {
            Font font = FontObject.CreateFont(m_FontFamily, m_FontSizePixels, m_Bold);
            // The buttons' texts take a smaller font so that they fit their width.
            Font buttonFont = FontObject.CreateFont(m_FontFamily, m_FontSizePixels * 3 / 4, false);
            m_List.Font = font;
            m_AcknowledgeAllButton.Font = buttonFont;
            m_AcknowledgeSelectedButton.Font = buttonFont;
        }

        public void BeginInit()
        {
            m_InitCount++;
        }

        public void EndInit()
        {
            // An EndInit without a matching BeginInit is ignored, so the count never goes
            // negative.
            if (m_InitCount > 0 && --m_InitCount == 0)
                RefreshEvents();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_AlarmServer != null)
            {
                // Unhooking keeps the alarm server from holding on to this viewer and calling it
                // after disposal.
                m_AlarmServer.AlarmEventsChanged -= OnAlarmEventsChanged;
                m_AlarmServer = null;
            }
            base.Dispose(disposing);
        }
    }
}
