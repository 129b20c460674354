using System.Windows;
using System.Windows.Data;
using Core.Controls.Api.Bindings.DataSources;
using Core.Controls.Api.Bindings.PropertyBinders;

namespace Peldevio.ApplicationFramework.Controls.Commands
{
  /// <summary>
  /// Editor-side entry point for binding screen objects to data sources and reading back the
  /// bindings they already hold.
  /// </summary>
  public interface IDataCommandFacade
  {
    /// <summary>
    /// Opens a batch of binding changes, and EndBind closes it; BindDataItemInBatch is the call
    /// meant to run between the two.
    /// </summary>
    void BeginBind();
    /// <summary>
    /// The optional description labels the batch as one undo step.
    /// </summary>
    void EndBind(string undoDescription = null);
    /// <summary>
    /// With bindRecursiveToGroups left true, a group target is bound through its members as well.
    /// </summary>
    void Bind(BindingSourceDescription source, BindingTargetDescription target, IValueConverter converter = null,
      bool bindRecursiveToGroups = true);
    void BindDataItemInBatch(string source, object target, string propertyName);
    void BindDataItem(string source, object target, string propertyName, IValueConverter converter = null, bool bindRecursiveToGroups = true);
    void ClearBinding(object target, string propertyName);
    BindingSourceDescription GetBindingSourceDescription(DependencyObject target, DependencyProperty property);
    BindingSourceDescription GetBindingSourceDescription(object target, string propertyName);
    /// <summary>
    /// recursGroups decides whether the lookup also goes into the members of a group.
    /// </summary>
    string GetBoundDataItem(object target, string propertyName, bool recursGroups);
    IValueConverterCF GetValueConverter(object target, string propertyName);

  }
}
