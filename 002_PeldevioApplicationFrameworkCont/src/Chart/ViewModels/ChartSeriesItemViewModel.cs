/*
 * Holds one chart series entry's color, label and index for binding, and raises PropertyChanged
 * after each setter stores its value. A change is raised on every assignment, even when the new
 * value equals the old one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using Core.Utilities.Reflection;

namespace Peldevio.ApplicationFramework.Controls.Chart.ViewModels
{
    public sealed class ChartSeriesItemViewModel : INotifyPropertyChanged
    {
        #region Variables

        private Color color;
        private string label;
        private string index;

        #endregion

        #region Property

        public Color Color
        {
            get { return color; }
            set
            {
                color = value;
                OnPropertyChanged(nameof(Color));
            }
        }

        public string Label
        {
            get { return label; }
            set
            {
                label = value;
                // Label and Index get the property name for the notification from a lambda passed
                // to MemberInfoSupport.ExtractPropertyName, whereas Color uses nameof.
                OnPropertyChanged(MemberInfoSupport.ExtractPropertyName<ChartSeriesItemViewModel, string>(item => item.Label));
            }
        }

        public string Index
        {
            get { return index; }
            set
            {
                index = value;
                OnPropertyChanged(MemberInfoSupport.ExtractPropertyName<ChartSeriesItemViewModel, string>(item => item.Index));
            }
        }

        #endregion

        #region PropertyChanged Event

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event field is null, so nothing is raised.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
