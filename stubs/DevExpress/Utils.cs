// A stand-in for DevExpress WinForms (Utils, Data, LookAndFeel), not the real thing: only the
// types and members that 002 uses, as plain WinForms classes with plain properties and events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Center }
    public enum FormatType { None, Custom }
    public enum WordWrap { Default, Wrap }
    public enum Trimming { Default, None, Word }
    public enum EditorShowMode { Default, MouseDown, Click }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
    }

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
        /// <summary>
        /// This ignores TextOptions and always gives the generic default format, unlike DevExpress,
        /// which builds the format from the text options.
        /// </summary>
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
        /// <summary>
        /// Each call makes a new brush that nothing disposes, and Dispose frees nothing; DevExpress
        /// caches brushes by color and disposes them with the cache.
        /// </summary>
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
}

namespace DevExpress.Utils.Frames
{
    public class ApplicationCaption : Control
    {
        public Color BackColor2 { get; set; }
        public Image Image { get; set; }
        protected virtual Image DXLogo { get { return null; } }
        private bool m_LogoVisible = true;
        public void ShowLogo(bool show) { m_LogoVisible = show; }
    }
}

namespace DevExpress.Data
{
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
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}
