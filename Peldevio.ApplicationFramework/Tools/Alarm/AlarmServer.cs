using System;
using System.Collections.Generic;
using System.ComponentModel;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools.Expressions;

namespace Peldevio.ApplicationFramework.Tools.Alarm
{
    /// <summary>
    /// Watches the alarm items of its groups and keeps the list of alarm events: an item whose condition becomes met
    /// gets an Active event; when the condition goes, the event turns Inactive (or Normal once acknowledged, or when
    /// no acknowledgement is required); acknowledging turns Active into Acknowledged and Inactive into Normal.
    /// </summary>
    public class AlarmServer : Component
    {
        private readonly List<AlarmGroup> m_AlarmGroups = new List<AlarmGroup>();
        private readonly List<AlarmEvent> m_Events = new List<AlarmEvent>();
        private readonly Dictionary<AlarmItem, AlarmGroup> m_ItemGroups = new Dictionary<AlarmItem, AlarmGroup>();
        private readonly HashSet<AlarmItem> m_ActiveItems = new HashSet<AlarmItem>();
        private readonly AlarmEvent m_DatabaseEvent = new AlarmEvent();
        private readonly object m_Lock = new object();

        /// <summary>The bindings of the alarm items' values to their data items.</summary>
        protected readonly List<DynamicBinding> m_DynamicBindings = new List<DynamicBinding>();

        public AlarmServer()
        {
            ExpressionManager.Reevaluate += OnReevaluate;
        }

        /// <summary>Raised after an alarm event was added or changed its state.</summary>
        public event EventHandler AlarmEventsChanged;

        public string ActionName { get; set; }

        public List<AlarmGroup> AlarmGroups
        {
            get { return m_AlarmGroups; }
        }

        /// <summary>Describes the table alarm events are kept in (TableName) and the columns of an event.</summary>
        public AlarmEvent DatabaseEvent
        {
            get { return m_DatabaseEvent; }
        }

        /// <summary>Which events count as alarms present (HasAlarms): All = every event not back to normal.</summary>
        public AlarmServerAlarmEventsState SummaryAlarmComponentMode { get; set; }

        /// <summary>True while any event is not back to normal.</summary>
        public bool HasAlarms
        {
            get { return Count(false) > 0; }
        }

        /// <summary>True while any event waits for acknowledgement (Active or Inactive).</summary>
        public bool HasUnacknowledgedAlarms
        {
            get { return Count(true) > 0; }
        }

        /// <summary>The events, newest first.</summary>
        public AlarmEvent[] GetEvents()
        {
            lock (m_Lock)
                return m_Events.ToArray();
        }

        /// <summary>Starts watching the items of the groups; bindings added after this feed the items' values.</summary>
        public virtual void ConnectDataBindings()
        {
            foreach (AlarmGroup group in m_AlarmGroups)
            {
                foreach (AlarmItem item in group.AlarmItems)
                {
                    m_ItemGroups[item] = group;
                    item.ValueChanged -= OnItemValueChanged;
                    item.ValueChanged += OnItemValueChanged;
                }
            }
        }

        public void Acknowledge(AlarmEvent alarmEvent)
        {
            bool changed;
            lock (m_Lock)
                changed = AcknowledgeEvent(alarmEvent, DateTime.Now);
            if (changed)
                OnAlarmEventsChanged();
        }

        public void AcknowledgeAll()
        {
            bool changed = false;
            DateTime now = DateTime.Now;
            lock (m_Lock)
            {
                foreach (AlarmEvent alarmEvent in m_Events)
                    changed |= AcknowledgeEvent(alarmEvent, now);
            }
            if (changed)
                OnAlarmEventsChanged();
        }

        /// <summary>Takes the item texts of the current language into the listed events.</summary>
        protected virtual void ApplyLanguage()
        {
            lock (m_Lock)
            {
                foreach (AlarmEvent alarmEvent in m_Events)
                {
                    alarmEvent.DisplayText = alarmEvent.AlarmItem.Text;
                    alarmEvent.AlarmGroupText = m_ItemGroups[alarmEvent.AlarmItem].Text;
                }
            }
            OnAlarmEventsChanged();
        }

        private static bool AcknowledgeEvent(AlarmEvent alarmEvent, DateTime now)
        {
            if (alarmEvent.State == AlarmState.Active)
                alarmEvent.State = AlarmState.Acknowledged;
            else if (alarmEvent.State == AlarmState.Inactive)
            {
                alarmEvent.State = AlarmState.Normal;
                alarmEvent.NormalTime = now;
            }
            else
                return false;
            alarmEvent.AcknowledgeTime = now;
            return true;
        }

        private int Count(bool unacknowledgedOnly)
        {
            int count = 0;
            lock (m_Lock)
            {
                foreach (AlarmEvent alarmEvent in m_Events)
                {
                    if (alarmEvent.State == AlarmState.Active || alarmEvent.State == AlarmState.Inactive
                        || (!unacknowledgedOnly && alarmEvent.State == AlarmState.Acknowledged))
                        count++;
                }
            }
            return count;
        }

        private void OnItemValueChanged(object sender, EventArgs e)
        {
            if (Evaluate((AlarmItem)sender))
                OnAlarmEventsChanged();
        }

        private bool Evaluate(AlarmItem item)
        {
            lock (m_Lock)
            {
                bool met = item.IsConditionMet;
                if (met == m_ActiveItems.Contains(item))
                    return false;
                DateTime now = DateTime.Now;
                AlarmEvent alarmEvent = m_Events.Find(candidate => candidate.AlarmItem == item);
                if (met)
                {
                    m_ActiveItems.Add(item);
                    if (alarmEvent == null || !item.RepeatCount)
                        alarmEvent = NewEvent(item);
                    m_Events.Remove(alarmEvent);
                    m_Events.Insert(0, alarmEvent);
                    alarmEvent.Count++;
                    alarmEvent.State = AlarmState.Active;
                    alarmEvent.ActiveTime = now;
                    alarmEvent.InActiveTime = null;
                    alarmEvent.AcknowledgeTime = null;
                    alarmEvent.NormalTime = null;
                }
                else
                {
                    m_ActiveItems.Remove(item);
                    alarmEvent.InActiveTime = now;
                    if (alarmEvent.State == AlarmState.Acknowledged || !item.AcknowledgeRequired)
                    {
                        alarmEvent.State = AlarmState.Normal;
                        alarmEvent.NormalTime = now;
                    }
                    else
                        alarmEvent.State = AlarmState.Inactive;
                }
                return true;
            }
        }

        private AlarmEvent NewEvent(AlarmItem item)
        {
            AlarmGroup group = m_ItemGroups[item];
            AlarmEvent alarmEvent = new AlarmEvent();
            alarmEvent.AlarmItem = item;
            alarmEvent.AlarmGroupName = group.Name;
            alarmEvent.AlarmGroupText = group.Text;
            alarmEvent.DisplayText = item.Text;
            alarmEvent.TableName = m_DatabaseEvent.TableName;
            return alarmEvent;
        }

        // Expressions that gate an item may read other data items: take the values through them again.
        private void OnReevaluate(object sender, EventArgs e)
        {
            foreach (DynamicBinding binding in m_DynamicBindings.ToArray())
                binding.PushValue();
        }

        private void OnAlarmEventsChanged()
        {
            EventHandler handler = AlarmEventsChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ExpressionManager.Reevaluate -= OnReevaluate;
            base.Dispose(disposing);
        }
    }
}
