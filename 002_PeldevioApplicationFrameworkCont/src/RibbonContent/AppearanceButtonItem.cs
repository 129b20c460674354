using DevComponents.DotNetBar;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
	/// <summary>
	/// 버튼 스타일 버튼
	/// </summary>
	public class AppearanceButtonItem : CheckedButtonItem, IAppearance
	{
		/// <summary>
		/// Backing field for RibbonButtonStyle; ApplyStyle writes it directly so the setter's image
		/// refresh is skipped there.
		/// </summary>
		RibbonButtonStyle ribbonButtonStyle;
		/// <summary>
		/// Only set by the FillDirection constructor and only read when no RibbonButtonStyle is
		/// assigned.
		/// </summary>
		readonly FillDirection fillDirection;
		readonly AppearanceButtonThumbnail buttonThumbnail;
		SuperTooltip superTooltip;

		#region 생성자

		/// <summary>
		/// 기본 생성자
		/// </summary>
		public AppearanceButtonItem()
			: this(string.Empty, string.Empty)
		{
		}

		/// <summary>
		/// 버튼의 이름과 보여지는 텍스트를 지정하여 버튼 스타일 버튼을 초기화합니다.
		/// </summary>
		/// <param name="itemName">버튼의 이름을 지정합니다.</param>
		/// <param name="itemText">버튼에 보여지는 텍스트를 지정합니다.</param>
		public AppearanceButtonItem(string itemName, string itemText)
			: base(itemName, itemText)
		{
			// One thumbnail renderer per item; each GetImage call overwrites the style it holds,
			// so it is not shared between items.
			buttonThumbnail = new AppearanceButtonThumbnail();
		}
		
		/// <summary>
		/// 버튼의 그라디언트 방향을 지정하여 버튼 스타일 버튼을 초기화합니다.
		/// </summary>
		/// <param name="fillDirection">버튼의 그라디언트 방향을 지정합니다.</param>
		public AppearanceButtonItem(FillDirection fillDirection)
			: this()
		{
			this.fillDirection = fillDirection;
		}
		
		/// <summary>
		/// 버튼에 적용 될 RibbonButtonStyle을 지정하여 버튼 스타일 버튼을 초기화합니다.
		/// </summary>
		/// <param name="style">버튼에 적용 될 RibbonButtonStyle을 지정합니다.</param>
		public AppearanceButtonItem(RibbonButtonStyle style)
			: this()
		{
			// The image is built before ApplyStyle, so a null style fails inside the renderer
			// before any tooltip is created.
			Image = buttonThumbnail.GetImage(style);
			ApplyStyle(style);
		}

		/// <summary>
		/// 버튼에 적용 될 RibbonButtonStyle과 버튼에 보여지는 텍스트를 지정하여 버튼 스타일 버튼을 초기화합니다.
		/// </summary>
		/// <param name="style">버튼에 적용 될 RibbonButtonStyle을 지정합니다.</param>
		/// <param name="text">버튼에 보여지는 텍스트를 지정합니다.</param>
		public AppearanceButtonItem(RibbonButtonStyle style, string text)
			: this()
		{
			Image = buttonThumbnail.GetImage(style, text);
			ApplyStyle(style);
		}
		#endregion

		#region 속성
		/// <summary>
		/// 버튼에 적용 될 RibbonButtonStyle을 가져오거나 지정합니다.
		/// </summary>
		public virtual RibbonButtonStyle RibbonButtonStyle
		{
			get { return ribbonButtonStyle; }
			set
			{
				ribbonButtonStyle = value;
				// Tag mirrors the style so code reading BaseItem.Tag sees the same object.
				Tag = value;

				// A null style clears the field and Tag but keeps the previous Image.
				if (value != null)
					Image = buttonThumbnail.GetImage(RibbonButtonStyle);
			}
		}

		/// <summary>
		/// 버튼의 그라디언트 방향을 가져옵니다.
		/// </summary>
		public FillDirection FillDirection
		{
			get
			{
				// An assigned style takes precedence over the direction given at construction.
				if (RibbonButtonStyle != null)
					return RibbonButtonStyle.FillDirection;

				return fillDirection;
			}
		}
		#endregion

		#region 메소드

		/// <summary>
		/// 버튼을 복사하여 새로운 AppearanceButtonItem을 생성합니다.
		/// </summary>
		public override BaseItem Copy()
		{
			// Built with empty text; CopyToItem then copies the style, which regenerates the
			// image.
			AppearanceButtonItem copy = new AppearanceButtonItem(Name, string.Empty);
			CopyToItem(copy);
			return copy;
		}

		/// <summary>
		/// AppearanceButtonItem 클래스의 속성을 지정된 AppearanceButtonItem로 복사합니다.
		/// </summary>
		/// <param name="copy">속성을 복사할 AppearanceButtonItem을 지정합니다.</param>
		protected override void CopyToItem(BaseItem copy)
		{
			((AppearanceButtonItem) copy).RibbonButtonStyle = RibbonButtonStyle;
			// Runs after the style is set, so anything the base copies overrides what the style
			// setter produced.
			base.CopyToItem(copy);
		}

		void ApplyStyle(RibbonButtonStyle style)
		{
			ribbonButtonStyle = style;
			Tag = style;
			// Each call creates a new SuperTooltip; style must be non-null for SuperTooltipInfo.
			superTooltip = new SuperTooltip();
			superTooltip.SetSuperTooltip(this, style.SuperTooltipInfo);
			superTooltip.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
		}
		#endregion

		#region IAppearance Implements

		RibbonButtonStyle IAppearance.Style
		{
			get { return RibbonButtonStyle; }
			set { RibbonButtonStyle = value; }
		}
		#endregion
	}
}
