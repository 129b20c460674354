using System.Collections.Generic;
using System.Threading.Tasks;
using Core.Controls.Api.Bindings.DataSources;

namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.Builders
{
  /// <summary>
  /// Builds view models for data sources in list or tree form.
  /// </summary>
  public interface IBindingSourceDescriptionRepresentationBuilder
  {
    Task<IEnumerable<BindingSourceDescriptionViewModelBase>> BuildListAsync(IEnumerable<BindingSourceDescription> bindingSourceDescriptions);
    Task<IEnumerable<BindingSourceDescriptionViewModelBase>> BuildTreeAsync(IEnumerable<BindingSourceDescription> bindingSourceDescriptions);
    /// <summary>
    /// Tells whether the descriptions are hierarchical enough to be shown as a tree.
    /// </summary>
    bool IsHierarchical(IEnumerable<BindingSourceDescription> bindingSourceDescriptions);
  }
}
