/*
 * Base designer for controls that show symbol images. Subclasses report which symbol names a
 * control uses through GetSymbolNames, and receive OnSymbolAdded callbacks. This class turns those
 * names into additional file info and imports dropped file paths or packaged files as symbols. It
 * also lets the user pick a default symbol for a new control. One symbol service is resolved once
 * and shared by all instances through a static field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Common.Graphics;
using Peldevio.ApplicationFramework.Common.Constants;
using Peldevio.ApplicationFramework.Interfaces;
using Core.Api.Service;

namespace Peldevio.ApplicationFramework.Controls.Designer
{

    /// <summary>
    /// Base class for controls that displays symbols.
    /// </summary>
    public abstract class SymbolControlDesignerBase : ControlDesignerBase
    {
        private BitmapHelper _bitmapHelper;
        /// <summary>
        /// Static, so every designer of every subclass uses the same symbol service once it is
        /// resolved.
        /// </summary>
        private static ISymbolServiceIde _symbolService;

        #region Protected

        protected abstract IEnumerable<string> GetSymbolNames(FrameworkElement frameworkElement);

        /// <summary>
        /// The old name is what the caller knew the symbol as; the new name is what the symbol
        /// service returned. The two are the same when a path was already a known symbol or was
        /// just imported from disk.
        /// </summary>
        protected abstract void OnSymbolAdded(FrameworkElement control, string oldSymbolName, string newSymbolName);
        #endregion Protected

        #region Constructor

        public SymbolControlDesignerBase(IServiceProvider serviceProvider)
            : base(serviceProvider)
        {
        }
        #endregion Constructor

        #region Properties

        /// <summary>
        /// Created on first read unless a helper was assigned earlier through the setter.
        /// </summary>
        public BitmapHelper BitmapHelper
        {
            get { return _bitmapHelper ?? (_bitmapHelper = new BitmapHelper()); }
            set { _bitmapHelper = value; }
        }

        protected static ISymbolServiceIde SymbolService
        {
            // GetServiceSafe's result is cached. If it is null, the next access asks again.
            get { return _symbolService ?? (_symbolService = ServiceContainerCF.GetServiceSafe<ISymbolServiceIde>()); }
        }
        #endregion Properties

        #region Override methods

        /// <summary>
        /// A null name list gives an empty list. Otherwise each name becomes one entry, and
        /// RemoveDuplicatedImages then drops null entries (from empty names) and repeated file
        /// names.
        /// </summary>
        protected override AdditionalFileInfoList GetAdditionalFileInfo(FrameworkElement frameworkElement)
        {
            var additionalFileInfos = new AdditionalFileInfoList();

            var symbolNames = GetSymbolNames(frameworkElement);
            if (symbolNames == null)
            {
                return additionalFileInfos;
            }
            foreach (string symbolName in symbolNames)
            {
                additionalFileInfos.Add(GetAdditionalFileInfo(symbolName));
            }
            return RemoveDuplicatedImages(additionalFileInfos);
        }

        protected IAdditionalFileInfo GetAdditionalFileInfo(string symbolName)
        {
            // Null is returned for empty names, and RemoveDuplicatedImages filters it out.
            if (string.IsNullOrEmpty(symbolName))
            {
                return null;
            }
            return new SymbolAdditionalFileInfo(SymbolService.GetFileName(symbolName));
        }

        /// <summary>
        /// For each path: skip it if BitmapHelper rejects its extension. Report it unchanged if it
        /// is already a symbol name. Skip it if no file exists there. Otherwise import it and
        /// report the new symbol name. Returns true regardless of how many paths were used.
        /// </summary>
        protected override bool AddAdditionalFiles(FrameworkElement control, string[] filePaths)
        {
            foreach (string filePath in filePaths)
            {
                if (!BitmapHelper.IsExtensionSupported(Path.GetExtension(filePath)))
                {
                    continue;
                }
                if (SymbolService.GetSymbolNameList().Contains(filePath))
                {
                    OnSymbolAdded(control, filePath, filePath);
                    continue;
                }
                if (!File.Exists(filePath))
                {
                    continue;
                }
                string symbolName = SymbolService.AddSymbol(filePath);
                OnSymbolAdded(control, symbolName, symbolName);
            }
            return true;
        }

        protected override bool AddAdditionalFiles(FrameworkElement control, AdditionalFileInfoList additionalFileInfoList)
        {
            // Entries whose extension is not a supported symbol type are skipped. The rest are
            // imported from their stream, which is disposed once AddSymbol returns. The callback
            // gets the bare file name as the old name and the service's name as the new one; for
            // example "logo.png" could be reported as "logo" and whatever name AddSymbol gave it.
            // An empty returned name means no callback.
            string fileNameWithoutExtension = default(string);
            foreach (IAdditionalFileInfo additionalFileInfo in additionalFileInfoList)
            {
                if (!SymbolConstants.IsSymbolExtensionSupported(Path.GetExtension(additionalFileInfo.Filename)))
                {
                    continue;
                }
                fileNameWithoutExtension = Path.GetFileNameWithoutExtension(additionalFileInfo.Filename);
                string symbolName = string.Empty;
                using (Stream stream = additionalFileInfo.CreateStream())
                {
                    symbolName = SymbolService.AddSymbol(additionalFileInfo.Filename, stream);
                }
                if (!string.IsNullOrEmpty(symbolName))
                {
                    OnSymbolAdded(control, fileNameWithoutExtension, symbolName);
                }
            }
            return true;
        }

        #endregion Override methods

        #region Protected Methods

        /// <summary>
        /// Keeps the first entry for each Filename, compared ordinally and case-sensitively, and
        /// drops nulls. For example, [a.png, null, a.png, b.png] becomes [a.png, b.png].
        /// </summary>
        protected AdditionalFileInfoList RemoveDuplicatedImages(AdditionalFileInfoList additionalFileInfos)
        {
            var filteredAdditionalFileInfos = new AdditionalFileInfoList();
            var uniqueAdditionalFileInfos = new Dictionary<string, IAdditionalFileInfo>();
            foreach (IAdditionalFileInfo additionalFileInfo in additionalFileInfos)
            {
                if (additionalFileInfo == null)
                {
                    continue;
                }
                if (!uniqueAdditionalFileInfos.ContainsKey(additionalFileInfo.Filename))
                {
                    uniqueAdditionalFileInfos.Add(additionalFileInfo.Filename, additionalFileInfo);
                    filteredAdditionalFileInfos.Add(additionalFileInfo);
                }
            }
            return filteredAdditionalFileInfos;
        }

        /// <summary>
        /// Controls implementing IAnimatedSymbol pick from a file dialog filtered to animation
        /// files; others use the service's symbol picker. An empty or null result, such as a
        /// cancelled dialog, returns false and leaves the control unchanged. The control must
        /// implement ISymbol, or the cast throws.
        /// </summary>
        protected bool SelectDefaultSymbol(FrameworkElement control)
        {
            string symbolName = null;
            if (control is IAnimatedSymbol)
                symbolName = SymbolService.SelectNewSymbolFromFile(FileDialogFilters.AnimationFiles.Value);
            else
                symbolName = SymbolService.SelectNewSymbol();

            if (string.IsNullOrEmpty(symbolName))
            {
                return false;
            }

            ISymbol symbol = (ISymbol)control;

            // SymbolName is assigned before the size is initialized, so the size (and a picture's
            // fit) is taken from the new symbol's dimensions rather than the old empty ones.
            symbol.SymbolName = symbolName;
            InitializeSize(symbol);
            control.InvalidateVisual();
            RefreshDefaultImage(symbol);
            return true;
        }

        /// <summary>
        /// By default the size is reset from the symbol. Subclasses can override this to size
        /// differently.
        /// </summary>
        protected virtual void InitializeSize(ISymbol picture)
        {
            picture.ResetSize();
        }

        /// <summary>
        /// An empty hook that subclasses can override to refresh a default image after a symbol is
        /// chosen.
        /// </summary>
        protected virtual void RefreshDefaultImage(ISymbol picture)
        {
        }
        #endregion Protected Methods
    }
}
