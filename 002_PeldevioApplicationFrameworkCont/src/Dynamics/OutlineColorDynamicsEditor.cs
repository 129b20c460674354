/*
 * A color dynamics editor that differs from its base only in its grid color column editor. That
 * editor is replaced by a brush editor once designer setup has run.
 */
namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
	public class OutlineColorDynamicsEditor : ColorDynamicsEditor
	{
		private System.ComponentModel.IContainer components;

		public OutlineColorDynamicsEditor()
		{
			InitializeComponent();
			// This runs after the base constructor, so it overrides any column editor the base set
			// up.
			InitializeEditor();
		}

		void InitializeEditor()
		{
			this.ColorColumnEdit = new Peldevio.ApplicationFramework.Controls.Grid.PeldevioRepositoryBrushCFEdit(true);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}

		#endregion
	}
}
