/*
 * A DevExpress popup container editor whose value is a Color. Properties is typed to its own
 * repository item, and that item type is registered from the static constructor.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using Peldevio.ApplicationFramework.Controls.Grid;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
	/// <summary>
	/// Provides a custom DevExpress EditControl.
	/// </summary>
	public class PeldevioColorEdit : PopupContainerEdit
	{
		static PeldevioColorEdit()
		{
			PeldevioRepositoryColorEdit.RegisterCustomEdit();
		}

		public override string EditorTypeName =>  "PeldevioColorEdit";

		public new PeldevioRepositoryColorEdit Properties => 	base.Properties as PeldevioRepositoryColorEdit;

		public Color Color
		{
			get
			{
				// A null EditValue reads as Color.Empty and never reaches the unboxing cast below.
				if (EditValue != null)
				{
					return (Color)EditValue;
				}
				else
				{
					return Color.Empty;
				}
			}

			set
			{
				EditValue = value;
			}
		}

		public PeldevioColorEdit()
		{ }
	}
}
