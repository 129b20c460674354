using System;
using System.Linq.Expressions;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.TextBox
{
    /// <summary>
    /// ReadOnly 정보를 제공하기 위한 열 그룹의 ViewModel 클래스입니다.
    /// </summary>
    public class ReadOnlyTextViewModel : TextViewModel
    {
        public ReadOnlyTextViewModel()
        {
            LargeImage = new Uri(@"Images/Controls/TextBox/TextBox_ReadOnly.png", UriKind.Relative);
            FontIcon = "\uF42A";
        }

        /// <summary>
        /// 읽기 전용 설정 값입니다.
        /// </summary>
        public bool ReadOnly
        {
            get => m_Readonly;
            set
            {
                // Only a real change notifies and pushes, so reloading an unchanged flag adds no
                // edit.
                if (m_Readonly != value)
                {
                    m_Readonly = value;
                    FirePropertyChanged(() => ReadOnly);
                    UpdateValue(() => ReadOnly, m_Readonly, TextsIde.TextReadOnly);
                }
            }
        }

        /// <summary>
        /// TextBox과 속성과 UI 내용을 일치시킵니다.
        /// </summary>
        protected override void UpdateContent()
        {
            // A missing value falls back to false, which leaves the text box editable. Base runs
            // afterwards so the inherited text fields load too.
            ReadOnly = GetValue(() => ReadOnly, false);
            base.UpdateContent();
        }

        /// <summary>
        /// 읽기 전용 설정 값입니다.
        /// </summary>
        private bool m_Readonly;
    }
}
