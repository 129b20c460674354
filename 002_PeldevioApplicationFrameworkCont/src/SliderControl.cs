namespace Peldevio.ApplicationFramework.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;

    /// <summary>
    /// Control that can be used to increase or decrease an integer by zooming in or out.
    /// </summary>
    [TemplatePart(Name = PART_Slider, Type = typeof(Slider))]
    [TemplatePart(Name = PART_ZoomOutButton, Type = typeof(System.Windows.Controls.Button))]
    [TemplatePart(Name = PART_ZoomInButton, Type = typeof(System.Windows.Controls.Button))]
    public class SliderControl : Control, IDisposable
    {
        #region Public Fields

        public const string PART_Slider = "PART_Slider";
        public const string PART_ZoomOutButton = "PART_ZoomOutButton";
        public const string PART_ZoomInButton = "PART_ZoomInButton";

        #endregion Public Fields

        #region Private Fields

        private bool disposed;
        private readonly DispatcherTimer mouseTimer;
        private Slider m_Slider;
        private System.Windows.Controls.Button btnZoomOut;
        private System.Windows.Controls.Button btnZoomIn;

        #endregion Private Fields

        #region Public Events

        /// <summary>
        /// Event that is called when slider index is changed.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<double> SliderValueChanged
        {
            add
            {
                AddHandler(SliderValueChangedEvent, value);
            }

            remove
            {
                RemoveHandler(SliderValueChangedEvent, value);
            }
        }

        /// <summary>
        /// Event that is called when zoom in happens.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<double> ZoomIn
        {
            add
            {
                AddHandler(ZoomInEvent, value);
            }

            remove
            {
                RemoveHandler(ZoomInEvent, value);
            }
        }

        /// <summary>
        /// Event that is called when zoom out happens.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<double> ZoomOut
        {
            add
            {
                AddHandler(ZoomOutEvent, value);
            }

            remove
            {
                RemoveHandler(ZoomOutEvent, value);
            }
        }

        #endregion Public Events

        #region Public Properties

        /// <summary>
        /// The current value that is shown in the control.
        /// </summary>
        public double Value
        {
            get
            {
                return (double)GetValue(ValueProperty);
            }

            set
            {
                SetValue(ValueProperty, value);
            }
        }

        /// <summary>
        /// The amount the value changes with each zoom step.
        /// </summary>
        public double ZoomChange
        {
            get
            {
                return (double)GetValue(ZoomChangeProperty);
            }

            set
            {
                SetValue(ZoomChangeProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the Min value of Control.
        /// </summary>
        public double Min
        {
            get
            {
                return (double)GetValue(MinProperty);
            }

            set
            {
                SetValue(MinProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the max value of Control.
        /// </summary>
        public double Max
        {
            get
            {
                return (double)GetValue(MaxProperty);
            }

            set
            {
                SetValue(MaxProperty, value);
            }
        }

        #endregion Public Properties

        #region Public fields

        /// <summary>
        /// SliderValueChanged event.
        /// </summary>
        public static readonly RoutedEvent SliderValueChangedEvent;

        /// <summary>
        /// ZoomIn event.
        /// </summary>
        public static readonly RoutedEvent ZoomInEvent;

        /// <summary>
        /// ZoomOut event.
        /// </summary>
        public static readonly RoutedEvent ZoomOutEvent;

        /// <summary>
        /// Dependency property for the max value.
        /// </summary>
        public static readonly DependencyProperty MaxProperty;

        /// <summary>
        /// Dependency property for the min value.
        /// </summary>
        public static readonly DependencyProperty MinProperty;

        /// <summary>
        /// Dependency property for the value.
        /// </summary>
        public static readonly DependencyProperty ValueProperty;

        /// <summary>
        /// Dependency property for zoom change.
        /// </summary>
        public static readonly DependencyProperty ZoomChangeProperty;

        #endregion Public fields

        #region Constructor

        static SliderControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SliderControl), new FrameworkPropertyMetadata(typeof(SliderControl)));
            SliderValueChangedEvent = EventManager.RegisterRoutedEvent(
                    "SliderValueChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<double>), typeof(SliderControl));

            ZoomOutEvent = EventManager.RegisterRoutedEvent(
                    "ZoomOut", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<double>), typeof(SliderControl));

            // Defaults are Value 1, ZoomChange 2, Min 1 and Max 0, so Max starts below Min and the
            // template or the caller is expected to set both.
            ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(SliderControl), new PropertyMetadata(1.0));

            ZoomChangeProperty = DependencyProperty.Register("ZoomChange", typeof(double), typeof(SliderControl), new PropertyMetadata(2.0));

            MaxProperty = DependencyProperty.Register("Max", typeof(double), typeof(SliderControl), new PropertyMetadata(0.0));

            MinProperty = DependencyProperty.Register("Min", typeof(double), typeof(SliderControl), new PropertyMetadata(1.0));

            ZoomInEvent = EventManager.RegisterRoutedEvent(
                    "ZoomIn", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<double>), typeof(SliderControl));
        }

        /// <summary>
        /// Standard class constructor.
        /// </summary>
        public SliderControl()
            : base()
        {
            // The timer only ticks while a zoom button is held; the 250 ms interval sets the
            // repeat rate, and ContextIdle priority lets input and rendering run before each
            // repeated step.
            mouseTimer = new DispatcherTimer(DispatcherPriority.ContextIdle)
            {
                Interval = new TimeSpan(0, 0, 0, 0, 250)
            };
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Applies style.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The template can be applied more than once, and each call attaches the handlers to
            // whatever parts the new template supplies.
            InitializeButtons();
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Initializes controls in the class.
        /// </summary>
        private void InitializeButtons()
        {
            // Every part is optional: a missing or wrongly typed part yields null and is simply
            // not wired up.
            m_Slider = GetTemplateChild(PART_Slider) as Slider;
            btnZoomIn = GetTemplateChild(PART_ZoomInButton) as System.Windows.Controls.Button;
            btnZoomOut = GetTemplateChild(PART_ZoomOutButton) as System.Windows.Controls.Button;
            if (btnZoomOut != null)
            {
                btnZoomOut.AddHandler(UIElement.MouseLeftButtonDownEvent, new System.Windows.Input.MouseButtonEventHandler(BtnZoomOutMouseLeftButtonDown), true);
                btnZoomOut.AddHandler(UIElement.MouseLeftButtonUpEvent, new System.Windows.Input.MouseButtonEventHandler(BtnZoomOutMouseLeftButtonUp), true);
                // Click performs the single step for an ordinary press, and the timer adds further
                // steps while the button is still held.
                btnZoomOut.Click += new RoutedEventHandler(BtnZoomOutClick);
            }

            if (btnZoomIn != null)
            {
                btnZoomIn.AddHandler(UIElement.MouseLeftButtonDownEvent, new System.Windows.Input.MouseButtonEventHandler(BtnZoomInMouseLeftButtonDown), true);
                btnZoomIn.AddHandler(UIElement.MouseLeftButtonUpEvent, new System.Windows.Input.MouseButtonEventHandler(BtnZoomInMouseLeftButtonUp), true);
                btnZoomIn.Click += new RoutedEventHandler(BtnZoomInClick);
            }

            if (m_Slider != null)
            {
                // Forwards the inner slider's changes as this control's SliderValueChanged event,
                // so outer code never needs the template part.
                m_Slider.ValueChanged += new RoutedPropertyChangedEventHandler<double>(SliderValueChange);
            }
        }

        /// <summary>
        /// Slider Value Changed; raises the SliderValueChanged event.
        /// </summary>
        /// <param name="sender">Class invoking event.</param>
        /// <param name="e">RoutedPropertyChangedEventArgs.</param>
        private void SliderValueChange(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Re-raised as a bubbling event of this control with the same old and new values.
            RaiseEvent(new RoutedPropertyChangedEventArgs<double>(e.OldValue, e.NewValue, SliderValueChangedEvent));
        }

        /// <summary>
        /// Zoom Out event. Reached when Zoom Out button is clicked.
        /// </summary>
        /// <param name="sender">Class invoking event.</param>
        /// <param name="e">RoutedEventArgs.</param>
        private void BtnZoomOutClick(object sender, RoutedEventArgs e)
        {
            ZoomOutFunction(sender, e);
        }

        /// <summary>
        /// Zoom Out Mouse Left Button Up; stops timer event.
        /// </summary>
        /// <param name="sender">Class invoking event.</param>
        /// <param name="e">MouseButtonEventArgs.</param>
        private void BtnZoomOutMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            mouseTimer.Stop();
            // Removing a new delegate works because delegate equality compares target and method,
            // so this matches the one added on button down.
            mouseTimer.Tick -= new EventHandler(ZoomOutFunction);
        }

        /// <summary>
        /// Zoom Out Mouse Left Button Down; starts Zoom Out function and timer event.
        /// </summary>
        /// <param name="sender">Class invoking event.</param>
        /// <param name="e">MouseButtonEventArgs.</param>
        private void BtnZoomOutMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Each press adds ZoomOutFunction to Tick and the matching button-up removes it. A
            // press whose release is not delivered to this button leaves the handler attached, so
            // the next press adds a second copy and steps twice per tick.
            mouseTimer.Tick += new EventHandler(ZoomOutFunction);
            mouseTimer.Start();
        }

        /// <summary>
        /// Zoom In event. Reached when Zoom In button is clicked.
        /// </summary>
        /// <param name="sender">Class invoking event.</param>
        /// <param name="e">RoutedEventArgs.</param>
        private void BtnZoomInClick(object sender, RoutedEventArgs e)
        {
            ZoomInFunction(sender, e);
        }

        /// <summary>
        /// Zoom In Mouse Left Button Down; starts Zoom In function and timer event.
        /// </summary>
        /// <param name="sender">Class invoking event.</param>
        /// <param name="e">MouseButtonEventArgs.</param>
        private void BtnZoomInMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Each press adds ZoomInFunction to Tick and the matching button-up removes it, as for
            // zoom out.
            mouseTimer.Tick += new EventHandler(ZoomInFunction);
            mouseTimer.Start();
        }

        /// <summary>
        /// Contains the Zoom In calculations, to increase a value by a constant.
        /// </summary>
        /// <param name="sender">Class invoking event.</param>
        /// <param name="e">Event arguments.</param>
        private void ZoomInFunction(object sender, EventArgs e)
        {
            // Without PART_Slider in the template there is no value to change.
            if (m_Slider == null)
            {
                return;
            }

            double val = m_Slider.Value;

            // The step is skipped only when the slider value equals Max exactly; a value that
            // lands past Max after adding ZoomChange does not stop here, so the bound relies on
            // the slider's own range.
            if (Max == val)
            {
                return;
            }

            double newValue = val + ZoomChange;

            // The ZoomIn event is raised before the slider changes, so handlers see the old value
            // as OldValue and the proposed one as NewValue. With a value of 4 and the default
            // ZoomChange of 2, the event carries 4 and 6.
            RaiseEvent(new RoutedPropertyChangedEventArgs<double>(val, newValue, ZoomInEvent));
            m_Slider.Value = newValue;
        }

        /// <summary>
        /// Contains the Zoom Out calculations, to decrease the value by a constant.
        /// </summary>
        /// <param name="sender">Class invoking event.</param>
        /// <param name="e">Event arguments.</param>
        private void ZoomOutFunction(object sender, EventArgs e)
        {
            if (m_Slider == null)
            {
                return;
            }

            double val = m_Slider.Value;

            // The same exact-equality check as zoom in, against Min; a step that would go below
            // Min is not stopped here.
            if (Min == val)
            {
                return;
            }

            double newValue = val - ZoomChange;
            // Raised before the slider is updated, like ZoomIn. With a value of 4 and a step of 2,
            // the event carries 4 and 2.
            RaiseEvent(new RoutedPropertyChangedEventArgs<double>(val, newValue, ZoomOutEvent));
            m_Slider.Value = newValue;
        }

        /// <summary>
        /// Zoom In Mouse Left Button Up; Stops Zoom In Function and timer event.
        /// </summary>
        /// <param name="sender">Class invoking event.</param>
        /// <param name="e">MouseButtonEventArgs.</param>
        private void BtnZoomInMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            mouseTimer.Stop();
            mouseTimer.Tick -= new EventHandler(ZoomInFunction);
        }

        #endregion Private Methods

        #region IDisposable

        /// <summary>
        /// Dispose all unmanaged resources.
        /// </summary>
        /// <param name="isDisposing"> True if disposing.</param>
        protected virtual void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                // free other managed objects that implement
                // IDisposable only
                if (mouseTimer != null)
                {
                    // Only ZoomInFunction is detached from Tick here, and the timer itself is not
                    // stopped.
                    mouseTimer.Tick -= new EventHandler(ZoomInFunction);
                }

                if (btnZoomOut != null)
                {
                    btnZoomOut.MouseLeftButtonDown -= new System.Windows.Input.MouseButtonEventHandler(BtnZoomOutMouseLeftButtonDown);
                    btnZoomOut.MouseLeftButtonUp -= new System.Windows.Input.MouseButtonEventHandler(BtnZoomOutMouseLeftButtonUp);
                    btnZoomOut.Click -= new RoutedEventHandler(BtnZoomOutClick);
                }

                if (btnZoomIn != null)
                {
                    btnZoomIn.MouseLeftButtonUp -= new System.Windows.Input.MouseButtonEventHandler(BtnZoomInMouseLeftButtonUp);
                    btnZoomIn.MouseLeftButtonDown -= new System.Windows.Input.MouseButtonEventHandler(BtnZoomInMouseLeftButtonDown);
                    btnZoomIn.Click -= new RoutedEventHandler(BtnZoomInClick);
                }

                if (m_Slider != null)
                {
                    m_Slider.ValueChanged -= new RoutedPropertyChangedEventHandler<double>(SliderValueChange);
                }
            }
        }

        /// <summary>
        /// Dispose resources.
        /// </summary>
        public void Dispose()
        {
            // The disposed flag makes repeated calls do nothing, so handlers are detached at most
            // once.
            if (disposed)
            {
                return;
            }

            disposed = true;

            Dispose(true);
        }

        /// <summary>
        /// The explicit interface implementation forwards to the public Dispose, so both paths
        /// share the disposed guard.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        void IDisposable.Dispose()
        {
            Dispose();
        }

        #endregion IDisposable
    }
}
