// A stand-in for DevExpress WinForms editors (XtraEditors, its Repository, Controls, ViewInfo, Drawing, Registrator
// and Accessibility namespaces), not the real thing: only the types and members that 002 uses or overrides.
// Editors are plain WinForms controls; an editor's Properties come from the editor registration by its type name.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public enum PopupCloseMode { Normal, Cancel }

    public class BaseEdit : Control
    {
        private RepositoryItem m_Properties;
        private object m_EditValue;

        public virtual string EditorTypeName { get { return "BaseEdit"; } }

        public RepositoryItem Properties
        {
            get
            {
                if (m_Properties == null)
                {
                    // The registration list starts empty in this stub, so every editor falls back
                    // to CreateDefaultProperties unless code registers it first; DevExpress
                    // registers its standard editors itself.
                    EditorClassInfo info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
                    m_Properties = info != null ? (RepositoryItem)Activator.CreateInstance(info.PropertiesType) : CreateDefaultProperties();
                    m_Properties.OwnerEdit = this;
                }
                return m_Properties;
            }
        }

        protected virtual RepositoryItem CreateDefaultProperties() { return new RepositoryItem(); }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public virtual object EditValue
        {
            get { return m_EditValue; }
            set
            {
                if (Equals(m_EditValue, value)) return;
                OldEditValue = m_EditValue;
                m_EditValue = value;
                IsModified = true;
                OnEditValueChanged();
            }
        }

        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }

        /// <summary>The control (a grid) that hosts this editor in place; null for a standalone editor.</summary>
        public Control EditorContainer { get { return Parent; } }

        public event EventHandler EditValueChanged;

        protected virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class TextEdit : BaseEdit
    {
        public override string EditorTypeName { get { return "TextEdit"; } }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        protected override RepositoryItem CreateDefaultProperties() { return new RepositoryItemTextEdit(); }
        public TextBox MaskBox { get; protected set; }
        public void SelectAll() { MaskBox?.SelectAll(); }
        public void Select(int start, int length) { MaskBox?.Select(start, length); }
        protected virtual void UpdateMaskBoxProperties(bool always) { }
        protected virtual bool AcceptsReturn { get { return false; } }
        protected virtual bool AcceptsTab { get { return false; } }
    }

    public class MemoEdit : TextEdit
    {
        public override string EditorTypeName { get { return "MemoEdit"; } }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        protected override RepositoryItem CreateDefaultProperties() { return new RepositoryItemMemoEdit(); }
    }

    public class ButtonEdit : TextEdit
    {
        public override string EditorTypeName { get { return "ButtonEdit"; } }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        protected override RepositoryItem CreateDefaultProperties() { return new RepositoryItemButtonEdit(); }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        protected virtual void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            var e = new ButtonPressedEventArgs(buttonInfo.Button);
            ButtonPressed?.Invoke(this, e);
            Properties.RaiseButtonPressed(this, e);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        public override string EditorTypeName { get { return "PopupBaseEdit"; } }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        protected override RepositoryItem CreateDefaultProperties() { return new RepositoryItemPopupBase(); }
        public bool IsPopupOpen { get; private set; }
        /// <summary>How the popup closes when it is closed without a mode.</summary>
        public virtual PopupCloseMode PopupCloseMode { get { return PopupCloseMode.Normal; } }
        public bool EditorContainsFocus { get { return ContainsFocus; } }

        /// <summary>
        /// This only sets the open flag and raises the events; no popup window is shown, unlike
        /// DevExpress.
        /// </summary>
        public virtual void ShowPopup()
        {
            var e = new CancelEventArgs();
            Properties.RaiseQueryPopUp(this, e);
            if (e.Cancel) return;
            IsPopupOpen = true;
            OnPopupShown();
            Properties.RaisePopup(this);
        }

        protected virtual void OnPopupShown() { }
        protected virtual object QueryResultValue() { return EditValue; }

        public virtual void ClosePopup() { ClosePopup(PopupCloseMode); }

        /// <summary>
        /// QueryCloseUp is never raised in this stub, so nothing can stop a close, whereas
        /// DevExpress lets its handlers cancel one.
        /// </summary>
        protected void ClosePopup(PopupCloseMode closeMode)
        {
            if (!IsPopupOpen) return;
            IsPopupOpen = false;
            var e = new CloseUpEventArgs(QueryResultValue(), closeMode != PopupCloseMode.Cancel, closeMode);
            Properties.RaiseCloseUp(this, e);
            if (e.AcceptValue) EditValue = e.Value;
            Properties.RaiseClosed(this, new ClosedEventArgs(closeMode));
        }
    }

    public class PopupContainerEdit : PopupBaseEdit
    {
        public override string EditorTypeName { get { return "PopupContainerEdit"; } }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }
        protected override RepositoryItem CreateDefaultProperties() { return new RepositoryItemPopupContainerEdit(); }

        protected override void OnPopupShown()
        {
            if (Properties.PopupControl != null) Properties.PopupControl.OwnerEdit = this;
        }

        /// <summary>The value the popup hands back: the handlers of QueryResultValue may replace the edit value.</summary>
        protected override object QueryResultValue()
        {
            var e = new QueryResultValueEventArgs { Value = EditValue };
            Properties.RaiseQueryResultValue(this, e);
            return e.Value;
        }
    }

    public class PanelControl : Panel
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PopupContainerControl : PanelControl
    {
        /// <summary>The editor whose popup this control is while it is shown.</summary>
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, Plus, Delete, OK, Close, Right, Left, Redo }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) : this(kind, string.Empty) { }
        public EditorButton(ButtonPredefines kind, string caption) { Kind = kind; Caption = caption; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            HorzAlignment imageAlignment, Image image, KeyShortcut shortcut, string toolTip) : this(kind, caption)
        {
            Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            ImageAlignment = imageAlignment; Image = image; Shortcut = shortcut; ToolTip = toolTip;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public bool IsDefaultButton { get; set; }
        public HorzAlignment ImageAlignment { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool acceptValue, PopupCloseMode closeMode)
        {
            Value = value; AcceptValue = acceptValue; CloseMode = closeMode;
        }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; private set; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; private set; }
    }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class QueryResultValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }

    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText) { EditValue = editValue; DisplayText = displayText; }
        public object EditValue { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public virtual string EditorTypeName { get { return string.Empty; } }
        public string Name { get; set; }
        public BaseEdit OwnerEdit { get; internal set; }
        public string NullText { get; set; }
        public bool ReadOnly { get; set; }
        public bool Enabled { get; set; } = true;
        public virtual bool AutoHeight { get; set; } = true;
        public bool ValidateOnEnterKey { get; set; }
        protected virtual bool AllowValidateOnEnterKey { get { return true; } }
        public object Tag { get; set; }

        /// <summary>
        /// None of these events is raised by this stub; DevExpress raises them from the editor.
        /// </summary>
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler EditValueChanged;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event CancelEventHandler Validating;

        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        private int m_UpdateCount;
        /// <summary>
        /// This only counts; nothing is held back until EndUpdate, unlike DevExpress, which defers
        /// change notifications.
        /// </summary>
        public void BeginUpdate() { m_UpdateCount++; }
        public void EndUpdate() { m_UpdateCount--; }

        public virtual void Assign(RepositoryItem item)
        {
            // This copies only these four properties; the DevExpress Assign copies all settings
            // and the event handlers as well.
            ReadOnly = item.ReadOnly;
            AutoHeight = item.AutoHeight;
            ValidateOnEnterKey = item.ValidateOnEnterKey;
            Tag = item.Tag;
        }

        /// <summary>The text of a value: its own text, or NullText for none, as the CustomDisplayText handlers leave it.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            var e = new CustomDisplayTextEventArgs(editValue, editValue == null ? (NullText ?? string.Empty) : editValue.ToString());
            CustomDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }
        public virtual bool IsNeededKey(Keys keyData) { return NeededKeysContains(keyData & Keys.KeyCode); }
        protected virtual bool NeededKeysContains(Keys key) { return false; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public override string EditorTypeName { get { return "TextEdit"; } }
        protected virtual bool UseMaskBox { get { return true; } }
        public bool HideSelection { get; set; } = true;
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName { get { return "MemoEdit"; } }
        public bool AcceptsReturn { get; set; } = true;
        public ScrollBars ScrollBars { get; set; }
        public bool WordWrap { get; set; } = true;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public override string EditorTypeName { get { return "CheckEdit"; } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { CreateDefaultButton(); }

        public override string EditorTypeName { get { return "ButtonEdit"; } }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public virtual TextEditStyles TextEditStyle { get; set; }
        protected virtual bool ForceDisableButtonOnReadOnly { get { return true; } }
        public virtual void CreateDefaultButton() { Buttons.Add(new EditorButton()); }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public override string EditorTypeName { get { return "PopupBaseEdit"; } }
        public new PopupBaseEdit OwnerEdit { get { return (PopupBaseEdit)base.OwnerEdit; } }
        public bool ShowPopupCloseButton { get; set; } = true;
        public bool PopupSizeable { get; set; } = true;
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public bool CloseOnLostFocus { get; set; } = true;
        public event EventHandler Popup;
        internal void RaisePopup(object sender) { Popup?.Invoke(sender, EventArgs.Empty); }
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        internal void RaiseQueryPopUp(object sender, CancelEventArgs e) { QueryPopUp?.Invoke(sender, e); }
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { CloseUp?.Invoke(sender, e); }
        internal void RaiseClosed(object sender, ClosedEventArgs e) { Closed?.Invoke(sender, e); }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName { get { return "PopupContainerEdit"; } }
        public PopupContainerControl PopupControl { get; set; }
        public bool FocusPopupControl { get; set; } = true;
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;
        internal void RaiseQueryResultValue(object sender, QueryResultValueEventArgs e) { QueryResultValue?.Invoke(sender, e); }

        public override string GetDisplayText(object editValue)
        {
            var e = new QueryDisplayTextEventArgs(editValue, base.GetDisplayText(editValue));
            QueryDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }
    }

    public class EditorsRepositoryBase : Component { }

    /// <summary>The editors a grid column gets by the type of its values.</summary>
    public class DefaultEditorsRepository : EditorsRepositoryBase
    {
        public virtual RepositoryItem GetRepositoryItem(Type type)
        {
            // Only bool gets a check editor and every other type a text editor; DevExpress also
            // maps types such as DateTime to their own editors.
            if (type == typeof(bool)) return new RepositoryItemCheckEdit();
            return new RepositoryItemTextEdit();
        }
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter,
            bool designTimeVisible, Image image, Type accessibleType)
        {
            Name = name; EditorType = editorType; PropertiesType = propertiesType; ViewInfoType = viewInfoType;
            Painter = painter; DesignTimeVisible = designTimeVisible; Image = image; AccessibleType = accessibleType;
        }
        public string Name { get; private set; }
        public Type EditorType { get; private set; }
        public Type PropertiesType { get; private set; }
        public Type ViewInfoType { get; private set; }
        public BaseEditPainter Painter { get; private set; }
        public bool DesignTimeVisible { get; private set; }
        public Image Image { get; private set; }
        public Type AccessibleType { get; private set; }
    }

    public class EditorClassInfoCollection : List<EditorClassInfo>
    {
        public EditorClassInfo this[string name] { get { return Find(e => e.Name == name); } }
    }

    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName) { RegisterMethodName = registerMethodName; }
        public string RegisterMethodName { get; private set; }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item) { Item = item; }
        public RepositoryItem Item { get; private set; }
        public RepositoryItem Owner { get { return Item; } }
        public object Tag { get; set; }
        public object EditValue { get; set; }
        public string DisplayText { get { return GetDisplayText(); } }
        public Rectangle Bounds { get; set; }
        public AppearanceObject PaintAppearance { get; } = new AppearanceObject();
        protected virtual string GetDisplayText() { return Item.GetDisplayText(EditValue); }
    }

    public class TextEditViewInfo : BaseEditViewInfo
    {
        public TextEditViewInfo(RepositoryItem item) : base(item) { }
        protected Rectangle fMaskBoxRect;
    }

    public class ButtonEditViewInfo : TextEditViewInfo
    {
        public ButtonEditViewInfo(RepositoryItem item) : base(item) { }
        /// <summary>Where the buttons on the right side of the editor are drawn.</summary>
        public Rectangle RightButtons { get; set; }
        protected virtual Size CalcClientSize(Graphics g) { return Bounds.Size; }
        protected virtual void CalcContentRect(Rectangle bounds) { }
    }

    public class PopupBaseEditViewInfo : ButtonEditViewInfo
    {
        public PopupBaseEditViewInfo(RepositoryItem item) : base(item) { }
    }

    public class PopupContainerEditViewInfo : PopupBaseEditViewInfo
    {
        public PopupContainerEditViewInfo(RepositoryItem item) : base(item) { }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class ControlGraphicsInfoArgs : GraphicsInfoArgs
    {
        public ControlGraphicsInfoArgs(BaseEditViewInfo viewInfo, GraphicsCache cache, Rectangle bounds) : base(cache, bounds) { ViewInfo = viewInfo; }
        public BaseEditViewInfo ViewInfo { get; private set; }
    }

    public class EditorButtonObjectInfoArgs : ObjectInfoArgs
    {
        public EditorButtonObjectInfoArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public class BaseEditPainter
    {
        public virtual void Draw(ControlGraphicsInfoArgs info) { DrawContent(info); }
        /// <summary>
        /// This draws nothing in this stub, where DevExpress draws the editor's text and
        /// background.
        /// </summary>
        protected virtual void DrawContent(ControlGraphicsInfoArgs info) { }
    }

    public class TextEditPainter : BaseEditPainter { }

    public class ButtonEditPainter : TextEditPainter
    {
        public override void Draw(ControlGraphicsInfoArgs info) { base.Draw(info); DrawButtons(info); }
        /// <summary>
        /// This draws nothing in this stub, where DevExpress draws the editor buttons.
        /// </summary>
        protected virtual void DrawButtons(ControlGraphicsInfoArgs info) { }
    }
}

namespace DevExpress.Accessibility
{
    public class BaseAccessible { }
    public class ButtonEditAccessible : BaseAccessible { }
    public class PopupEditAccessible : ButtonEditAccessible { }
}

// Namespaces that 002 imports without using a type of them.
namespace DevExpress.XtraEditors.ButtonPanel { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Popup { internal static class NamespaceMarker { } }
