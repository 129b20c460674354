// A stand-in for DevComponents DotNetBar (DevComponents.DotNetBar2), not the real thing: the item model (BaseItem,
// ButtonItem, ItemContainer, LabelItem, ColorPickerDropDown), ItemPanel and the forms and controls 002 uses, as plain
// WinForms classes with plain properties and events. It draws no items of its own.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eOrientation { Horizontal, Vertical }
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }
    public enum eBorderType { None, SingleLine, Etched }
    public enum eButtonStyle { Default, ImageAndText, Image }
    public enum ePopupSide { Default, Left, Right, Top, Bottom }
    public enum eButtonColor { Blue, BlueWithBackground, OrangeWithBackground }
    public enum eTooltipColor { Default, Yellow }
    public enum eDotNetBarStyle { Office2007 }
    public enum eColorSchemePart { None, PanelBackground, PanelBackground2, PanelText, BarDockedBorder }

    public class SubItemsCollection : CollectionBase
    {
        public BaseItem this[int index] { get { return (BaseItem)List[index]; } }
        public int Add(BaseItem item) { return List.Add(item); }
        public void Add(BaseItem item, int position) { List.Insert(Math.Min(Math.Max(position, 0), Count), item); }
        public void AddRange(BaseItem[] items) { foreach (BaseItem item in items) Add(item); }
        public void Remove(BaseItem item) { List.Remove(item); }
    }

    /// <summary>An item of a bar, menu or panel; it may hold sub items.</summary>
    public class BaseItem : Component
    {
        protected string m_Name = string.Empty;
        protected string m_Text = string.Empty;

        public BaseItem() : this("", "") { }
        public BaseItem(string sName, string ItemText)
        {
            m_Name = sName;
            m_Text = ItemText;
            SubItems = new SubItemsCollection();
        }

        public string Name { get { return m_Name; } set { m_Name = value; } }
        public virtual string Text { get { return m_Text; } set { m_Text = value; } }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool CanCustomize { get; set; } = true;
        public bool BeginGroup { get; set; }
        public bool Expanded { get; set; }
        public SubItemsCollection SubItems { get; private set; }

        public event EventHandler Click;
        public event EventHandler MouseEnter;
        public event EventHandler MouseLeave;
        public event EventHandler MouseHover;
        /// <summary>
        /// Empty in this stub, so UpdateSelectedColorImage redraws nothing. In DotNetBar this
        /// repaints the item.
        /// </summary>
        public virtual void Refresh() { }

        public virtual BaseItem Copy()
        {
            BaseItem copy = (BaseItem)Activator.CreateInstance(GetType());
            CopyToItem(copy);
            return copy;
        }

        protected virtual void CopyToItem(BaseItem copy)
        {
            copy.Name = Name;
            copy.Text = Text;
            copy.Tag = Tag;
            copy.Visible = Visible;
            copy.Enabled = Enabled;
            copy.CanCustomize = CanCustomize;
            copy.BeginGroup = BeginGroup;
            foreach (BaseItem item in SubItems)
                copy.SubItems.Add(item.Copy());
        }
    }

    public class ButtonItem : BaseItem
    {
        public ButtonItem() : this("", "") { }
        public ButtonItem(string sName, string ItemText) : base(sName, ItemText) { }

        public Image Image { get; set; }
        public bool AutoCheckOnClick { get; set; }
        public bool AutoCollapseOnClick { get; set; } = true;
        public bool AutoExpandOnClick { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public ePopupSide PopupSide { get; set; }
        public Size FixedSize { get; set; }
        public string Tooltip { get; set; }

        /// <summary>
        /// This stub copies only Image and AutoCheckOnClick beyond the base item. The DotNetBar
        /// button also copies its style, tooltip and other settings.
        /// </summary>
        protected override void CopyToItem(BaseItem copy)
        {
            base.CopyToItem(copy);
            var button = copy as ButtonItem;
            if (button == null) return;
            button.Image = Image;
            button.AutoCheckOnClick = AutoCheckOnClick;
        }
    }

    public class LabelItem : BaseItem
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color SingleLineColor { get; set; }
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingTop { get; set; }
    }

    public class ItemContainer : BaseItem
    {
        public eOrientation LayoutOrientation { get; set; }
    }

    public class ColorItem : BaseItem { }

    public class ColorPreviewEventArgs : EventArgs
    {
        public ColorPreviewEventArgs(Color color) { Color = color; }
        public Color Color { get; private set; }
    }

    public class PopupOpenEventArgs : EventArgs { }

    /// <summary>A button that drops down a palette of colour items.</summary>
    public class ColorPickerDropDown : ButtonItem
    {
        private Color m_SelectedColor;

        public bool DisplayMoreColors { get; set; } = true;
        public Rectangle SelectedColorImageRectangle { get; set; }
        public void UpdateSelectedColorImage() { Refresh(); }
        public Control OwnerWindow { get; set; }

        public Color SelectedColor
        {
            get { return m_SelectedColor; }
            set
            {
                if (m_SelectedColor == value) return;
                m_SelectedColor = value;
                OnSelectedColorChanged(EventArgs.Empty);
            }
        }

        public event EventHandler SelectedColorChanged;

        protected virtual void OnSelectedColorChanged(EventArgs e) { SelectedColorChanged?.Invoke(this, e); }
        protected virtual void OnColorPreview(ColorPreviewEventArgs e) { }
        protected virtual void OnPopupOpen(PopupOpenEventArgs e) { Expanded = true; }
        public virtual void ClosePopup() { Expanded = false; }
    }

    public class SuperTooltipInfo
    {
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
        {
            HeaderText = headerText; FooterText = footerText; BodyText = bodyText;
            BodyImage = bodyImage; FooterImage = footerImage; Color = color;
        }
        public Image BodyImage { get; set; }
        public Image FooterImage { get; set; }
        public eTooltipColor Color { get; set; }
        public string HeaderText { get; set; }
        public string BodyText { get; set; }
        public string FooterText { get; set; }
    }

    public class SuperTooltip : Component
    {
        private readonly Dictionary<object, SuperTooltipInfo> m_Infos = new Dictionary<object, SuperTooltipInfo>();
        public string LicenseKey { get; set; }
        /// <summary>
        /// This stub only stores the info and shows nothing on hover. DotNetBar displays it as the
        /// item's tooltip.
        /// </summary>
        public void SetSuperTooltip(object item, SuperTooltipInfo info) { m_Infos[item] = info; }
    }

    /// <summary>A control that lays out items.</summary>
    public class ItemPanel : Control
    {
        public SubItemsCollection Items { get; } = new SubItemsCollection();
        public string LicenseKey { get; set; }
        public eOrientation LayoutOrientation { get; set; }
        public new bool AutoSize { get; set; }
        public event EventHandler PopupOpen;
        public event EventHandler PopupClose;
        public event EventHandler ItemAdded;
    }

    public class Office2007Form : Form { }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
    }

    public class LabelX : Label
    {
        public StringAlignment TextLineAlignment { get; set; }
        public bool WordWrap { get; set; }
    }

    public class ItemStyleColor
    {
        public eColorSchemePart ColorSchemePart { get; set; }
        public Color Color { get; set; }
    }

    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ItemStyleColor BackColor1 { get; } = new ItemStyleColor();
        public ItemStyleColor BackColor2 { get; } = new ItemStyleColor();
        public ItemStyleColor BorderColor { get; } = new ItemStyleColor();
        public ItemStyleColor ForeColor { get; } = new ItemStyleColor();
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    /// <summary>An item that hosts a combo box.</summary>
    public class ComboBoxItem : BaseItem
    {
        public DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxEx { get; } = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        public ComboBox.ObjectCollection Items { get { return ComboBoxEx.Items; } }
        public string ControlText { get { return ComboBoxEx.Text; } set { ComboBoxEx.Text = value; } }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox { }

    public class ElementStyle
    {
        public string Class { get; set; }
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    public class LinearGradientColorTable
    {
        public LinearGradientColorTable(Color start, Color end) { Start = start; End = end; }
        public Color Start { get; set; }
        public Color End { get; set; }
    }

    public class Office2007ButtonItemStateColorTable
    {
        public LinearGradientColorTable BottomBackground { get; set; } = new LinearGradientColorTable(SystemColors.Highlight, SystemColors.Highlight);
        public Color Text { get; set; } = SystemColors.HighlightText;
    }

    public class Office2007ButtonItemColorTable
    {
        public Office2007ButtonItemStateColorTable MouseOver { get; } = new Office2007ButtonItemStateColorTable();
    }

    public class Office2007ButtonItemColorTableCollection
    {
        private readonly Dictionary<eButtonColor, Office2007ButtonItemColorTable> m_Tables = new Dictionary<eButtonColor, Office2007ButtonItemColorTable>();
        public Office2007ButtonItemColorTable this[eButtonColor color]
        {
            get
            {
                Office2007ButtonItemColorTable table;
                if (!m_Tables.TryGetValue(color, out table)) m_Tables[color] = table = new Office2007ButtonItemColorTable();
                return table;
            }
        }
    }

    public class Office2007ColorTable
    {
        public Office2007ButtonItemColorTableCollection ButtonItemColors { get; } = new Office2007ButtonItemColorTableCollection();
    }

    public abstract class BaseRenderer { }

    public class Office2007Renderer : BaseRenderer
    {
        public Office2007ColorTable ColorTable { get; set; } = new Office2007ColorTable();
    }

    public static class GlobalManager
    {
        public static BaseRenderer Renderer { get; set; } = new Office2007Renderer();
    }
}

// A namespace that 002 imports without using a type of it.
namespace DevComponents.DotNetBar.Layout { internal static class NamespaceMarker { } }
