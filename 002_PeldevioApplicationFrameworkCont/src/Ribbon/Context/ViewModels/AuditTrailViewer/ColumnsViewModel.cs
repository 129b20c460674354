/*
 * A ribbon group offers one command that opens a column configuration form. Running the command
 * builds a fresh ViewerColumnsSetup, hosts it in a lazily created settings form manager and
 * subscribes to the manager's Closed event. When the form closes, the handler unsubscribes. Only
 * if Apply was pressed does it write the chosen visible columns back through UpdateValue.
 */
namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.AuditTrailViewer
{
  using System;
  using System.Windows.Forms;
  using System.Windows.Input;
  using Peldevio.ApplicationFramework.Common.Commands;
  using Peldevio.ApplicationFramework.Controls.RibbonContent;
  using Peldevio.ApplicationFramework.Interfaces;
  using Peldevio.ApplicationFramework.Resources.Texts;

  public class ColumnsViewModel : ContextualRibbonGroupViewModel
  {
    private RibbonContentSettingFormManager SettingFormManager
    {
      get
      {
        if (_SettingFormManager == null)
        {
          _SettingFormManager = new RibbonContentSettingFormManager();
        }

        return _SettingFormManager;
      }
    }

    public ICommand ConfigureColumnsCommand
    {
      get
      {
        if (_ConfigureColumnsCommand == null)
        {
          // The command is built once, on first access. Its parameter is passed to
          // ShowConfigureColumns and from there to CreateSettingsForm.
          _ConfigureColumnsCommand = new LocalDelegateCommand<object>(this, ShowConfigureColumns)
          {
            FontIcon = "ConfigureColumns",
          };
        }

        return _ConfigureColumnsCommand;
      }
    }

    public ColumnsViewModel()
    {
      Title = CommandTextsIde.ColumnsGroupTitle;
      LargeImage = new Uri("pack://application:,,,/ControlsIde;component/Resources/Images/Column-24x24.png");
      FontIcon = "Column";
    }

    private void ShowConfigureColumns(object o)
    {
      // Each opening replaces the previous setup, disposing the old one first.
      if (_ViewerColumnsSetup != null)
      {
        _ViewerColumnsSetup.Dispose();
      }

      _ViewerColumnsSetup = new ViewerColumnsSetup();

      SettingFormManager.StartPosition = FormStartPosition.CenterParent;
      SettingFormManager.DropDownStyle = DropDownStyle.Modeless;

      SettingFormManager.CreateSettingsForm(o, _ViewerColumnsSetup);
      // The handler is subscribed each time the form opens and removes itself on close, so
      // handlers do not pile up on the shared manager across openings.
      SettingFormManager.Closed += SettingFormManagerClosed;
      SettingFormManager.ShowDialog();
    }

    private void SettingFormManagerClosed(object sender, FormClosedEventArgs e)
    {
      SettingFormManager.Closed -= SettingFormManagerClosed;

      if (_ViewerColumnsSetup == null)
      {
        return;
      }

      // Closing without Apply leaves the columns unchanged.
      if (!_ViewerColumnsSetup.IsAppliedPressed)
      {
        return;
      }

      IColumnInfo[] visibleColumns = _ViewerColumnsSetup.VisibleColumns;

      UpdateValue(() => _ViewerColumnsSetup.VisibleColumns, visibleColumns, CommandTextsIde.ConfigureColumns);
    }

    private ViewerColumnsSetup _ViewerColumnsSetup;

    private ICommand _ConfigureColumnsCommand;

    private RibbonContentSettingFormManager _SettingFormManager;
  }
}
