using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Constants;
using Peldevio.ApplicationFramework.Controls.Symbol;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Picture
{
    /// <summary>
    /// The ViewModel for contextual Picture ribbon. It is responsible for maintaining the symbol name as well as other properties inside of this context.
    /// </summary>
    public class PictureViewModel : PictureBaseViewModel
    {
        /// <summary>
        /// Holds which symbol sources the picker offers; the IsSupporting properties read it
        /// directly.
        /// </summary>
        private readonly SymbolPickerState symbolPickerState;

        #region Change Picture Command
        private ICommand mChangePictureCommand;
        #endregion
        private bool m_Transparent;

        private string m_SymbolName;
        private string m_SymbolFilter;

        private bool m_IsSymbolDropDownOpen;

        /// <summary>
        /// Constructor
        /// </summary>
        public PictureViewModel()
        {
            symbolPickerState = new SymbolPickerState();

            FontIcon = RibbonStringLibrary.RibbonState_ContextualRibbonGroup_Picture_FontIconChangePicture;
        }

        /// <summary>
        /// Gets or sets the transparent value.
        /// </summary>
        public bool Transparent
        {
            get { return m_Transparent; }
            set
            {
                // The equality check keeps a refresh from the selection from writing back an
                // unchanged value as a new edit.
                if (m_Transparent == value)
                    return;

                m_Transparent = value;
                UpdateValue(SymbolBase.TransparentProperty.Name, m_Transparent, CommandTextsIde.Transparent);
                FirePropertyChanged(() => Transparent);
            }
        }

        /// <summary>
        /// Gets or sets the symbol name.
        /// </summary>
        public string SymbolName
        {
            get { return m_SymbolName; }
            set
            {
                if (m_SymbolName == value)
                    return;

                m_SymbolName = value;
                SetSymbolName(m_SymbolName);
                FirePropertyChanged(() => SymbolName);
            }
        }

        public string SymbolFilter
        {
            get { return m_SymbolFilter; }
            set
            {
                if (m_SymbolFilter == value)
                    return;

                m_SymbolFilter = value;
                FirePropertyChanged(() => SymbolFilter);
            }
        }

        /// <summary>
        /// Gets the change picture command.
        /// </summary>
        public ICommand ChangePictureCommand
        {
            get 
            {
                // The command is created once and cached; its action does nothing because the
                // ribbon state supplies its text and image.
                return mChangePictureCommand ?? (mChangePictureCommand = new LocalDelegateCommand(this, () =>
                {
                    /* The Behavior is not relevant. The Command Text and Image is updated by the state. */
                })
                    {
                        SmallImageUri = new Uri(@"pack://application:,,,/Peldevio.ApplicationFramework.Controls;component/Ribbon/Themes/Default/Images/Load_32x32.png"),
                        LargeImageUri = new Uri(@"pack://application:,,,/Peldevio.ApplicationFramework.Controls;component/Ribbon/Themes/Default/Images/Load_32x32.png"),
                        Text = CommandTextsIde.ChangePictureTooltipHeader,
                        FontIcon = "\uE0B4"
                    }); 
            }
        }

        /// <summary>
        /// Gets or sets the display status of <see cref="SymbolName"/> drop down menu.
        /// </summary>
        public bool IsSymbolDropDownOpen
        {
            get { return m_IsSymbolDropDownOpen; }
            set
            {
                if (m_IsSymbolDropDownOpen == value)
                    return;

                // The picker state is refreshed, and the four source flags re-announced, only on
                // opening, so the menu shows sources valid at that moment; closing leaves them as
                // they were.
                if (value)
                {
                    symbolPickerState.Update();

                    FirePropertyChanged(() => IsSupportingComponentLibrary);
                    FirePropertyChanged(() => IsSupportingBrowseFile);
                    FirePropertyChanged(() => IsSupportingClearSymbol);
                    FirePropertyChanged(() => IsSupportingProjectPictures);
                }

                m_IsSymbolDropDownOpen = value;

                FirePropertyChanged(() => IsSymbolDropDownOpen);
            }
        }

        /// <summary>
        /// Gets a value which indicates whether or not "component library" is supported as symbol source.
        /// </summary>
        public bool IsSupportingComponentLibrary { get { return symbolPickerState.IsSupportingComponentLibrary; } }

        /// <summary>
        /// Gets a value which indicates whether or not "browse file" is supported as symbol source.
        /// </summary>
        public bool IsSupportingBrowseFile { get { return symbolPickerState.IsSupportingBrowseFile; } }

        /// <summary>
        /// Gets a value which indicates whether or not "clear symbol" is supported as symbol source.
        /// </summary>
        public bool IsSupportingClearSymbol { get { return symbolPickerState.IsSupportingClearSymbol; } }

        /// <summary>
        /// Gets a value which indicates whether or not "project pictures" is supported as symbol source.
        /// </summary>
        public bool IsSupportingProjectPictures { get { return symbolPickerState.IsSupportingProjectPictures; } }

        /// <summary>
        /// This method configures the symbol path to symbol.
        /// </summary>
        private void SetSymbolName(string imageRelativePath)
        {
            // A null or empty name is never pushed to the components, so clearing the combo text
            // leaves the current picture in place; the field still holds the empty value.
            if (string.IsNullOrEmpty(imageRelativePath))
                return;

            UpdateValue(SymbolBase.SymbolNameProperty.Name, imageRelativePath, TextsIde.Property_PictureName);
        }

        private string SymbolNameProperty { get { return SymbolBase.SymbolNameProperty.Name; } }

        /// <summary>
        /// Updates content of picture ribbon.
        /// </summary>
        protected override void UpdateContent()
        {
            // Reading back through the setters writes the same values to the components only when
            // they differ from the cached ones, because each setter returns early on equality.
            Transparent = (bool)GlobalCommandService.GetProperty(SymbolBase.TransparentProperty.Name, false);

            // Only an animated symbol in the selection narrows the picker to animation files;
            // otherwise the filter is empty.
            if (SelectedComponents.OfType<IAnimatedSymbol>().FirstOrDefault() != null)
                SymbolFilter = FileDialogFilters.AnimationFiles.Value;
            else
                SymbolFilter = string.Empty;

            // Get the Symbol name from the first component. 
            SymbolName = GetValue(SymbolNameProperty, string.Empty);
            // Base refresh runs after this group's own values are loaded.
            base.UpdateContent();
        }
    }
}
