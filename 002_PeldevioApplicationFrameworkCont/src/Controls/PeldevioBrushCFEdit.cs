/*
 * Wraps a DevExpress popup container editor so that its value is handled as a BrushCF. Properties
 * is typed to its own repository item, and that item type is registered from the static
 * constructor.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using System.Security.Permissions;
using Peldevio.ApplicationFramework.Controls.Grid;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
  /// <summary>
  /// Provides a custom DevExpress EditControl.
  /// </summary>
  public class PeldevioBrushCFEdit : PopupContainerEdit
  {
    static PeldevioBrushCFEdit()
    {
      // The static constructor runs before any instance exists, so registration happens before the
      // first editor is built.
      PeldevioRepositoryBrushCFEdit.RegisterCustomEdit();
    }

    public PeldevioBrushCFEdit()
    {
    }

    public override string EditorTypeName
    {
      get { return "PeldevioBrushCFEdit"; }
    }

    public new PeldevioRepositoryBrushCFEdit Properties
    {
      get { return base.Properties as PeldevioRepositoryBrushCFEdit; }
    }

    public BrushCF BrushCF
    {
      // Returns null when EditValue is empty or holds anything other than a BrushCF.
      get { return EditValue as BrushCF; }
      set { EditValue = value; }
    }
  }
}
