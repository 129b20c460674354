/*
 * Drives the chart group of a contextual ribbon: a gallery of chart types, a 3D toggle, a header
 * text and a button that opens the series settings drop-down. Choosing a chart type runs as a
 * preview command. Hovering an entry calls ExecutePrepare, which records the type already in place
 * and switches every selected chart. The undo action, Undo, puts that recorded type back.
 * Committing calls Execute, which registers the undo unit built on the first hover and writes the
 * new type through UpdateValue; m_CurrentStyle and m_ChartUndoUnit carry this state between the
 * three calls.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Controls.Chart;
using Peldevio.ApplicationFramework.Controls.Chart.Views;
using Peldevio.ApplicationFramework.Controls.Ribbon.Context.Data;
using Peldevio.ApplicationFramework.Controls.Ribbon.Data;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Controls.Undo;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using Microsoft.Windows.Input;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Chart
{
    /// <seealso cref="Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.TargetContextualRibbonGroupViewModel" />
    public class ChartViewModel : TargetContextualRibbonGroupViewModel
    {
        private ICommand m_EditSeriesCommand;
        private IPreviewCommand m_ChartTypeCommand;
        private ObservableCollection<GalleryCategory<ChartTypeInfo>> m_ChartTypes;
        /// <summary>
        /// Type the primary chart had before the current preview session. Null means no session is
        /// open, which makes the next hover start a new one.
        /// </summary>
        private ChartType? m_CurrentStyle;
        private bool m_IsView3D;
        private string m_Header;
        /// <summary>
        /// Undo entry built on the first hover of a preview session and handed to the undo service
        /// by Execute.
        /// </summary>
        private IUndoUnit m_ChartUndoUnit;

        public ChartViewModel()
        {
            Title = CommandTextsIde.ChartSettingsGroupTitle;
            LargeImage = new Uri(IconConstIde.ChartLarge);
        }
        /// <summary>
        /// Built on first read and then cached. All fourteen types go into a single category in the
        /// order added, and FastLine reuses the Line image.
        /// </summary>
        public ObservableCollection<GalleryCategory<ChartTypeInfo>> ChartTypes
        {
            get
            {
                if (m_ChartTypes != null)
                {
                    return m_ChartTypes;
                }

                var chartTypeCategory = new GalleryCategory<ChartTypeInfo>();
                chartTypeCategory.Items.Add(new ChartTypeInfo(ChartType.Kagi)
                { DisplayName = CommandTextsIde.ChartTypesKagiDisplayName, ImageUri = new Uri(IconConstIde.ChartKagi) });

                chartTypeCategory.Items.Add(new ChartTypeInfo(ChartType.BarJoin)
                { DisplayName = CommandTextsIde.ChartTypesBarJoinDisplayName, ImageUri = new Uri(IconConstIde.ChartBarJoin) });

                chartTypeCategory.Items.Add(new ChartTypeInfo(ChartType.HorizontalLine)
                { DisplayName = CommandTextsIde.ChartTypesHorizontalLineDisplayName, ImageUri = new Uri(IconConstIde.ChartHorizontalLine) });

                chartTypeCategory.Items.Add(new ChartTypeInfo(ChartType.Donut)
                { DisplayName = CommandTextsIde.ChartTypesDonutDisplayName, ImageUri = new Uri(IconConstIde.ChartDonut) });

                chartTypeCategory.Items.Add(new ChartTypeInfo(ChartType.LinePoint)
                { DisplayName = CommandTextsIde.ChartTypesLinePointDisplayName, ImageUri = new Uri(IconConstIde.ChartLinePoint) });

                chartTypeCategory.Items.Add(new ChartTypeInfo(ChartType.Line)
                { DisplayName = CommandTextsIde.ChartTypesLineDisplayName, ImageUri = new Uri(IconConstIde.ChartLine) });

                chartTypeCategory.Items.Add(new ChartTypeInfo(ChartType.Radar)
                { DisplayName = CommandTextsIde.ChartTypesRadarDisplayName, ImageUri = new Uri(IconConstIde.ChartRadar) });

                chartTypeCategory.Items.Add(new ChartTypeInfo(ChartType.Area)
                { DisplayName = CommandTextsIde.ChartTypesAreaDisplayName, ImageUri = new Uri(IconConstIde.ChartArea) });

                chartTypeCategory.Items.Add(new ChartTypeInfo(ChartType.Histogram)
                { DisplayName = CommandTextsIde.ChartTypesHistogramDisplayName, ImageUri = new Uri(IconConstIde.ChartHistogram) });

                chartTypeCategory.Items.Add(new ChartTypeInfo(ChartType.Pie)
                { DisplayName = CommandTextsIde.ChartTypesPieDisplayName, ImageUri = new Uri(IconConstIde.ChartPie) });

                chartTypeCategory.Items.Add(new ChartTypeInfo(ChartType.FastLine)
                { DisplayName = CommandTextsIde.ChartTypesFastLineDisplayName, ImageUri = new Uri(IconConstIde.ChartLine) });

                chartTypeCategory.Items.Add(new ChartTypeInfo(ChartType.FastPoint)
                { DisplayName = CommandTextsIde.ChartTypesPointsDisplayName, ImageUri = new Uri(IconConstIde.ChartPoints) });

                // The collection is created here, but the category is added only after its last
                // two items, so it enters the collection complete.
                m_ChartTypes = new ObservableCollection<GalleryCategory<ChartTypeInfo>>();

                chartTypeCategory.Items.Add(new ChartTypeInfo(ChartType.Bar)
                { DisplayName = CommandTextsIde.ChartTypesBarDisplayName, ImageUri = new Uri(IconConstIde.ChartBar) });

                chartTypeCategory.Items.Add(new ChartTypeInfo(ChartType.HorizontalArea)
                { DisplayName = CommandTextsIde.ChartTypesHorizontalAreaDisplayName, ImageUri = new Uri(IconConstIde.ChartHorizontalArea) });
                m_ChartTypes.Add(chartTypeCategory);

                return m_ChartTypes;
            }
        }

        /// <summary>
        /// Created on first read; it pairs Execute with ExecutePrepare as the preview step and Undo
        /// as the revert step.
        /// </summary>
        public IPreviewCommand ChartTypeCommand
        {
            get
            {
                if (m_ChartTypeCommand == null)
                {
                    Action<ChartTypeInfo> prepareAction = ExecutePrepare;
                    System.Action undoAction = Undo;

                    m_ChartTypeCommand = new PreviewLocalDelegateCommand<ChartTypeInfo>(this, Execute, prepareAction, undoAction);
                }
                return m_ChartTypeCommand;
            }
        }

        /// <summary>
        /// Created on first read; its parameter is passed on to the settings form manager as the
        /// drop-down's source.
        /// </summary>
        public ICommand EditSeriesCommand
        {
            get
            {
                if (m_EditSeriesCommand == null)
                {
                    m_EditSeriesCommand = new LocalDelegateCommand<object>(this, ExecuteEdit);
                }

                return m_EditSeriesCommand;
            }
        }

        public bool IsView3D
        {
            get { return m_IsView3D; }
            set
            {
                // The equality check means a reload that assigns the current value runs neither
                // UpdateValue nor PropertyChanged.
                if (m_IsView3D != value)
                {
                    m_IsView3D = value;
                    UpdateValue<bool>(() => IsView3D, value, CommandTextsIde.ChartThreeDUndoDescription);

                    FirePropertyChanged(() => IsView3D);
                }
            }
        }

        public string Header
        {
            get { return m_Header; }
            set
            {
                if (m_Header != value)
                {
                    m_Header = value;

                    // The third argument is the text that names this change as an undo step.
                    UpdateValue<string>(() => Header, value, CommandTextsIde.ChartHeaderUndoDescription);

                    FirePropertyChanged(() => Header);
                }
            }
        }

        /// <summary>
        /// Commits the previewed type by registering the unit that captured the pre-preview type
        /// and then writing the chosen type to ChartType through UpdateValue.
        /// </summary>
        private void Execute(ChartTypeInfo param)
        {
            UndoService.RegisterUndoUnit(m_ChartUndoUnit);
            UpdateValue<ChartType>(nameof(ChartHost.ChartType), param.ChartStyle, CommandTextsIde.ChartTypeUndoDescription);
            // With m_CurrentStyle null, a later Undo call returns at once, so the committed type
            // is not reverted, and the next hover opens a new session.
            m_CurrentStyle = null;
        }

        /// <summary>
        /// Preview step for one hovered entry; it does nothing unless the primary selection is a
        /// ChartHost.
        /// </summary>
        private void ExecutePrepare(ChartTypeInfo chartTypeInfo)
        {
            var mainComponent = PrimarySelection as ChartHost;
            if (mainComponent == null)
            {
                return;
            }
            // Built on the first hover of a session only, so the unit registered on commit holds
            // the type from before any preview.
            if (!m_CurrentStyle.HasValue)
            {
                // Example: on a Line chart, hovering Pie and then Bar builds the unit on the Pie
                // hover, where it records Line; the Bar hover skips this step.
                m_ChartUndoUnit = new UndoProperty(mainComponent, nameof(mainComponent.ChartType), CurrentDesignerHost);
            }

            if (!m_CurrentStyle.HasValue)
            {
                // Only the primary selection's type is stored, and Undo later applies this one
                // value to every selected chart.
                m_CurrentStyle = mainComponent.ChartType;
            }

            // Every selected chart gets the hovered type, not just the primary one.
            foreach (var chart in SelectedComponents.OfType<ChartHost>())
            {
                chart.ChartType = chartTypeInfo.ChartStyle;
            }
        }

        /// <summary>
        /// Reverts a preview that was not committed. With no open session it returns without
        /// touching the charts.
        /// </summary>
        private void Undo()
        {
            if (!m_CurrentStyle.HasValue)
            {
                return;
            }

            foreach (var chart in SelectedComponents.OfType<ChartHost>())
            {
                chart.ChartType = m_CurrentStyle.Value;
            }

            // Clearing both fields ends the session, so the next hover records the type in place
            // again.
            m_CurrentStyle = null;
            m_ChartUndoUnit = null;
        }

        /// <summary>
        /// Shows the series settings container as a drop-down form at a manually set position; the
        /// using block disposes the control once ShowDialog returns.
        /// </summary>
        private void ExecuteEdit(object dropDownCommandSource)
        {
            using (var control = new ChartSeriesSettingsContainer())
            {
                RibbonContentSettingFormManager.ShowDialog(dropDownCommandSource, control, DropDownStyle.DropDown, FormStartPosition.Manual);
            }
        }

        /// <summary>
        /// Updates the content.
        /// </summary>
        protected override void UpdateContent()
        {
            // Values come from the selection through GetValue, falling back to false and an empty
            // string. Assigning through the setters raises PropertyChanged only for values that
            // differ, and this happens before the base refresh runs.
            IsView3D = GetValue<bool>(() => IsView3D, false);
            Header = GetValue(() => Header, string.Empty);

            base.UpdateContent();
        }
    }
}
