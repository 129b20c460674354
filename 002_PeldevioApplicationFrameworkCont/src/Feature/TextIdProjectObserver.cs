/*
 * Switches a grid column's editor between a text ID browser editor and a standard editor,
 * following the current project's multi-language text ID setting. The choice is applied when the
 * grid first loads, whenever the project setting changes, and after the filter editor form closes.
 * While the filter editor is open, the column uses the standard editor and custom data type.
 * Dispose removes the handlers the constructor attached.
 */
namespace Peldevio.ApplicationFramework.Controls.Features
{
    #region Using Directives

    using System;
    using System.Windows.Forms;
    using Core.Api.Service;
    using Peldevio.ApplicationFramework.Common;
    using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
    using Peldevio.ApplicationFramework.Controls.Grid;
    using Peldevio.ApplicationFramework.Controls.TextIdBrowser;
    using Peldevio.ApplicationFramework.Interfaces;

    #endregion

    public class TextIdProjectObserver : ITextIdProjectObserver, IDisposable
    {
        #region Fields

        private readonly TextIdBrowserContainerEditBase _textIdBrowserContainerEdit;
        private readonly DevExpress.XtraEditors.Repository.RepositoryItem _standardColumnEdit;
        private readonly PeldevioGridColumn _textIdColumn;
        private readonly string _customDataType;
        private readonly IProjectManager _projectManager;

        #endregion

        #region Constructors and Destructor

        /// <summary>
        /// The standard editor and custom data type default to null, and those values are applied
        /// as given whenever text IDs are disabled.
        /// </summary>
        public TextIdProjectObserver(TextIdBrowserContainerEditBase textIdBrowserContainerEdit, PeldevioGridColumn textIdColumn, DevExpress.XtraEditors.Repository.RepositoryItem standardColumnEdit = null, string customDataType = null)
        {
            _textIdBrowserContainerEdit = textIdBrowserContainerEdit;
            _standardColumnEdit = standardColumnEdit;
            _textIdColumn = textIdColumn;
            _customDataType = customDataType;

            // The project manager is fetched before the asserts; subscribing below reads Project
            // directly, so a project must exist at construction.
            _projectManager = ServiceContainerCF.GetService<IProjectManager>();

            Assert.IsNotNull(_textIdBrowserContainerEdit, $"{nameof(_textIdBrowserContainerEdit)}");
            Assert.IsNotNull(_textIdColumn, $"{nameof(textIdColumn)}");
            Assert.IsNotNull(_textIdBrowserContainerEdit.GridControl, $"{nameof(_textIdBrowserContainerEdit.GridControl)}");

            _projectManager.Project.MultiLanguageTextIDsEnabledChanged += OnTextIDsEnabledChanged;
            _textIdBrowserContainerEdit.GridControl.Load += OnGridControlLoaded;
            _textIdBrowserContainerEdit.GridControl.GridView.FilterEditorCreated += OnFilterEditorCreated;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The filter editor is built with the standard editor and data type, and its form's close
        /// event restores the setting-based choice.
        /// </summary>
        private void OnFilterEditorCreated(object sender, DevExpress.XtraGrid.Views.Base.FilterControlEventArgs e)
        {
            _textIdColumn.ColumnEdit = _standardColumnEdit;
            _textIdColumn.CustomDataType = _customDataType;
            e.FilterBuilder.FormClosed += OnFormClosed;
        }

        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            SetTextIdAsType(IsMultilanguageTextIDsEnabled);
        }

        #endregion
        #region ITextIdProjectObserver

        public void Dispose()
        {
            // Each step checks for null before unsubscribing; if the grid or its view is already
            // gone, the remaining handlers are skipped.
            if (_projectManager.Project != null)
            {
                _projectManager.Project.MultiLanguageTextIDsEnabledChanged -= OnTextIDsEnabledChanged;
            }

            if (_textIdBrowserContainerEdit.GridControl == null)
            {
                return;
            }

            _textIdBrowserContainerEdit.GridControl.Load -= OnGridControlLoaded;

            if (_textIdBrowserContainerEdit.GridControl.GridView == null)
            {
                return;
            }

            _textIdBrowserContainerEdit.GridControl.GridView.FilterEditorCreated -= OnFilterEditorCreated;
        }

        private void OnTextIDsEnabledChanged(object sender, EventArgs e)
        {
            SetTextIdAsType(IsMultilanguageTextIDsEnabled);
        }

        private bool IsMultilanguageTextIDsEnabled => _projectManager.Project.IsMultiLanguageTextIDsEnabled;

        /// <summary>
        /// For example, with the setting on, the column gets the browser editor, no custom data
        /// type and ReadOnly false; with it off, it gets the standard editor and custom data type.
        /// </summary>
        private void SetTextIdAsType(bool isEnabled)
        {
            if (isEnabled)
            {
                _textIdColumn.ColumnEdit = _textIdBrowserContainerEdit;
                _textIdColumn.CustomDataType = null;
                // ReadOnly is set on the browser repository item just assigned, so it applies to
                // every column that shares that item.
                _textIdColumn.ColumnEdit.ReadOnly = false;
            }
            else
            {
                _textIdColumn.ColumnEdit = _standardColumnEdit;
                _textIdColumn.CustomDataType = _customDataType;
            }
        }

        private void OnGridControlLoaded(object sender, EventArgs e)
        {
            SetTextIdAsType(IsMultilanguageTextIDsEnabled);
            // The handler removes itself, so the choice is applied on the first load only; later
            // changes arrive through the project event.
            _textIdBrowserContainerEdit.GridControl.Load -= OnGridControlLoaded;
        }
        #endregion
    }
}
