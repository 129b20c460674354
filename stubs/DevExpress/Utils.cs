// A stand-in for DevExpress WinForms (Utils, Data, LookAndFeel, XtraBars, XtraTab), not the real thing: only the
// types and members that 002 uses, as plain WinForms classes with plain properties and events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Center }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum FormatType { None, Custom }
    public enum WordWrap { Default, Wrap }
    public enum Trimming { Default, None, Word }
    public enum EditorShowMode { Default, MouseDown, Click }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public enum SvgImageColorizationMode { Default, None, Full }

    public class TextOptions
    {
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    public class AppearanceObject
    {
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public Color BackColor { get; set; } = SystemColors.Window;
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; } = SystemColors.WindowText;
        public Color BorderColor { get; set; }
        public Font Font { get; set; } = Control.DefaultFont;
        public Font GetFont() { return Font; }
        public Brush GetForeBrush(DevExpress.Utils.Drawing.GraphicsCache cache) { return cache.GetSolidBrush(ForeColor); }
        public Brush GetBorderBrush(DevExpress.Utils.Drawing.GraphicsCache cache) { return cache.GetSolidBrush(BorderColor); }
        public StringFormat GetStringFormat() { return StringFormat.GenericDefault; }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }
}

namespace DevExpress.Utils.Serializing
{
    [AttributeUsage(AttributeTargets.Property)]
    public class XtraSerializablePropertyAttribute : Attribute
    {
        public XtraSerializablePropertyAttribute() { }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Draws through the Graphics it wraps.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; Paint = new XPaint(); }
        public Graphics Graphics { get; private set; }
        public XPaint Paint { get; private set; }
        public Brush GetSolidBrush(Color color) { return new SolidBrush(color); }
        public void DrawRectangle(Pen pen, Rectangle r) { Graphics.DrawRectangle(pen, r); }
        public void FillRectangle(Brush brush, Rectangle r) { Graphics.FillRectangle(brush, r); }
        public void DrawString(string s, Font font, Brush brush, Rectangle r, StringFormat format) { Graphics.DrawString(s, font, brush, r, format); }
        public void Dispose() { }
    }

    public class XPaint
    {
        public void DrawImage(Graphics g, Image image, Point point) { g.DrawImage(image, point); }
    }

    public class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
    }

    public class GraphicsInfoArgs
    {
        public GraphicsInfoArgs(GraphicsCache cache, Rectangle bounds) { Cache = cache; Bounds = bounds; }
        public GraphicsCache Cache { get; private set; }
        public Rectangle Bounds { get; private set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public class DXMenuItemCollection : List<DXMenuItem> { }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
    }

    public class DXPopupMenu : DXSubMenuItem { }

    /// <summary>What a drop-down button can drop down.</summary>
    public interface IDXDropDownControl { }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        private readonly byte[] m_Data;
        private SvgImage(byte[] data) { m_Data = data; }
        public static SvgImage FromStream(System.IO.Stream stream)
        {
            var memory = new System.IO.MemoryStream();
            stream.CopyTo(memory);
            return new SvgImage(memory.ToArray());
        }
    }
}

namespace DevExpress.Utils.Frames
{
    public class ApplicationCaption : Control
    {
        public Color BackColor2 { get; set; }
        public Font Font2 { get; set; }
        public string Text2 { get; set; }
        public Image Image { get; set; }
        protected virtual Image DXLogo { get { return null; } }
        private bool m_LogoVisible = true;
        public void ShowLogo(bool show) { m_LogoVisible = show; }
    }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Object }
    public enum ColumnSortOrder { None, Descending }

    public enum CollectionChangeAction { Add, Remove, Refresh }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, -2147483648) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; private set; }
        public int ControllerRow { get; private set; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public interface IRelationList
    {
        int RelationCount { get; }
        IList GetDetailList(int index, int relationIndex);
        string GetRelationName(int index, int relationIndex);
        bool IsMasterRowEmpty(int index, int relationIndex);
    }

    public interface IRelationListEx : IRelationList
    {
        int GetRelationCount(int index);
        string GetRelationDisplayName(int index, int relationIndex);
    }
}

