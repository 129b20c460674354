using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Timer = System.Windows.Forms.Timer;
using Peldevio.ApplicationFramework.Common.Runtime;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools.OpcClient;

namespace Peldevio.ApplicationFramework.Tools.Expressions
{
    /// <summary>
    /// Base of the project's expressions object: each public method <c>VariantValue Name(VariantValue value)</c> of the
    /// derived class is an expression, evaluated by name (<see cref="Evaluate"/>) where a binding names it.
    /// Expressions may read data items other than the bound one, so once started, and after a data item of Tags
    /// changed, the manager re-evaluates (at most every ReevaluateInterval ms, on the thread that created it): it raises
    /// <see cref="Reevaluate"/>, on which the users of expression bindings take their values through them again.
    /// </summary>
    public class ExpressionManager : Component
    {
        private const int ReevaluateInterval = 250;

        private readonly Dictionary<string, MethodInfo> m_Expressions = new Dictionary<string, MethodInfo>();
        private readonly List<DataItemBase> m_DataItems = new List<DataItemBase>();
        private Timer m_Timer;
        private volatile bool m_DataChanged = true;

        public ExpressionManager()
        {
            foreach (MethodInfo method in GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                ParameterInfo[] parameters = method.GetParameters();
                if (method.ReturnType == typeof(VariantValue) && parameters.Length == 1 && parameters[0].ParameterType == typeof(VariantValue))
                    m_Expressions[method.Name] = method;
            }
        }

        /// <summary>Raised when expression results may have changed (data items changed, or the manager started).</summary>
        public static event EventHandler Reevaluate;

        /// <summary>
        /// The result of the named expression of the program's expressions object (the global object that is an
        /// ExpressionManager) for the given value; empty while that object does not exist yet.
        /// </summary>
        public static VariantValue Evaluate(string expressionName, VariantValue value)
        {
            ExpressionManager manager = GlobalsBase.GetObject<ExpressionManager>();
            if (manager == null)
                return new VariantValue();
            MethodInfo method;
            if (!manager.m_Expressions.TryGetValue(expressionName, out method))
                throw new ArgumentException("No expression named " + expressionName, "expressionName");
            try
            {
                return (VariantValue)method.Invoke(manager, new object[] { value });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>Watches the data items of the global object Tags.</summary>
        public virtual void ConnectDataBindings()
        {
            object tags = GlobalsBase.GetObject("Tags");
            if (m_Timer != null || tags == null)
                return;
            foreach (PropertyInfo property in tags.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                DataItemBase dataItem = typeof(DataItemBase).IsAssignableFrom(property.PropertyType) && property.GetIndexParameters().Length == 0
                    ? property.GetValue(tags, null) as DataItemBase : null;
                if (dataItem != null)
                {
                    dataItem.ValueChange += OnDataItemValueChange;
                    m_DataItems.Add(dataItem);
                }
            }
            m_Timer = new Timer();
            m_Timer.Interval = ReevaluateInterval;
            m_Timer.Tick += OnTimerTick;
            m_Timer.Start();
        }

        protected virtual void ApplyLanguage()
        {
        }

        /// <summary>Re-evaluates now: raises Reevaluate (screens and the alarm server take their expression bindings' values again).</summary>
        public void ReevaluateNow()
        {
            m_DataChanged = false;
            OnReevaluate();
        }

        private void OnDataItemValueChange(object sender, ValueChangedEventArgs e)
        {
            m_DataChanged = true;
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            if (m_DataChanged)
                ReevaluateNow();
        }

        private static void OnReevaluate()
        {
            EventHandler handler = Reevaluate;
            if (handler != null)
                handler(null, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_Timer != null)
                    m_Timer.Dispose();
                foreach (DataItemBase dataItem in m_DataItems)
                    dataItem.ValueChange -= OnDataItemValueChange;
            }
            base.Dispose(disposing);
        }
    }
}
