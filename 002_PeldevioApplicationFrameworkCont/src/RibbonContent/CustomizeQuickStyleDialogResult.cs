namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
  /// <summary>
  /// The values are set explicitly and should not be renumbered.
  /// </summary>
  public enum CustomizeQuickStyleDialogResult
  {
    RestoreDefault = 0,
    Save = 1,
    Cancel = 2,
    // The callers' other spellings of these results.
    Reset = RestoreDefault,
    OK = Save,
  }
}
