/*
 * Specializes the linear binder for Line elements. When the target is Canvas.Left or Canvas.Top,
 * it binds the lower of the two matching endpoint coordinates and records the other endpoint as a
 * dependent property. Apply then gives the dependent endpoint its own LinearConverter with the
 * same data range and the same travel, so both ends move together. Clear and RestoreDefaultValue
 * handle the dependent endpoint alongside the primary one.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Controls.Layout;
using Peldevio.ApplicationFramework.Common.Utilities;
using Core.Controls.Api.Bindings.DataSources;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
    /// <summary>
    /// This class is used to wire up LinearDynamics from Line class instances
    /// </summary>
    public class LineLinearDynamicsBinder : LinearDynamicsBinder
    {
        #region private members
        /// <summary>
        /// Line view of the layout adapter, set whenever FrameworkElement is assigned. The
        /// DependencyProperty setter reads its endpoints, so FrameworkElement must be set first.
        /// </summary>
        private LayoutObjectAdapterLine m_Line;
        /// <summary>
        /// Endpoint coordinate that follows the primary one; null until Canvas.Left or Canvas.Top
        /// has been assigned.
        /// </summary>
        private DependencyProperty m_DependentProperty;
        #endregion

        #region ctor
        /// <summary>
        /// Ctor
        /// </summary>
        public LineLinearDynamicsBinder() { }

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="frameworkElement">The Line to wire up Dynamics from</param>
        /// <param name="dependencyProperty">The Dynamics property</param>
        public LineLinearDynamicsBinder(FrameworkElement frameworkElement, DependencyProperty dependencyProperty)
            : base(frameworkElement, dependencyProperty) { }
        #endregion

        #region base class overrides
        protected override Type ConverterType
        {
            get { return typeof(LinearConverter); }
        }

        public override FrameworkElement FrameworkElement
        {
            set
            {
                base.FrameworkElement = value;

                // Direct cast, so an adapter of any other type throws InvalidCastException here.
                m_Line = (LayoutObjectAdapterLine)m_LayoutObjectAdapter;
            }
        }

        public override DependencyProperty DependencyProperty
        {
            set 
            {
                base.DependencyProperty = value;

                if (DependencyProperty == Canvas.LeftProperty)
                {
                    // The smaller coordinate becomes primary: X1=10 and X2=50 binds X1 and makes
                    // X2 dependent, and equal values take the else branch. Assigning a Line
                    // property re-enters this setter, which then matches neither branch and stops.
                    if (m_Line.X1 < m_Line.X2)
                    {
                        DependencyProperty = Line.X1Property;
                        m_DependentProperty = Line.X2Property;
                    }
                    else
                    {
                        DependencyProperty = Line.X2Property;
                        m_DependentProperty = Line.X1Property;
                    }
                }
                else if (DependencyProperty == Canvas.TopProperty)
                {
                    if (m_Line.Y1 < m_Line.Y2)
                    {
                        DependencyProperty = Line.Y1Property;
                        m_DependentProperty = Line.Y2Property;
                    }
                    else
                    {
                        DependencyProperty = Line.Y2Property;
                        m_DependentProperty = Line.Y1Property;
                    }
                }
            }
        }

        public string SecondConverterKeyName
        {
            // Resource key under which the dependent endpoint's converter is stored, derived from
            // m_DependentProperty.
            get { return DependencyObjectPropertyBinder.GetConverterKeyName(m_DependentProperty, null); } 
        }

        /// <summary>
        /// Applies the dynamic to the selected Line.
        /// </summary>
        public override void Apply()
        {
            base.Apply();

            // Removing any earlier converter first keeps the Add at the end from failing on a
            // duplicate key.
            if (FrameworkElement.Resources.Contains(SecondConverterKeyName))
            {
                FrameworkElement.Resources.Remove(SecondConverterKeyName);
            }

            // Without a primary converter, a source or a dependent endpoint, only the primary
            // binding made by base.Apply remains.
            if (m_Converter == null)
            {
                return;
            }

            if (Source == null)
            {
                return;
            }

            if (m_DependentProperty == null)
            {
                return;
            }

            LinearConverter dependentConverter = new LinearConverter();
            {
                DataCommandFacade.Bind(Source, new BindingTargetDescription(FrameworkElement, m_DependentProperty.Name), dependentConverter, true);
                dependentConverter.StartPropertyValue = m_LayoutObjectAdapter.GetValue(m_DependentProperty);
                dependentConverter.StartDataValue = LinearConverter.StartDataValue;
                // The dependent range is the primary range shifted to the dependent end's current
                // position, so the line keeps its length. For example, primary 10 to 110 with the
                // dependent end at 50 gives 50 to 150. The data range is copied unchanged.
                dependentConverter.EndPropertyValue = dependentConverter.StartPropertyValue + (LinearConverter.EndPropertyValue - LinearConverter.StartPropertyValue);
                dependentConverter.EndDataValue = LinearConverter.EndDataValue;
            }

            FrameworkElement.Resources.Add(SecondConverterKeyName, dependentConverter);
        }

        public override void Clear(bool shouldRestoreDefaultValue = true)
        {
            // The dependent binding and its converter resource are removed before the base class
            // clears the primary one.
            if (m_DependentProperty != null)
            {
                DataCommandFacade.ClearBinding(FrameworkElement, m_DependentProperty.Name);
                FrameworkElement.Resources.Remove(SecondConverterKeyName);
            }

            base.Clear(shouldRestoreDefaultValue);
        }

        /// <summary>
        /// Get the Default value from the LinearConverter.
        /// </summary>
        protected override object DefaultValue
        {
            // The primary end's position at the start of the data range.
            get { return LinearConverter.StartPropertyValue; }
        }

        /// <summary>
        /// The primary end moves to the default, and the dependent end keeps its offset from it.
        /// The offset is read before the first SetValue, so the dependent end is written from the
        /// original primary position.
        /// </summary>
        protected override void RestoreDefaultValue()
        {
            // For example, primary 30, dependent 70 and default 10 give an offset of 40, so the
            // ends become 10 and 50. With no dependent endpoint the offset is 0 and only the
            // primary end is written.
            double dependentOffset = m_DependentProperty != null ? m_LayoutObjectAdapter.GetValue(m_DependentProperty) - m_LayoutObjectAdapter.GetValue(DependencyProperty) : 0;
            m_LayoutObjectAdapter.SetValue(DependencyProperty, (double)DefaultValue);
            if (m_DependentProperty != null)
            {
                double deltaMoveDependent = (double)DefaultValue + dependentOffset;
                m_LayoutObjectAdapter.SetValue(m_DependentProperty, deltaMoveDependent);
            }
        }
        #endregion
    }
}
