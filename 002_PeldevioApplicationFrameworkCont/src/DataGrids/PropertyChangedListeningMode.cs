namespace Peldevio.ApplicationFramework.Controls.DataGrids
{
  /// <summary>
  /// Chooses how the collection subscribes to PropertyChanged on its items.
  /// </summary>
  public enum PropertyChangedListeningMode
  {
    /// <summary>
    /// This mode will not listen OnPropertyChanged event
    /// </summary>
    None,
    /// <summary>
    /// This mode will listen OnPropertyChanged event
    /// </summary>
    Handler,
    /// <summary>
    /// This mode will listen OnPropertyChanged event with weak reference
    ///  </summary>
    WeakHandler,
    // The callers' other spellings of these modes.
    AutomaticByINotifyPropertyChangedInterface = Handler,
  }
}
