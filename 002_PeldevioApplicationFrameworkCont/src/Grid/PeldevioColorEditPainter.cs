/*
 * Paints grid cells and editors for a few special value types and supplies the editors that handle
 * them. PeldevioEditorsRepository maps a value type to a repository item: Color, BrushCF and
 * PeldevioMemoButtonEdit get custom items, and any other type falls back to the base repository.
 * PeldevioColorEditPainter draws a color swatch with its name or hex text in a cell.
 * PeldevioFilterColumn decides which filter clauses a column offers, based on its clause class and
 * column type. PeldevioMemoButtonEdit is a popup editor that keeps its inline text box multi-line,
 * and PeldevioMemoButtonEditPainter marks multi-line values with an icon.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.FilterEditor;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data.Filtering.Helpers;
using Peldevio.ApplicationFramework.Controls.Utilities;
using Peldevio.ApplicationFramework.Controls.Properties;
using DevExpress.Data.Helpers;

using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
    /// <summary>
    /// ColorCell에서 색상을 출력하기 위하여...
    /// </summary>
    public class PeldevioColorEditPainter : DevExpress.XtraEditors.Drawing.ButtonEditPainter
    {
        /// <summary>
        /// The border pen is static, so every painter instance shares one Pen, created once in the
        /// static constructor.
        /// </summary>
        private static readonly Pen borderPen;
        private static int colorRectWidth;
        /// <summary>
        /// This is public and static, so a change here affects every color cell painted afterwards.
        /// </summary>
        public static int ColorRectPadding;
        /// <summary>
        /// The whole cell is first cleared with the appearance back color. For a value that is not
        /// a Color, or is an empty Color, the method stops there. Otherwise it draws the buttons, a
        /// bordered swatch on the left and the color text to the right of the swatch.
        /// </summary>
        protected override void DrawContent(DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs info)
        {
            Rectangle bounds = ((DevExpress.Utils.Drawing.GraphicsInfoArgs)info).Bounds;
            Rectangle colorRect = GetColorRectangle(bounds);
            ((DevExpress.Utils.Drawing.GraphicsInfoArgs)info).Graphics.FillRectangle(((DevExpress.Utils.Drawing.GraphicsInfoArgs)info).Cache.GetSolidBrush(info.ViewInfo.PaintAppearance.BackColor), ((DevExpress.Utils.Drawing.GraphicsInfoArgs)info).Bounds);
            DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo baseEditViewInfo = (DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo)info.ViewInfo;
            // A null value or a value of any other type is treated as Color.Empty, so this single
            // check covers both cases.
            Color color = baseEditViewInfo.EditValue == null || !(baseEditViewInfo.EditValue is Color) ? Color.Empty : (Color)baseEditViewInfo.EditValue;
            if (color.IsEmpty)
            {
                return;
            }
            DrawButtons(info);
            // Example: with bounds (10,5,100,20) the swatch starts as (10,5,18,20), and insetting
            // it by 4 on each side gives (14,9,10,12).
            colorRect.Inflate(-ColorRectPadding, -ColorRectPadding);
            Rectangle textRect = GetTextRectangle(bounds);
            string colorText = GetColorText(color);
            ((DevExpress.Utils.Drawing.GraphicsInfoArgs)info).Cache.DrawRectangle(PeldevioColorEditPainter.borderPen, colorRect);
            ((DevExpress.Utils.Drawing.GraphicsInfoArgs)info).Cache.DrawString(colorText, info.ViewInfo.PaintAppearance.Font, info.ViewInfo.PaintAppearance.GetForeBrush(((DevExpress.Utils.Drawing.GraphicsInfoArgs)info).Cache), textRect, info.ViewInfo.PaintAppearance.GetStringFormat());
            ((DevExpress.Utils.Drawing.GraphicsInfoArgs)info).Cache.FillRectangle(((DevExpress.Utils.Drawing.GraphicsInfoArgs)info).Cache.GetSolidBrush(color), colorRect);
        }
        /// <summary>
        /// A color made from raw components, such as FromArgb(255,128,0), is not a named color and
        /// gives "0xFF 0x80 0x00". A named color such as Color.Red gives "Red". The alpha channel
        /// is never shown.
        /// </summary>
        private string GetColorText(Color color)
        {
            if (!color.IsNamedColor)
            {
                return string.Format("0x{0:X2} 0x{1:X2} 0x{2:X2}", (int)color.R, (int)color.G, (int)color.B);
            }
            return color.Name;
        }
        /// <summary>
        /// Keeps the cell's X, Y and height but narrows the width to the swatch column, so the
        /// swatch is anchored at the left edge.
        /// </summary>
        private Rectangle GetColorRectangle(Rectangle rectangle)
        {
            rectangle.Width = PeldevioColorEditPainter.colorRectWidth;
            return rectangle;
        }
        /// <summary>
        /// Gives the part of the cell to the right of the swatch. Example: bounds (10,5,100,20)
        /// give (28,5,82,20).
        /// </summary>
        private Rectangle GetTextRectangle(Rectangle rectangle)
        {
            rectangle.X += PeldevioColorEditPainter.colorRectWidth;
            rectangle.Width -= PeldevioColorEditPainter.colorRectWidth;
            return rectangle;
        }
        /// <summary>
        /// Runs once, before any painter draws, so the shared pen and sizes are set before
        /// DrawContent reads them.
        /// </summary>
        static PeldevioColorEditPainter()
        {
            borderPen = new Pen(Color.Black);
            colorRectWidth = 18;
            ColorRectPadding = 4;
        }
    }
    /// <summary>
    /// Color Editor에서 Custom을 선택하기 위하여...
    /// </summary>
    public class PeldevioEditorsRepository : DevExpress.XtraEditors.Repository.DefaultEditorsRepository
    {
        /// <summary>
        /// Types are matched exactly with Equals, so a subclass of BrushCF or
        /// PeldevioMemoButtonEdit is not matched and goes to the base repository. Each call returns
        /// a new repository item.
        /// </summary>
        public override DevExpress.XtraEditors.Repository.RepositoryItem GetRepositoryItem(Type type)
        {
            if (type.Equals(typeof(Color)))
            {
                return new PeldevioRepositoryColorEdit();
            }
            if (type.Equals(typeof(BrushCF)))
            {
                return new PeldevioRepositoryBrushCFEdit();
            }
            if (type.Equals(typeof(PeldevioMemoButtonEdit)))
            {
                return new PeldevioMemoButtonEditRepositoryItem();
            }
            return base.GetRepositoryItem(type);
        }
    }
    /// <summary>
    /// columnview에서 clause가 없으면 filter에 color와 버튼을 표시 할 수 없는 문제를 해결하기 위하여...
    /// </summary>
    public class PeldevioFilterColumn : GridFilterColumn
    {
        public PeldevioFilterColumn(GridColumn gridColumn) : base(gridColumn)
        {
        }
        /// <summary>
        /// This is a whitelist of filter clauses. AnyOf and NoneOf are always allowed. The other
        /// clauses depend on the column's clause class and, for the text-pattern group, on whether
        /// the column type is the memo editor.
        /// </summary>
        public bool IsValidClause(ClauseType clause)
        {
            switch (clause)
            {
                case ClauseType.AnyOf:
                case ClauseType.NoneOf:
                    {
                        return true;
                    }
                case ClauseType.Equals:
                case ClauseType.DoesNotEqual:
                case ClauseType.IsNullOrEmpty:
                case ClauseType.IsNotNullOrEmpty:
                    {
                        // Equality and emptiness checks are offered for every column that is not a
                        // string column. For example, Equals on a string column returns false.
                        return base.ClauseClass != FilterColumnClauseClass.String;
                    }
                case ClauseType.BeginsWith:
                case ClauseType.EndsWith:
                case ClauseType.Like:
                case ClauseType.NotLike:
                case ClauseType.IsNull:
                case ClauseType.IsNotNull:
                    {
                        // A column holding PeldevioMemoButtonEdit values is allowed the pattern
                        // and null clauses. Apart from that, only DateTime columns get them, so
                        // BeginsWith on a Generic column returns false.
                        Type columnType = base.ColumnType;
                        if (columnType == typeof(PeldevioMemoButtonEdit))
                        {
                            return true;
                        }
                        return (base.ClauseClass == FilterColumnClauseClass.DateTime);
                    }
                // Any clause not listed above is allowed only for DateTime and Generic columns.
                default:
                    {
                        if (base.ClauseClass == FilterColumnClauseClass.DateTime)
                        {
                            return true;
                        }
                        return base.ClauseClass == FilterColumnClauseClass.Generic;
                    }
            }
        }
    }
    /// <summary>
    /// memo editor의 편집기를 신호처럼 복잡한 문자열을 편집하기위해 popupcontainer로 확장
    /// </summary>
    public class PeldevioMemoButtonEdit : DevExpress.XtraEditors.PopupContainerEdit
    {
        /// <summary>
        /// The popup control is created once per editor and set as the popup control in Properties.
        /// Its close event is wired back to ClosePopup.
        /// </summary>
        private readonly PeldevioMemoPopupContainerControl popupControl;
        /// <summary>
        /// Runs PeldevioMemoButtonEditRepositoryItem.Register once, before the first use of this
        /// type.
        /// </summary>
        static PeldevioMemoButtonEdit()
        {
            PeldevioMemoButtonEditRepositoryItem.Register();
        }
        public PeldevioMemoButtonEdit()
        {
            this.popupControl = new PeldevioMemoPopupContainerControl();
            base.Properties.PopupControl = popupControl;
            this.popupControl.ClosePopupEvent += new EventHandler(this.OnClosePopupEvent);
        }
        /// <summary>
        /// Detaches the handler that the constructor attached, so the popup control no longer calls
        /// back into a disposed editor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.popupControl.ClosePopupEvent -= new EventHandler(this.OnClosePopupEvent);
            base.Dispose(disposing);
        }
        /// <summary>
        /// When the user preference theme matches the case below, the editor and its popup are both
        /// given the same skin. Any other theme name leaves the skins as they are.
        /// </summary>
        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            switch (UserPreference.ThemeName)
            {
                case "neosharp":
                    this.LookAndFeel.SkinName = "Office 2010 Blue";
                    this.popupControl.LookAndFeel.SkinName = "Office 2010 Blue";
                    break;
            }
        }
        /// <summary>
        /// After the base class updates the mask box, the box is set to multi-line, word wrap, no
        /// tab and accepting Return. If always is false, each property is written only when it
        /// differs.
        /// </summary>
        protected override void UpdateMaskBoxProperties(bool always)
        {
            base.UpdateMaskBoxProperties(always);
            if (this.MaskBox == null)
            {
                return;
            }
            if (always || !MaskBox.Multiline)
            {
                this.MaskBox.Multiline = true;
            }
            if (always || !this.MaskBox.WordWrap)
            {
                this.MaskBox.WordWrap = true;
            }
            if (always || this.MaskBox.AcceptsTab)
            {
                this.MaskBox.AcceptsTab = false;
            }
            if (always || !this.MaskBox.AcceptsReturn)
            {
                this.MaskBox.AcceptsReturn = true;
            }
            // Keeps the popup's read-only state equal to the editor's read-only setting each time
            // the mask box is refreshed.
            this.UpdatePopupReadOnly();
        }
        /// <summary>
        /// Return and Tab are reported as input keys even when the base class would not treat them
        /// as input keys.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            bool flag = base.IsInputKey(keyData);
            if (flag)
            {
                return true;
            }
            if (keyData == Keys.Return)
            {
                return true;
            }
            if (keyData == Keys.Tab)
            {
                return true;
            }
            return flag;
        }
        public override string EditorTypeName
        {
            get
            {
                return "PeldevioMemoButtonEdit";
            }
        }
        /// <summary>
        /// Exposes the base properties cast to the memo repository item type. The cast gives null
        /// if the base properties are of another type.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PeldevioMemoButtonEditRepositoryItem Properties
        {
            get
            {
                return base.Properties as PeldevioMemoButtonEditRepositoryItem;
            }
        }
        protected override bool AcceptsReturn
        {
            get
            {
                return true;
            }
        }
        protected override bool AcceptsTab
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Raised by the popup control, for example from its own close action, and closes the popup
        /// of this editor.
        /// </summary>
        private void OnClosePopupEvent(object sender, System.EventArgs e)
        {
            this.ClosePopup();
        }
        private void UpdatePopupReadOnly()
        {
            this.popupControl.ReadOnly = base.Properties.ReadOnly;
        }
    }
    /// <summary>
    /// 긴 문자열을 표현하기 위하여...
    /// </summary>
    public class PeldevioMemoButtonEditPainter : DevExpress.XtraEditors.Drawing.ButtonEditPainter
    {
        /// <summary>
        /// For memo view info whose display text counts as more than one line, a multi-line icon is
        /// drawn at the left of the bounds. The base buttons are drawn afterwards in every case.
        /// </summary>
        protected override void DrawButtons(DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs info)
        {
            if (info.ViewInfo is PeldevioMemoButtonEditViewInfo)
            {
                Rectangle iconBounds = ((DevExpress.Utils.Drawing.GraphicsInfoArgs)info).Bounds;
                GraphicsCache cache = ((DevExpress.Utils.Drawing.GraphicsInfoArgs)info).Cache;

                Rectangle bounds = ((DevExpress.Utils.Drawing.GraphicsInfoArgs)info).Bounds;

                int lineCount = this.CountLines(info.ViewInfo.DisplayText);
                info.ViewInfo.PaintAppearance.GetFont();
                info.ViewInfo.PaintAppearance.GetForeBrush(cache);
                info.ViewInfo.PaintAppearance.GetBorderBrush(cache);
                if (!lineCount.ToString().Equals("1"))
                {
                    // Setting the width to the height makes a square area at the left edge.
                    // Example: with height 20 and a 16-pixel icon, the icon is offset by 2 on each
                    // axis.
                    iconBounds.Width = bounds.Height;
                    System.Drawing.Icon multiLineIcon = Properties.Resources.MultiLine;
                    cache.Paint.DrawImage(((DevExpress.Utils.Drawing.GraphicsInfoArgs)info).Graphics, multiLineIcon.ToBitmap(), new Point(iconBounds.X + (iconBounds.Width - multiLineIcon.Width) / 2, iconBounds.Y + (iconBounds.Height - multiLineIcon.Height) / 2));
                }
            }
            base.DrawButtons(info);
        }
        private Rectangle GetCenteredBounds(string text, System.Drawing.Font font, Rectangle rectangle, Graphics gp)
        {
            SizeF sizeF = gp.MeasureString(text, font);
            rectangle.X = rectangle.X + (int)((rectangle.Width - sizeF.Width) / 2f);
            rectangle.Y = rectangle.Y + (int)((rectangle.Height - sizeF.Height) / 2f);
            return rectangle;
        }
        /// <summary>
        /// Starts at 1 and adds one for each occurrence of the four-character sequence backslash,
        /// r, backslash, n. It removes up to the end of each match and searches again. Example:
        /// "a\r\nb\r\nc", written with literal backslashes, gives 3.
        /// </summary>
        private int CountLines(string text)
        {
            int count = 1;
            string rest = text;
            int index;
            while ((index = rest.IndexOf("\\r\\n")) != -1)
            {
                rest = rest.Remove(0, index + 4);
                count++;
            }
            return count;
        }
    }
}
