namespace Peldevio.ApplicationFramework.Controls.Designer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Peldevio.ApplicationFramework.Interfaces;
    using System.Windows;

    /// <summary>
    /// 控制項的設計工具輔助類別
    /// </summary>
    public abstract class ControlDesignerBase : IControlsDesignerHelper, IDisposable
    {
        /// <summary>
        ///  附加檔案INFO
        /// </summary>
        public const string AdditionalFilesKey = "AdditionalFiles";

        /// <summary>
        /// 指向描述安裝檔路徑的key
        /// </summary>
        public const string FilePathArrayKey = "FilePathArray";

        /// <summary>
        /// 服務供應提供者
        /// </summary>
        private readonly IServiceProvider serviceProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlDesignerBase"/> class.
        /// </summary>
        /// <param name="serviceProvider">The service provider for the control designer.</param>
        public ControlDesignerBase(IServiceProvider serviceProvider)
        {
            this.serviceProvider = serviceProvider;
        }

        /// <summary>
        /// Gets the service provider.
        /// </summary>
        protected virtual IServiceProvider ServiceProvider
        {
            get
            {
                return this.serviceProvider;
            }
        }

        /// <summary>
        /// 如果有包含附加檔案資訊，則附加檔案.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="initializationValues">The initialization values.</param>
        /// <returns>True if a file has been added successfully; false if there was a failure.</returns>
        protected virtual bool FinalizeCreateControl(FrameworkElement control, IDictionary<string, object> initializationValues)
        {
            // The list key is checked first and returns at once, so when both keys are present the
            // path array is never used; a value of the wrong type under either key is skipped, not
            // reported.
            if (initializationValues.Keys.Contains(AdditionalFilesKey))
            {
                AdditionalFileInfoList additionalFileInfoList = initializationValues[AdditionalFilesKey] as AdditionalFileInfoList;
                if (additionalFileInfoList != null)
                {
                    return this.AddAdditionalFiles(control, additionalFileInfoList);
                }
            }

            // Reached only when the list key is missing or does not hold an
            // AdditionalFileInfoList.
            if (initializationValues.Keys.Contains(FilePathArrayKey))
            {
                string[] filePathString = initializationValues[FilePathArrayKey] as string[];
                if (filePathString != null)
                {
                    return this.AddAdditionalFiles(control, filePathString);
                }
            }

            // No recognized file entry means nothing had to be added, which counts as success, so
            // an empty dictionary returns true.
            return true;
        }

        /// <summary>
        /// 附加檔案
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="filePaths">The file paths.</param>
        /// <returns>true</returns>
        protected virtual bool AddAdditionalFiles(FrameworkElement control, string[] filePaths)
        {
            // The base class adds nothing and reports success; derived designers override this to
            // attach the files.
            return true;
        }

        /// <summary>
        /// 附加檔案
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="additionalFileInfoList">The additional file information.</param>
        /// <returns>true</returns>
        protected virtual bool AddAdditionalFiles(FrameworkElement control, AdditionalFileInfoList additionalFileInfoList)
        {
            // Same as the path overload: a no-op that returns true unless overridden.
            return true;
        }

        /// <summary>
        /// 刪除control資訊
        /// </summary>
        /// <param name="control">控制項</param>
        protected virtual void FinalizeDeleteControl(FrameworkElement control)
        {
        }

        /// <summary>
        /// 清除的運作
        /// </summary>
        /// <param name="control">The control.</param>
        protected virtual void Clear(FrameworkElement control)
        {
            // Clearing is routed through FinalizeDeleteControl, so an override of that method also
            // runs on Clear unless Clear itself is overridden.
            this.FinalizeDeleteControl(control);
        }

        /// <summary>
        /// 回傳附加檔案資訊的函式
        /// </summary>
        /// <param name="frameworkElement">the FrameworkElement that contains attached files paths.</param>
        /// <returns>附加檔案資訊的清單</returns>
        protected virtual AdditionalFileInfoList GetAdditionalFileInfo(FrameworkElement frameworkElement)
        {
            // Returns a new empty list on each call rather than null, so callers can enumerate the
            // result without a null check.
            return new AdditionalFileInfoList();
        }

        /// <summary>
        /// 當Target改變的時候呼叫
        /// </summary>
        /// <param name="frameworkElement">The framework element.</param>
        /// <param name="oldTerminal">更換前的Terminal</param>
        /// <param name="newTerminal">更換後的Terminal</param>
        protected virtual void TargetChanged(FrameworkElement frameworkElement, ITerminal oldTerminal, ITerminal newTerminal)
        {
        }
        #region Dispose

        /// <summary>
        /// 實際的Dispose
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// 釋放目前類別所使用的資源
        /// </summary>
        public void Dispose()
        {
            // Only the managed path is taken; there is no finalizer, so Dispose(false) is never
            // called from this class.
            this.Dispose(true);
        }
        #endregion

        #region IControlsDesignerHelper 成員

        /// <summary>
        /// Gets the service provider.
        /// </summary>
        IServiceProvider IControlsDesignerHelper.ServiceProvider
        {
            get
            {
                // The explicit interface members forward to the protected virtual ones, so
                // overrides in derived designers are what the interface callers reach.
                return this.ServiceProvider;
            }
        }

        /// <summary>
        /// 如果有包含附加檔案資訊，則附加檔案.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="initializationValues">The initialization values.</param>
        bool IControlsDesignerHelper.FinalizeCreateControl(FrameworkElement control, IDictionary<string, object> initializationValues)
        {
            return this.FinalizeCreateControl(control, initializationValues);
        }

        /// <summary>
        /// 刪除control資訊
        /// </summary>
        /// <param name="control">控制項</param>
        void IControlsDesignerHelper.FinalizeDeleteControl(FrameworkElement control)
        {
            this.FinalizeDeleteControl(control);
        }

        /// <summary>
        /// 回傳附加檔案資訊的函式
        /// </summary>
        /// <param name="frameworkElement">the FrameworkElement that contains attached files paths.</param>
        /// <returns>附加檔案資訊的清單</returns>
        AdditionalFileInfoList IControlsDesignerHelper.GetAdditionalFileInfo(FrameworkElement frameworkElement)
        {
            return this.GetAdditionalFileInfo(frameworkElement);
        }

        /// <summary>
        /// 清除的運作
        /// </summary>
        /// <param name="control">The control.</param>
        void IControlsDesignerHelper.Clear(FrameworkElement control)
        {
            this.Clear(control);
        }

        /// <summary>
        /// 當Target改變的時候呼叫
        /// </summary>
        /// <param name="frameworkElement">The FrameworkElement.</param>
        /// <param name="oldTerminal">更換前的Terminal</param>
        /// <param name="newTerminal">更換後的Terminal</param>
        void IControlsDesignerHelper.TargetChanged(FrameworkElement frameworkElement, ITerminal oldTerminal, ITerminal newTerminal)
        {
            this.TargetChanged(frameworkElement, oldTerminal, newTerminal);
        }

        /// <summary>
        /// 釋放目前類別所使用的資源
        /// </summary>
        void IDisposable.Dispose()
        {
            // Calls the public Dispose, which runs Dispose(true); both entry points end in the
            // same cleanup.
            this.Dispose();
        }
        #endregion
    }
}
