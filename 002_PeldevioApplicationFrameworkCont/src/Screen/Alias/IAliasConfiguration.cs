using System;

namespace Peldevio.ApplicationFramework.Controls.Screen.Alias
{
  /// <summary>
  /// Defines a configuration. aliases.
  /// </summary>
  public interface IAliasConfiguration
  {
    /// <summary>
    /// Occurs, when the instances have changed.
    /// </summary>
    event EventHandler InstanceChanged;

    /// <summary>
    /// Occurs, when the aliases have changed in the instances or the object definition.
    /// </summary>
    event EventHandler<AliasChangedEventArgs> AliasChanged;

    /// <summary>
    /// Gets or sets the collection of definitions.
    /// </summary>
    AliasDefinitions Definitions { get; set; }

    /// <summary>
    /// Gets or sets the collection of all instances that belong to this screen.
    /// </summary>
    AliasInstanceList Instances { get; set; }

    /// <summary>
    /// Gets whether there are any definitions
    /// </summary>
    bool HasAliases();

    /// <summary>
    /// Gets whether there are any instances
    /// </summary>
    bool HasInstances();

    /// <summary>
    /// Gets any instances
    /// </summary>
    AliasInstance[] GetAllInstances();
  }
}
