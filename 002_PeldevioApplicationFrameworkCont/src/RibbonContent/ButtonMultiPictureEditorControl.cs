using System.ComponentModel;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
	/// <summary>
	/// 버튼 객체에서 다중 상태 이미지에 대한 정보를 편집하는 FormsMultiPictureEditorControl입니다.
	/// </summary>
	public class ButtonMultiPictureEditorControl : MultiPictureEditorControl
	{
		/// <summary>
		/// Container created in InitializeComponent and disposed in Dispose.
		/// </summary>
		IContainer components;
		
		#region 생성자
		
		/// <summary>
		/// 버튼에 대한 존재하지 않는 IMultiSymbol를 생성합니다.
		/// </summary>
		public ButtonMultiPictureEditorControl() 
		{
			// Parameterless form has no symbol, so the grid starts without states.
			InitializeComponent();
		}

		/// <summary>
		/// 버튼에 대한 IMultiSymbol를 지정하여 생성합니다.
		/// </summary>
		/// <param name="symbol">MultiStateButtonImage을 상속 한 개체를 지정합니다.</param>
		public ButtonMultiPictureEditorControl(IMultiSymbol symbol)
			: base(symbol)
		{
			InitializeComponent();
		}
		#endregion

		#region 메서드
		
		/// <summary>
		/// 상태를 제거합니다.
		/// </summary>
		protected override void Delete()
		{
			// Removes every selected row instead of a single current state.
			DeleteSelectedRows();
		}
		
		/// <summary>
		/// 이 컴포넌트에 관련된 모든 자원을 정리해야 하는지 여부를 지정하는 값.
		/// </summary>
		/// <param name="disposing">관리되는 자원을 모두 정리해야 하는지 여부를 나타내는 값</param>
		protected override void Dispose( bool disposing )
		{
			// Only managed disposal releases the container; the base is always disposed after.
			if( disposing ) {
				if(components != null ) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form 디자이너에서 생성한 코드
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = AutoScaleMode.Font;
		}

		#endregion
	}
}
