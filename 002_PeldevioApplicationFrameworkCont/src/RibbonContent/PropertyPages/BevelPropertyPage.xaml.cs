/*
 * Lets the user pick a bevel style from three preview items and set a bevel width, then writes the
 * choice to the edited object and the default effects on Apply. On load it binds the list box to
 * the previews, copies the default stroke and fill brushes onto the page, selects the preview
 * matching the current default bevel style, and builds a working BevelEffectInfo from that
 * selection. Width and selection changes set a dirty flag and rebuild the working info. Apply
 * commits only when that flag is set.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Peldevio.ApplicationFramework.Common.Bevel;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.PropertySheet;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent.PropertyPages
{
    public partial class BevelPropertyPage : AppearancePropertyPage
    {
        /// <summary>
        /// These reuse Shape's stroke and fill properties through AddOwner in the static
        /// constructor, keeping Shape's default values.
        /// </summary>
        public static readonly DependencyProperty StrokeProperty;
        public static readonly DependencyProperty StrokeThicknessProperty;
        public static readonly DependencyProperty FillProperty;

        public static readonly DependencyProperty BevelEffectInfoProperty =
            DependencyProperty.Register(nameof(BevelEffectInfo), typeof(BevelEffectInfo), typeof(BevelPropertyPage));

        /// <summary>
        /// Dirty flag. ApplyRound clears it after its own programmatic selection and width changes,
        /// so those initial values never count as user edits.
        /// </summary>
        private bool m_PropertyChanged;

        private readonly List<FrameworkElement> m_StyleList;

        static BevelPropertyPage()
        {
            StrokeThicknessProperty = Shape.StrokeThicknessProperty.AddOwner(typeof(BevelPropertyPage), new FrameworkPropertyMetadata(Shape.StrokeThicknessProperty.DefaultMetadata.DefaultValue));
            StrokeProperty = Shape.StrokeProperty.AddOwner(typeof(BevelPropertyPage), new FrameworkPropertyMetadata(Shape.StrokeProperty.DefaultMetadata.DefaultValue));
            FillProperty = Shape.FillProperty.AddOwner(typeof(BevelPropertyPage), new FrameworkPropertyMetadata(Shape.FillProperty.DefaultMetadata.DefaultValue));
        }

        public BevelPropertyPage()
        {
            InitializeComponent();

            // Every preview uses the same colour and fill mode, so the three items differ only in
            // bevel style.
            var color = Color.FromRgb(255, 0, 0);

            m_StyleList = new List<FrameworkElement>
                {
                    StyleFactory.GetStyle(BevelStyle.Down, color, color, FillDirection.ModeNone),
                    StyleFactory.GetStyle(BevelStyle.Rounded, color, color, FillDirection.ModeNone),
                    StyleFactory.GetStyle(BevelStyle.Flat, color, color, FillDirection.ModeNone)
                };
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            InitilizeControls();
        }

        private BevelEffectInfo BevelEffectInfo
        {
            get => (BevelEffectInfo)GetValue(BevelEffectInfoProperty);
            set => SetValue(BevelEffectInfoProperty, value);
        }

        public Brush Fill
        {
            get => (Brush)GetValue(FillProperty);
            set => SetValue(FillProperty, value);
        }

        public Brush Stroke
        {
            get => (Brush)GetValue(StrokeProperty);
            set => SetValue(StrokeProperty, value);
        }

        public double StrokeThickness
        {
            get => (double)GetValue(StrokeThicknessProperty);
            set => SetValue(StrokeThicknessProperty, value);
        }

        public override void Apply()
        {
            base.Apply();

            if (m_PropertyChanged)
            {
                CreateBevelOnApply();
            }
        }

        private void CreateBevelOnApply()
        {
            var bevel = (RibbonButtonStyle)m_BevelListBox.SelectedItem;
            // Prefers the working info built from selection and width, and falls back to the
            // selected preview's own info when the working info was set to null.
            var bevelEffectInfo = BevelEffectInfo ?? bevel.BevelEffectInfo;

            if (PropertyObject is RibbonButtonStyle propertyObject)
            {
                propertyObject.BevelEffectInfo = bevelEffectInfo;
            }

            var defaultEffect = DefaultEffectsInfo;

            defaultEffect.BevelStyle = bevelEffectInfo.Style;
            // Width comes straight from the numeric control, not from the Width stored on the
            // working info.
            defaultEffect.BevelWidth = m_NumericUpDownBevelWidth.Value;

            // The effects info is read, changed and written back as a whole so the new style and
            // width are stored.
            DefaultEffectsInfo = defaultEffect;

            // Records the change as one undoable step labelled with the bevel undo text.
            AppearanceCommandFacade.Instance.CommitAppearance(TextsIde.BevelUndoText);
        }

        private void InitilizeControls()
        {
            m_BevelListBox.DataContext = m_StyleList;
            ApplyRound();
        }

        private void ApplyRound()
        {
            var defaultEffect = DefaultEffectsInfo;

            Stroke = DefaultStrokeInfo.Brush;
            Fill = DefaultFillInfo.Brush;

            m_PropertyChanged = false;
            // The cast truncates, so a stored width of 3.7 shows as 3.
            m_NumericUpDownBevelWidth.Value = (int)defaultEffect.BevelWidth;

            ChangeBevelElementStyle(defaultEffect);

            UpdateBevelEffectInfo();
            m_PropertyChanged = false;
        }

        private void ChangeBevelElementStyle(IEffectsInfo effectInfo)
        {
            // Each preview is selected in turn until one matches. For a Rounded default, Down is
            // selected first, then Rounded, and the loop stops. With no match, the last preview,
            // Flat, stays selected.
            foreach (RibbonButtonStyle item in m_StyleList)
            {
                m_BevelListBox.SelectedItem = item;

                if (item.BevelEffectInfo.Style == effectInfo.BevelStyle)
                {
                    break;
                }
            }
        }

        private RibbonButtonStyle SelectedStyle => m_BevelListBox.SelectedItem as RibbonButtonStyle;

        private void UpdateBevelEffectInfo()
        {
            // With nothing selected, the previous working info is kept unchanged.
            if (SelectedStyle == null)
            {
                return;
            }

            if (SelectedStyle.BevelEffectInfo == null)
            {
                BevelEffectInfo = null;
                return;
            }

            // Works on a clone so that setting Width does not change the preview style's own info.
            if (SelectedStyle.BevelEffectInfo.Clone() is BevelEffectInfo bevelEffectInfo)
            {
                bevelEffectInfo.Width = m_NumericUpDownBevelWidth.Value;
                BevelEffectInfo = bevelEffectInfo;
            }
        }

        private void OnWidthChanged(object sender, RoutedEventArgs e)
        {
            // Marks the page dirty before rebuilding, so the next Apply commits the new width.
            m_PropertyChanged = true;

            UpdateBevelEffectInfo();
        }

        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            m_PropertyChanged = true;

            UpdateBevelEffectInfo();
        }
    }
}