namespace DevExpress.Data.Filtering
{
    public enum GroupOperatorType { Or }

    public abstract class CriteriaOperator { }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
        {
            OperatorType = type;
            Operands = new List<CriteriaOperator>(operands);
        }
        public GroupOperatorType OperatorType { get; private set; }
        public List<CriteriaOperator> Operands { get; private set; }
    }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator(string customFunctionName, params CriteriaOperator[] operands)
        {
            CustomFunctionName = customFunctionName;
            Operands = new List<CriteriaOperator>(operands);
        }
        public string CustomFunctionName { get; private set; }
        public List<CriteriaOperator> Operands { get; private set; }
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; private set; }
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue(object value) { Value = value; }
        public object Value { get; private set; }
    }
}

namespace DevExpress.Data.Filtering.Helpers
{
    public enum FilterColumnClauseClass { Generic, String, DateTime }

    public enum ClauseType { Equals, DoesNotEqual, Like, NotLike, BeginsWith, EndsWith, IsNull, IsNotNull, IsNullOrEmpty, IsNotNullOrEmpty, AnyOf, NoneOf }
}

namespace DevExpress.Data.Helpers
{
    /// <summary>Marks the namespace that 002 imports; 002 uses no type of it.</summary>
    internal static class NamespaceMarker { }
}

namespace DevExpress.LookAndFeel
{
    public enum SkinStyle { Default, WXI }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public void SetSkinStyle(SkinStyle style) { SkinName = style.ToString(); }
    }
}

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        public string Name { get; set; }
        public int Id { get; set; }
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public BarManager Manager { get; set; }
        public event ItemClickEventHandler ItemClick;
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }
    }

    public class BarEditItem : BarItem
    {
        private object m_EditValue;
        public BarEditItem(BarManager manager, DevExpress.XtraEditors.Repository.RepositoryItem edit) { Manager = manager; Edit = edit; }
        public int Width { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public object EditValue
        {
            get { return m_EditValue; }
            set { if (Equals(m_EditValue, value)) return; m_EditValue = value; EditValueChanged?.Invoke(this, EventArgs.Empty); }
        }
        public event EventHandler EditValueChanged;
    }

    public class BarDockControl : Control { }

    public class BarManager : Component
    {
        public Control Form { get; set; }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public int MaxItemId { get; set; }
        public int GetNewItemId() { return MaxItemId++; }
    }

    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public class BarItemLinkCollection : List<BarItemLink>
    {
        public BarItemLink Add(BarItem item) { var link = new BarItemLink(item); Add(link); return link; }
        public BarItemLink Insert(int index, BarItem item) { var link = new BarItemLink(item); Insert(index, link); return link; }
    }

    public class PopupMenu : Component, DevExpress.Utils.Menu.IDXDropDownControl
    {
        public PopupMenu(BarManager manager) { Manager = manager; }
        public BarManager Manager { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void ShowPopup(Point point) { }
    }
}

namespace DevExpress.XtraTab
{
    using DevExpress.Utils;

    public class PageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public class XtraTabPage : Panel
    {
        public PageAppearance Appearance { get; } = new PageAppearance();
        public bool PageVisible { get; set; } = true;
    }

    public class XtraTabPageCollection : List<XtraTabPage> { }

    public class XtraTabControl : Control
    {
        private XtraTabPage m_SelectedTabPage;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public XtraTabPageCollection TabPages { get; } = new XtraTabPageCollection();
        public XtraTabPage SelectedTabPage
        {
            get { return m_SelectedTabPage; }
            set
            {
                if (m_SelectedTabPage == value) return;
                var previous = m_SelectedTabPage;
                m_SelectedTabPage = value;
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, value));
            }
        }
        public event TabPageChangedEventHandler SelectedPageChanged;
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
}
