namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Media.Effects;
    using System.Windows.Shapes;

    using Core.Component.Api.ComponentModel;

    using DevComponents.DotNetBar;

    using Peldevio.ApplicationFramework.Attributes;
    using Peldevio.ApplicationFramework.Controls.Controls.Effects;
    using Peldevio.ApplicationFramework.Common.Bevel;
    using Peldevio.ApplicationFramework.Interfaces;

    /// <summary>
    /// The ribbon button style.
    /// </summary>
    [PropertyPage("Peldevio.ApplicationFramework.Controls.RibbonContent.PropertyPages.TextColorPropertyPage, ControlsIde, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", Title = "TextColorPropertyPageTitle")]
    [Core.Controls.Api.Attributes.StrokeProperty("Stroke")]
    [Core.Controls.Api.Attributes.FillProperty("Fill")]
    [Core.Controls.Api.Attributes.EffectsProperty("BevelEffectInfo")]
    [Core.Controls.Api.Attributes.SupportEffectsProperty(true, true)]
    public class RibbonButtonStyle : FrameworkElement, ICloneable
    {
        #region Static Fields

        /// <summary>
        /// Identifies the Stroke dependency property.
        /// </summary>
        public static readonly DependencyProperty StrokeProperty;

        /// <summary>
        /// Identifies the StrokeThickness dependency property.
        /// </summary>
        public static readonly DependencyProperty StrokeThicknessProperty;

        /// <summary>
        /// Identifies the Fill dependency property.
        /// </summary>
        public static readonly DependencyProperty FillProperty;

        /// <summary>
        /// Identifies the FillDirection dependency property.
        /// </summary>
        public static readonly DependencyProperty FillDirectionProperty;

        /// <summary>
        /// Identifies the Foreground dependency property.
        /// </summary>
        public static readonly DependencyProperty ForegroundProperty;

        /// <summary>
        /// Identifies the BevelEffectInfo dependency property.
        /// </summary>
        public static readonly DependencyProperty BevelEffectInfoProperty;

        #endregion

        #region Fields

        /// <summary>
        /// The super tooltip info.
        /// </summary>
        private SuperTooltipInfo superTooltipInfo;

        /// <summary>
        /// The border style type.
        /// </summary>
        private QuickStyle borderStyleType;

        /// <summary>
        /// The drop shadow effect.
        /// </summary>
        private DropShadowEffect dropShadowEffect;

        /// <summary>
        /// The color of the text.
        /// </summary>
        private Color textColor;

        /// <summary>
        /// The color of the border.
        /// </summary>
        private Color borderColor;

        /// <summary>
        /// The start color.
        /// </summary>
        private Color startColor;

        /// <summary>
        /// The end color.
        /// </summary>
        private Color endColor;

        /// <summary>
        /// The group.
        /// </summary>
        private string group;
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes static members of the <see cref="RibbonButtonStyle"/> class.
        /// </summary>
        static RibbonButtonStyle()
        {
            // Stroke, Fill and StrokeThickness reuse Shape's properties through AddOwner, and
            // their defaults are taken from Shape's own default metadata. A new style therefore
            // starts with the same values a Shape would have.
            StrokeProperty = Shape.StrokeProperty.AddOwner(typeof(RibbonButtonStyle), new FrameworkPropertyMetadata(Shape.StrokeProperty.DefaultMetadata.DefaultValue));
            FillProperty = Shape.FillProperty.AddOwner(typeof(RibbonButtonStyle), new FrameworkPropertyMetadata(Shape.FillProperty.DefaultMetadata.DefaultValue));
            StrokeThicknessProperty = Shape.StrokeThicknessProperty.AddOwner(typeof(RibbonButtonStyle), new FrameworkPropertyMetadata(Shape.StrokeThicknessProperty.DefaultMetadata.DefaultValue));
            // FillDirection is registered without metadata. Both constructors assign it, so
            // nothing should rely on its registration default.
            FillDirectionProperty = DependencyProperty.Register("FillDirection", typeof(FillDirection), typeof(RibbonButtonStyle));
            // The change callback copies a solid Foreground colour into TextColor. The copy only
            // goes one way: setting TextColor never updates Foreground.
            ForegroundProperty = Control.ForegroundProperty.AddOwner(typeof(RibbonButtonStyle), new FrameworkPropertyMetadata(Control.ForegroundProperty.DefaultMetadata.DefaultValue, ForegroundPropertyChanged));
            // Each instance gets its own BevelEffectInfo in the constructor. BevelStyle,
            // BevelBitmapEffect and StyleFactory all change its members in place rather than
            // replacing it.
            BevelEffectInfoProperty = BevelVisual.BevelEffectInfoProperty.AddOwner(typeof(RibbonButtonStyle));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RibbonButtonStyle"/> class.
        /// </summary>
        public RibbonButtonStyle()
        {
            this.BevelEffectInfo = new BevelEffectInfo();
            this.FillDirection = FillDirection.None;
            // Group starts empty rather than null.
            this.Group = string.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RibbonButtonStyle"/> class.
        /// </summary>
        /// <param name="fillDirection">
        /// The fill direction.
        /// </param>
        public RibbonButtonStyle(FillDirection fillDirection)
            : this()
        {
            // this() runs first, so this assignment replaces the None set there.
            this.FillDirection = fillDirection;
        }

        #endregion

        /// <summary>
        /// The fore ground property changed.
        /// </summary>
        /// <param name="d">
        /// The d.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private static void ForegroundPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Runs after every Foreground change, including during Clone and in StyleFactory. A
            // gradient or null brush leaves TextColor at its previous value.
            RibbonButtonStyle ribbonButtonStyle = d as RibbonButtonStyle;

            if (ribbonButtonStyle == null)
            {
                return;
            }

            var solidColorBrush = ribbonButtonStyle.Foreground as SolidColorBrush;

            if (solidColorBrush == null)
            {
                return;
            }

            ribbonButtonStyle.TextColor = solidColorBrush.Color;
        }
        #region Public Properties

        /// <summary>
        /// Gets or sets the super tooltip info.
        /// </summary>
        public SuperTooltipInfo SuperTooltipInfo
        {
            get
            {
                return this.superTooltipInfo;
            }

            set
            {
                this.superTooltipInfo = value;
            }
        }

        /// <summary>
        /// Gets or sets the Bevel Effect Info
        /// </summary>
        public BevelEffectInfo BevelEffectInfo
        {
            get
            {
                return (BevelEffectInfo)this.GetValue(BevelEffectInfoProperty);
            }

            set
            {
                this.SetValue(BevelEffectInfoProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the fill.
        /// </summary>
        public System.Windows.Media.Brush Fill
        {
            get
            {
                return (Brush)this.GetValue(FillProperty);
            }

            set
            {
                this.SetValue(FillProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the stroke.
        /// </summary>
        public System.Windows.Media.Brush Stroke
        {
            get
            {
                return (Brush)this.GetValue(StrokeProperty);
            }

            set
            {
                this.SetValue(StrokeProperty, value);
            }
        }

        /// <summary>
        /// The fill direction.
        /// </summary>
        public FillDirection FillDirection
        {
            get
            {
                return (FillDirection)this.GetValue(FillDirectionProperty);
            }

            set
            {
                this.SetValue(FillDirectionProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the stroke thickness.
        /// </summary>
        public double StrokeThickness
        {
            get
            {
                return (double)this.GetValue(StrokeThicknessProperty);
            }

            set
            {
                this.SetValue(StrokeThicknessProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the border style type.
        /// </summary>
        public QuickStyle BorderStyleType
        {
            get
            {
                return this.borderStyleType;
            }

            set
            {
                this.borderStyleType = value;
            }
        }

        /// <summary>
        /// Gets or sets the bevel bitmap effect.
        /// </summary>
        [PeldevioDesignerSerializationVisibility(PeldevioDesignerSerializationVisibility.Hidden)]
        public BevelBitmapEffect BevelBitmapEffect
        {
            get
            {
                // Always reads back as null. The property only converts assigned values into
                // BevelEffectInfo, and it is hidden from designer serialization, so nothing is
                // written back.
                return null;
            }

            set
            {
                // A null assignment is ignored and keeps the current bevel.
                if (value == null)
                {
                    return;
                }

                this.BevelEffectInfo.Width = value.BevelWidth;

                // A light angle in the half-open range from TopLeft up to, but not including,
                // TopRight gives Raised. Every other angle, including ones outside the enum's
                // range, gives Sunken.
                if (value.LightAngle >= (double)BevelLightAngle.TopLeft && value.LightAngle < (double)BevelLightAngle.TopRight)
                {
                    this.BevelEffectInfo.Style = BevelStyle.Raised;
                }
                else
                {
                    this.BevelEffectInfo.Style = BevelStyle.Sunken;
                }
            }
        }

        /// <summary>
        /// Gets or sets the bevel style.
        /// </summary>
        [PeldevioDesignerSerializationVisibility(PeldevioDesignerSerializationVisibility.Hidden)]
        public BevelStyle BevelStyle 
        {
            get
            {
                // Forwards to BevelEffectInfo, so it requires BevelEffectInfo to be non-null.
                return this.BevelEffectInfo.Style;
            }

            set
            {
                this.BevelEffectInfo.Style = value;
            }
        }

        /// <summary>
        /// Gets or sets the drop shadow effect.
        /// </summary>
        public DropShadowEffect DropShadowEffect
        {
            get
            {
                return this.dropShadowEffect;
            }

            set
            {
                this.dropShadowEffect = value;
            }
        }

        /// <summary>
        /// Gets or sets the text color.
        /// </summary>
        public Color TextColor
        {
            get
            {
                return this.textColor;
            }

            set
            {
                this.textColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the foreground.
        /// </summary>
        public Brush Foreground
        {
            get
            {
                return (Brush)this.GetValue(ForegroundProperty);
            }

            set
            {
                this.SetValue(ForegroundProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the border color.
        /// </summary>
        public Color BorderColor
        {
            get
            {
                return this.borderColor;
            }

            set
            {
                this.borderColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the start color.
        /// </summary>
        public Color StartColor
        {
            get
            {
                return this.startColor;
            }

            set
            {
                this.startColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the end color.
        /// </summary>
        public Color EndColor
        {
            get
            {
                return this.endColor;
            }

            set
            {
                this.endColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the group.
        /// </summary>
        public virtual string Group
        {
            get
            {
                return this.group;
            }

            set
            {
                this.group = value;
            }
        }
        #endregion

        #region Explicit Interface Methods

        /// <summary>
        /// Returns a clone.
        /// </summary>
        /// <returns>
        /// An object.
        /// </returns>
        protected virtual object Clone()
        {
            // BevelEffectInfo is cloned, so bevel edits on the copy leave the original alone.
            // Brushes, DropShadowEffect and SuperTooltipInfo are assigned as the same instances
            // and are shared.
            var clonedRibbonButtonStyle = new RibbonButtonStyle();
            clonedRibbonButtonStyle.BevelEffectInfo = this.BevelEffectInfo.Clone() as BevelEffectInfo;
            clonedRibbonButtonStyle.BorderColor = this.BorderColor;
            clonedRibbonButtonStyle.BorderStyleType = this.BorderStyleType;
            clonedRibbonButtonStyle.DropShadowEffect = this.DropShadowEffect;
            clonedRibbonButtonStyle.EndColor = this.EndColor;
            clonedRibbonButtonStyle.Fill = this.Fill;
            // Setting Foreground fires ForegroundPropertyChanged, which may overwrite TextColor on
            // the copy.
            clonedRibbonButtonStyle.Foreground = this.Foreground;
            clonedRibbonButtonStyle.FillDirection = this.FillDirection;
            clonedRibbonButtonStyle.Group = this.Group;
            clonedRibbonButtonStyle.StartColor = this.StartColor;
            clonedRibbonButtonStyle.Stroke = this.Stroke;
            clonedRibbonButtonStyle.StrokeThickness = this.StrokeThickness;
            clonedRibbonButtonStyle.SuperTooltipInfo = this.SuperTooltipInfo;
            // Must stay after the Foreground assignment. It restores the source's TextColor even
            // when the source's Foreground is not a solid brush, or carries a different colour.
            clonedRibbonButtonStyle.TextColor = this.TextColor;
            return clonedRibbonButtonStyle;
        }

        /// <summary>
        /// Returns a clone.
        /// </summary>
        /// <returns>
        /// The clone.
        /// </returns>
        object ICloneable.Clone()
        {
            // The explicit interface member routes to the virtual Clone, so overrides also apply
            // when called through ICloneable.
            return this.Clone();
        }
        #endregion
    }   
}
