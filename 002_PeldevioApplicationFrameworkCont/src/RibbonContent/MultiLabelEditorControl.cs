using System;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
    /// <summary>
    /// Multi label editor control.
    /// </summary>
    public class MultiLabelEditorControl : MultiTextEditorControlBase
    {
        #region Private Fields

        /// <summary>
        /// Çok satır mı?
        /// </summary>
        private bool m_MultiLine = false;

        /// <summary>
        /// Kelime Kaydırmalı mı özelliğini tutar.
        /// </summary>
        private bool m_WordWrap = false;

        #endregion

        #region Constructors

        /// <summary>
        /// Yeni bir MultiLabelEditorControl instance'ı oluşturur.
        /// </summary>
        /// <param name="target">Özellik paneli</param>
        /// <param name="dependencyProperty">Bağlı olduğu özellik</param>
        public MultiLabelEditorControl(DependencyObject target, DependencyProperty dependencyProperty) : base(target, dependencyProperty)
        {
            // Both constructors set the same caption; the boolean overload chains to the first
            // one, so it gets the caption too.
            Text = TextsIde.MultiLabelEditorText;

        }

        /// <summary>
        /// Yeni bir MultiLabelEditorControl instance'ı oluşturur.
        /// </summary>
        /// <param name="target">Özellik paneli</param>
        /// <param name="dependencyProperty">Bağlı olduğu özellik</param>
        /// <param name="opcClientBrowserExpressionDropDownPropertyName">OPC alanındaki OpcClient Browser Expression dropdown butonuna tıklandığında<br/>PropertyName olarak kullanılacak değerdir.</param>
        public MultiLabelEditorControl(DependencyObject target, DependencyProperty dependencyProperty, string opcClientBrowserExpressionDropDownPropertyName) : base(target, dependencyProperty, opcClientBrowserExpressionDropDownPropertyName)
        {
            Text = TextsIde.MultiLabelEditorText;
        }

        /// <summary>
        /// Yeni bir MultiLabelEditorControl instance'ı oluşturur.
        /// </summary>
        /// <param name="target">Özellik paneli</param>
        /// <param name="dependencyProperty">Bağlı olduğu özellik</param>
        /// <param name="multiLine">Çok satır mı?</param>
        /// <param name="wordWrap">Kelime Kaydırmalı mı?</param>
        public MultiLabelEditorControl(DependencyObject target, DependencyProperty dependencyProperty, bool multiLine, bool wordWrap) :this(target, dependencyProperty)
        {
            // These go through the property setters, so a true value reconfigures the editor
            // immediately; false matches the field default and changes nothing.
            MultiLine = multiLine;
            WordWrap = wordWrap;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Çok satır mı?
        /// </summary>
        public bool MultiLine
        {
            get { return m_MultiLine ; }
            set 
            { 
                // The guard skips the editor refresh when the value is unchanged.
                if (m_MultiLine==value)
                    return;

                m_MultiLine=value;
                RefreshTextEditorProperties();
            }
        }
 
        /// <summary>
        /// Kelime Kaydırmalı mı?
        /// </summary>
        public bool WordWrap
        {
            get { return m_WordWrap; }
            set 
            { 
                if (m_WordWrap==value)
                    return;

                m_WordWrap=value;
                RefreshTextEditorProperties();
            }
        }

        #endregion

        #region Overriden Methods
        /// <summary>
        /// Grid container oluşturulması için çağırılır.
        /// </summary>
        protected override void InitGrid()
        {
            // Editor options are pushed before the base builds the grid, so the first layout
            // already uses the current MultiLine and WordWrap.
            RefreshTextEditorProperties();

            base.InitGrid();
        }

        /// <summary>
        /// TextEditor'ün konfigürasyonundan sorumludur
        /// </summary>
        private void RefreshTextEditorProperties()
        {
            // Only MultiLine lets Enter insert a newline; WordWrap alone wraps long text but keeps
            // input on one logical line.
            m_TextEditor.AcceptsReturn = m_MultiLine;
            // A count of 0 is used whenever either option is on, and 1 only when both are off, so
            // the editor never gets a count above 1 here.
            m_TextEditor.LinesCount = (m_MultiLine || m_WordWrap) ? 0 : 1;
            m_TextEditor.WordWrap = m_WordWrap;
            // Because the count is only 0 or 1, this comparison never holds and the scroll bars
            // stay None.
            m_TextEditor.ScrollBars = m_TextEditor.LinesCount > 1 ? ScrollBars.Vertical : ScrollBars.None;
        }

        /// <summary>
        /// Text'lerin initialize edilmesinden sorumludur.
        /// </summary>
        protected override void InitializeTexts()
        {
            // Intervals are checked before the base initializes texts, so a target lacking the
            // list fails before any text is set.
            EnsureStringIntervals();
            base.InitializeTexts();
        }

        /// <summary>
        /// Text'lerin clear edilmesinden sorumludur.
        /// </summary>
        protected override void ClearTexts()
        {
            ClearStringIntervals();
            base.ClearTexts();
        }

        /// <summary>
        /// Target üzerindeki string interval list'in instance'ının var olup olmadığını garanti eder.
        /// </summary>
        private void EnsureStringIntervals()
        {
            // Targets that do not implement ISupportStringIntervals are skipped without error.
            ISupportStringIntervals targetItem = Target as ISupportStringIntervals;
            if (targetItem == null)
                return;

            if (targetItem.Intervals != null)
                return;

            // A supporting target with a null interval list is rejected rather than given a new
            // list.
            throw new NotSupportedException(string.Format(TextsIde.IllegalTargetArgumentIntervalNull, typeof(ISupportStringIntervals).Name));
        }

        /// <summary>
        /// Target üzerindeki string interval list'ini temizler.
        /// </summary>
        private void ClearStringIntervals()
        {
            ISupportStringIntervals targetItem = Target as ISupportStringIntervals;
            if (targetItem == null)
                return;

            // Here a null Intervals is not checked, so clearing relies on the list already
            // existing.
            targetItem.Intervals.Clear();
        }

        #endregion
   }
}
