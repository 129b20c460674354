/*
 * Backs a dialog that lists one editable color entry per point of a chart series and writes the
 * chosen colors back to that series. The constructor that takes an ISeries sets the item count to
 * the shortest of XValues, YValues and Size, pads or trims the series' labels and colors to fit,
 * and then builds numbered items. Confirming copies the item colors into the series' ColorSet, and
 * the reset command clears ColorSet and closes the dialog. The parameterless constructor fills in
 * three fixed sample items and keeps no owner.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Dialogs;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Chart.ViewModels
{
    public sealed class ChartSeriesViewModel : DialogBaseViewModel
    {
        #region Variables

        /// <summary>
        /// The series this dialog edits, read by confirm and reset; it is null when the
        /// parameterless constructor is used.
        /// </summary>
        readonly ISeries ownerOfSeries;
        private ObservableCollection<ChartSeriesItemViewModel> chartSeriesItemSet;
        private ICommand resetColorsCommand;
        /// <summary>
        /// Fill color given to entries for which the series had no color.
        /// </summary>
        private static readonly Color resetColorItemColor = Color.Red;

        #endregion

        #region Constructor

        public ChartSeriesViewModel()
            : base(DialogBaseViewModel.CommandType.Noraml)
        {
            ChartSeriesItemSet = new ObservableCollection<ChartSeriesItemViewModel>
            {
                new ChartSeriesItemViewModel
                {
                    Index = "1",
                    Label = "power",
                    Color = Color.Aqua,
                },
                new ChartSeriesItemViewModel
                {
                    Index = "2",
                    Label = "temperature",
                    Color = Color.BlueViolet,
                },
                new ChartSeriesItemViewModel()
                {
                    Index = "3",
                    Label = "qq",
                    Color = Color.Coral,
                }
            };
        }

        public ChartSeriesViewModel(ISeries selectedSeries)
            : base(DialogBaseViewModel.CommandType.Noraml)
        {
            // selectedSeries must not be null. Labels are fitted to XValues.Length while colors
            // are fitted to the item count, which is never larger, so every item index has a
            // label.
            var numberOfSeries = GetNumberOfChartSeriesItem(selectedSeries);
            ChartSeriesItemSet = new ObservableCollection<ChartSeriesItemViewModel>();

            // Without XValues the item set stays empty, but the owner and the reset command are
            // still set.
            if (selectedSeries.XValues != null)
            {
                var labelsList = GetNewLabelsList(selectedSeries.Labels, selectedSeries.XValues.Length);
                var colorsList = GetNewColorsList(selectedSeries.ColorSet, numberOfSeries);

                GenerateChartSeriesItemSet(labelsList, colorsList);
            }
            ownerOfSeries = selectedSeries;
            ResetColorsCommand = new AutoDelegateCommand(new System.Action(OnResetColorsCommand));
        }

        /// <summary>
        /// The item count is the minimum of the available lengths: 5 XValues, 3 YValues and a Size
        /// of 4 give 3, and a negative Size gives 0.
        /// </summary>
        private int GetNumberOfChartSeriesItem(ISeries series)
        {
            var numberOfChartSeriesItem = 0;

            if (series.XValues == null)
                return 0;

            numberOfChartSeriesItem = series.XValues.Length;
            if (series.YValues != null)
                numberOfChartSeriesItem = Math.Min(numberOfChartSeriesItem, series.YValues.Length);

            if (series.Size != null)
            {
                if (series.Size.Value < 0)
                    return 0;

                numberOfChartSeriesItem = Math.Min(numberOfChartSeriesItem, series.Size.Value);
            }

            return numberOfChartSeriesItem;
        }

        #endregion

        #region Property

        public ObservableCollection<ChartSeriesItemViewModel> ChartSeriesItemSet
        {
            get { return chartSeriesItemSet; }
            private set { chartSeriesItemSet = value; }
        }

        public ICommand ResetColorsCommand
        {
            get { return resetColorsCommand; }
            private set { resetColorsCommand = value; }
        }

        #endregion

        #region Private Methods

        private List<Color> GetNewColorsList(Color[] currentColors, int colorItemCount)
        {
            var newColorsList = new List<Color>();
            var currentColorsList = currentColors != null ? currentColors.ToList() : new List<Color>();

            // A positive difference trims the list to colorItemCount; otherwise Red is appended
            // until the list reaches that count, so 2 colors and a count of 4 give the two colors
            // plus Red, Red. Equal lengths pass through unchanged.
            var itemDifference = currentColorsList.Count - colorItemCount;
            if (itemDifference > 0)
            {
                currentColorsList.RemoveRange(colorItemCount, currentColorsList.Count - colorItemCount);
                newColorsList = currentColorsList;
            }
            else
            {
                for (var i = currentColorsList.Count; i < colorItemCount; i++)
                    currentColorsList.Add(resetColorItemColor);

                newColorsList = currentColorsList;
            }

            return newColorsList;
        }

        private List<string> GetNewLabelsList(LabelsList currentLabels, int colorItemCount)
        {
            var newLabelList = new List<string>();
            var currentLabelsList = currentLabels != null ? currentLabels.ToList() : new List<string>();

            var itemDifference = currentLabelsList.Count - colorItemCount;
            if (itemDifference > 0)
            {
                currentLabelsList.RemoveRange(colorItemCount, currentLabelsList.Count - colorItemCount);
                newLabelList = currentLabelsList;
            }
            else
            {
                // Missing labels are padded with empty strings, in the same way missing colors are
                // padded with Red.
                for (var i = currentLabelsList.Count; i < colorItemCount; i++)
                    currentLabelsList.Add(string.Empty);

                newLabelList = currentLabelsList;
            }

            return newLabelList;
        }

        private void GenerateChartSeriesItemSet(IList<string> labels, IList<Color> colors)
        {
            if (ChartSeriesItemSet == null)
                ChartSeriesItemSet = new ObservableCollection<ChartSeriesItemViewModel>();

            // The loop runs over colors, so labels must have at least colors.Count entries; Index
            // is the one-based position as text.
            for (var i = 0; i < colors.Count; i++)
            {
                ChartSeriesItemSet.Add(new ChartSeriesItemViewModel
                {
                    Color = colors[i],
                    Label = labels[i],
                    Index = (i + 1).ToString(),
                });
            }
        }

        #endregion

        #region Override Methods

        protected override void OnConfirmCommand()
        {
            base.OnConfirmCommand();
            if (ownerOfSeries == null)
                return;

            // TakeWhile stops at the first empty color and drops every color after it: Aqua,
            // Empty, Red writes only Aqua. Padded Red entries are written back as real colors.
            ownerOfSeries.ColorSet = ChartSeriesItemSet.Select(item => item.Color).TakeWhile(color => color.IsEmpty == false).ToArray();
        }

        void OnResetColorsCommand()
        {
            // Clearing ColorSet drops every stored color on the owner, and DialogResult already
            // holds true by the time IsClosed is set.
            DialogResult = true;
            ownerOfSeries.ColorSet = null;
            IsClosed = true;
        }

        #endregion
    }
}
