using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Controls.DataGrids
{
  /// <summary>
  /// Property descriptor whose sort value can differ from its display value.
  /// </summary>
  public interface IDynamicPropertyDescriptor
  {
    /// <summary>
    /// Get the value for sort, the outer collection will access this method via reflection 
    /// </summary>
    /// <returns>This value could be any type (such as color) which is unable to sort directly,this method will let you have the chance to compose the value</returns>
    object GetValueForSort(object component);

    /// <summary>
    /// Names the source properties this value is computed from, so a change to any of them can set
    /// off a re-sort or a refresh.
    /// </summary>
    IList<string> SourcePropertiesDependentOn { get; } 
  }
}
