using System.ComponentModel;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Chart
{
    /// <summary>The series of a chart, as its settings grid edits them.</summary>
    public class SeriesList : BindingList<ISeries>, ISeriesList
    {
    }
}
