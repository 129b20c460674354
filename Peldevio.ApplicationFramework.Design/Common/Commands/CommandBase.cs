using System;
using System.Windows.Input;
using System.Windows.Media;
using Peldevio.ApplicationFramework.Common.Data;

namespace Peldevio.ApplicationFramework.Common.Commands
{
    /// <summary>
    /// A command that also carries what a ribbon button shows for it: text, images, font icon and tooltip.
    /// </summary>
    public abstract class CommandBase : NotifyPropertyChanged, ICommand, ICommandStateNotification
    {
        private string m_Text;
        private Uri m_SmallImageUri;
        private Uri m_LargeImageUri;
        private ImageSource m_SmallImage;
        private ImageSource m_LargeImage;
        private string m_ToolTipTitle;
        private string m_ToolTipDescription;
        private string m_FontIcon;
        private string m_FontIconVariation;
        private FontFamily m_FontFamily;

        /// <summary>
        /// Raised only by FireCanExecuteChanged. Unlike AutoDelegateCommand, nothing requeries this
        /// command by itself, so a subclass must call FireCanExecuteChanged whenever its state
        /// changes.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        public string Text
        {
            get { return m_Text; }
            // The property name is passed as text; renaming the property without changing the
            // string stops bindings from updating.
            set { SetAndFirePropertyChanged("Text", ref m_Text, value); }
        }

        public Uri SmallImageUri
        {
            get { return m_SmallImageUri; }
            set { SetAndFirePropertyChanged("SmallImageUri", ref m_SmallImageUri, value); }
        }

        public Uri LargeImageUri
        {
            get { return m_LargeImageUri; }
            set { SetAndFirePropertyChanged("LargeImageUri", ref m_LargeImageUri, value); }
        }

        /// <summary>
        /// Kept apart from SmallImageUri: setting one does not change the other. The same holds for
        /// LargeImage and LargeImageUri.
        /// </summary>
        public ImageSource SmallImage
        {
            get { return m_SmallImage; }
            set { SetAndFirePropertyChanged("SmallImage", ref m_SmallImage, value); }
        }

        public ImageSource LargeImage
        {
            get { return m_LargeImage; }
            set { SetAndFirePropertyChanged("LargeImage", ref m_LargeImage, value); }
        }

        public string ToolTipTitle
        {
            get { return m_ToolTipTitle; }
            set { SetAndFirePropertyChanged("ToolTipTitle", ref m_ToolTipTitle, value); }
        }

        public string ToolTipDescription
        {
            get { return m_ToolTipDescription; }
            set { SetAndFirePropertyChanged("ToolTipDescription", ref m_ToolTipDescription, value); }
        }

        /// <summary>The glyph of the icon font that stands for the command.</summary>
        public string FontIcon
        {
            get { return m_FontIcon; }
            set { SetAndFirePropertyChanged("FontIcon", ref m_FontIcon, value); }
        }

        /// <summary>The icon font that FontIcon is a glyph of.</summary>
        public FontFamily FontFamily
        {
            get { return m_FontFamily; }
            set { SetAndFirePropertyChanged("FontFamily", ref m_FontFamily, value); }
        }

        public string FontIconVariation
        {
            get { return m_FontIconVariation; }
            set { SetAndFirePropertyChanged("FontIconVariation", ref m_FontIconVariation, value); }
        }

        /// <summary>
        /// By default the command can always run.
        /// </summary>
        protected virtual bool CanExecute(object parameter)
        {
            return true;
        }

        protected abstract void Execute(object parameter);

        /// <summary>Tells the bound controls to ask CanExecute again.</summary>
        public void FireCanExecuteChanged()
        {
            // Copied first, so the null check and the call see the same handler list.
            EventHandler handler = CanExecuteChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the same path as the public method, so both notifications reach the same handlers.
        /// </summary>
        void ICommandStateNotification.NotifyCanExecuteChanged()
        {
            FireCanExecuteChanged();
        }

        bool ICommand.CanExecute(object parameter)
        {
            // WPF calls reach the protected members through these explicit interface members, so
            // subclasses override those instead.
            return CanExecute(parameter);
        }

        void ICommand.Execute(object parameter)
        {
            // Checks again before running, so an Execute called directly, without the button's
            // check, does nothing when the command cannot run.
            if (CanExecute(parameter))
                Execute(parameter);
        }
    }
}
