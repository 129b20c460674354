using System;
using Microsoft.Windows.Input;
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Common.Commands
{
    /// <summary>
    /// A local command for a gallery: Preview shows the value under the mouse, CancelPreview undoes
    /// the preview, Execute commits the chosen value.
    /// </summary>
    public class PreviewLocalDelegateCommand<T> : LocalDelegateCommand<T>, IPreviewCommand
    {
        private readonly Action<T> m_Preview;
        private readonly Action m_CancelPreview;

        public PreviewLocalDelegateCommand(INotifyPropertyChanged containingViewModel, Action<T> execute, Action<T> preview, Action cancelPreview)
            : this(containingViewModel, execute, null, preview, cancelPreview)
        {
        }

        public PreviewLocalDelegateCommand(INotifyPropertyChanged containingViewModel, Action<T> execute, Func<T, bool> canExecute, Action<T> preview, Action cancelPreview)
            : base(containingViewModel, execute, canExecute)
        {
            // preview and cancelPreview may be null; then Preview and CancelPreview do nothing.
            m_Preview = preview;
            m_CancelPreview = cancelPreview;
        }

        public void Preview(object parameter)
        {
            // A value the command could not execute is not previewed either, so the gallery never
            // shows what it couldn't commit.
            if (m_Preview != null && CanExecute(parameter))
                m_Preview(CommandParameter.Convert<T>(parameter));
        }

        public void CancelPreview()
        {
            // Not gated by CanExecute, so an earlier preview can always be undone.
            if (m_CancelPreview != null)
                m_CancelPreview();
        }
    }
}
