/*
 * Drives the ribbon's font group. It mirrors the font of the selected appearance adapter into
 * observable bold, italic, underline, size, color and family values, and turns ribbon picks back
 * into edits of that adapter's default font. UpdateContent pulls state from
 * GlobalCommandService.AppearanceCommands. The commands push changes back through
 * SetFontPropertyIfEditing, previewing them and then committing them under a command text or
 * reverting them. The all-fonts gallery is filled from SystemFontInfo once a project is open,
 * families picked through FontFamilyCommand gather in a recently-used category, and the size list
 * gains the current size when it is missing.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.Font;
using Peldevio.ApplicationFramework.Controls.PropertyAdapters.Appearance;
using Peldevio.ApplicationFramework.Controls.Ribbon.Data;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Events;
using Peldevio.ApplicationFramework.Resources.Texts;
using CommandTextsIde = Peldevio.ApplicationFramework.Resources.Texts.CommandTextsIde;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
    public class FontViewModel : RibbonGroupViewModel
    {
        readonly IProjectManager _projectManager;

        readonly Observable<double> _selectedFontSize;
        readonly Observable<bool> _isBold;
        readonly Observable<bool> _isUnderline;
        readonly Observable<bool> _isItalic;
        readonly Observable<IFontFamilyListItem> _selectedFontFamily;
        /// <summary>
        /// Built on first use from the two categories below, with recently used first; it is the
        /// gallery source exposed as FontFamilies.
        /// </summary>
        readonly Lazy<ObservableCollection<GalleryCategory<IFontFamilyListItem>>> _storedFontFamilies;
        /// <summary>
        /// Grows only through FontFamilyCommand's execute step, with no duplicate entries.
        /// </summary>
        readonly Lazy<GalleryCategory<IFontFamilyListItem>> _recentlyUsed;
        /// <summary>
        /// Filled once by UpdateStoredFontFamilies and searched by UpdateContent to find the
        /// selected family.
        /// </summary>
        readonly Lazy<GalleryCategory<IFontFamilyListItem>> _allFonts;

        Brush _selectedFontColor;

        ICommand _fontFamilyCommand;
        ICommand _fontSizeCommand;
        ICommand _fontColorCommand;
        ICommand _moreFontColorsCommand;

        bool _isFontSupported;
        /// <summary>
        /// The last size that was neither a default size nor already remembered; it starts at 0 and
        /// is removed from FontSizes when a newer such size replaces it.
        /// </summary>
        double _customFontSize;
        
        public FontViewModel()
        {
            LargeImage = new Uri(FontProvider.FontImagePath);
            _storedFontFamilies = new Lazy<ObservableCollection<GalleryCategory<IFontFamilyListItem>>>(CreateGalleryFontFamilies);
            FontIcon = FontProvider.FontIconPath;
            Title = CommandTextsIde.FontGroupTitle;
            _recentlyUsed = new Lazy<GalleryCategory<IFontFamilyListItem>>(CreateRecentlyUsed);
            _allFonts = new Lazy<GalleryCategory<IFontFamilyListItem>>(CreateAllFonts);
            _selectedFontSize = new Observable<double>();
            _isUnderline = new Observable<bool>();
            _isItalic = new Observable<bool>(false);
            _selectedFontFamily = new Observable<IFontFamilyListItem>();
            // The service may be missing, so every use of _projectManager tolerates null.
            _projectManager = ServiceContainerCF.GetServiceSafe<IProjectManager>();
            _isBold = new Observable<bool>(false);
            if (_projectManager != null)
            {
                // Fonts are loaded on each project open; UpdateStoredFontFamilies turns repeat
                // loads into no-ops.
                _projectManager.ProjectOpened += _ProjectOpened;
            }
            // Covers a project that was already open before this view model was built, which no
            // ProjectOpened event would report.
            if (IsProjectOpen)
            {
                LoadFontFamilies();
            }
        }

        public Observable<double> SelectedFontSize => _selectedFontSize;

        public Observable<bool> IsBold => _isBold;

        public Observable<bool> IsUnderline => _isUnderline;

        public Observable<bool> IsItalic => _isItalic;

        public Observable<IFontFamilyListItem> SelectedFontFamily => _selectedFontFamily;

        public bool IsFontSupported
        {
            get
            {
                // Reading the property while it is false also clears bold, italic and underline,
                // so anything bound to it sees the toggles switched off.
                if (_isFontSupported == false)
                {
                    DisableFontProperties();
                }
                return _isFontSupported;
            }
            set
            {
                if (_isFontSupported == value)
                {
                    return;
                }
                _isFontSupported = value;
                FirePropertyChanged(() => IsFontSupported);
            }
        }

        public ObservableCollection<GalleryCategory<IFontFamilyListItem>> FontFamilies => _storedFontFamilies.Value;

        public ObservableCollection<double> FontSizes => SystemFontInfo.FontSizes;

        /// <summary>
        /// Execute applies the chosen family, commits it under the family's display name and
        /// appends it to recently used unless it is already listed; preview only applies it; the
        /// last delegate reverts previewed changes.
        /// </summary>
        public ICommand FontFamilyCommand =>
            _fontFamilyCommand ?? (_fontFamilyCommand = new PreviewLocalDelegateCommand<IFontFamilyListItem>(  this,
                    fontFamily =>
                        {
                            SetFontPropertyIfEditing(font => font.Font = fontFamily.FontFamily);
                            CommitAppearance(fontFamily.DisplayName);
                            if (!_recentlyUsed.Value.Items.Contains(fontFamily))
                            {
                                _recentlyUsed.Value.Items.Add(fontFamily);
                            }
                        },
                    fontFamily => SetFontFamily(fontFamily), () => RevertAppearance()));

        public ICommand FontSizeCommand
        {
            get
            {
                if (_fontSizeCommand == null)
                {
                    // Execute applies and then commits; SetFontSize alone serves as the preview
                    // step, so a previewed size stays on the font until a commit or revert.
                    var fontSize = new Action<double?>(size =>
                        {
                            SetFontSize(size);
                            CommitAppearance(CommandTextsIde.FontSize);
                        });
                    _fontSizeCommand = new PreviewLocalDelegateCommand<double?>(this, fontSize, SetFontSize,
                        () => RevertAppearance());
                }
                return _fontSizeCommand;
            }
        }

        public ICommand FontColorCommand
        {
            get
            {
                if (_fontColorCommand == null)
                {
                    // The brush is applied again on commit, since a selection can arrive without a
                    // preview.
                    Action<Brush> applySelectedBrush = brush =>
                        {
                            SetFontColor(brush);
                            CommitAppearance(CommandTextsIde.FontColor);
                        };
                    _fontColorCommand = new PreviewLocalDelegateCommand<Brush>(this, applySelectedBrush, brush => SetFontColor(brush), () => RevertAppearance());
                }
                return _fontColorCommand;
            }
        }

        /// <summary>
        /// Has no preview or revert step: the brush is applied and committed at once.
        /// </summary>
        public ICommand MoreFontColorsCommand =>
            _moreFontColorsCommand ?? (_moreFontColorsCommand = new LocalDelegateCommand<Brush>(this, ShowMoreFontColors));

        public Brush SelectedFontColor
        {
            get => _selectedFontColor;
            set => SetAndFirePropertyChanged(() => SelectedFontColor, ref _selectedFontColor, value);
        }

        bool IsProjectOpen => _projectManager?.IsProjectOpen ?? false;

        /// <summary>
        /// Only a screen window as the adapted object counts; a missing adapter or adapted object
        /// gives false.
        /// </summary>
        bool IsEditingScreen
        {
            get
            {
                if (GlobalCommandService.AppearanceCommands.SelectedAppearanceAdapter == null)
                {
                    return false;
                }

                if (GlobalCommandService.AppearanceCommands.SelectedAppearanceAdapter.AdaptedObject == null)
                {
                    return false;
                }

                return GlobalCommandService.AppearanceCommands.SelectedAppearanceAdapter.AdaptedObject is IScreenWindow;
            }
        }

        protected override void UpdateContent()
        {
            // A screen window or a missing adapter disables the whole group, leaving the other
            // observables untouched apart from the toggles the IsFontSupported getter may clear.
            if (IsEditingScreen ||
                GlobalCommandService.AppearanceCommands.SelectedAppearanceAdapter == null)
            {
                IsFontSupported = false;
                base.UpdateContent();
                return;
            }
            var font = GlobalCommandService.AppearanceCommands.SelectedAppearanceAdapter.DefaultFontInfo;
            IsFontSupported = font != null;
            if (font != null)
            {
                // Matched by FontFamily.Source; gives null when the adapter's font is not in the
                // all-fonts list, which includes the case where no fonts are loaded yet.
                SelectedFontFamily.Value = _allFonts.Value.Items.FirstOrDefault(a => a.FontFamily.Source == font.Font.Source);
                SelectedFontColor = font.BrushInfo.Brush;
                // Runs after SelectedFontSize takes the new value, so it compares against the
                // size of the current selection.
                SelectedFontSize.Value = font.FontSize;
                UpdateFontSizes();
                IsBold.Value = font.Bold;
                // Adds the current size to FontSizes if absent, at the index
                // FindItemIndexForNumber computes from a copy of the list.
                SetDefaultFontSizes();
                IsUnderline.Value = font.Underline;
                IsItalic.Value = font.Italic;
            }
            else
            {
                SelectedFontColor = null;
            }
            base.UpdateContent();
        }

        /// <summary>
        /// Example: the defaults include 12 and 14, and an earlier custom 11 is in FontSizes.
        /// Selecting 13 removes 11 and remembers 13, and SetDefaultFontSizes then adds 13.
        /// Selecting 12 changes nothing here, so 11 stays listed.
        /// </summary>
        void UpdateFontSizes()
        {
            if (SelectedFontSize.Value != _customFontSize &&
                !AppearanceAdapter.DefaultFontSizes.Contains(SelectedFontSize.Value))
            {
                if (FontSizes.Contains(_customFontSize))
                {
                    FontSizes.Remove(_customFontSize);
                }
                _customFontSize = SelectedFontSize.Value;
            }
        }

        void DisableFontProperties()
        {
            if (IsBold.Value)
            {
                IsBold.Value = false;
            }
            if (IsItalic.Value)
            {
                IsItalic.Value = false;
            }
            if (IsUnderline.Value)
            {
                IsUnderline.Value = false;
            }
        }

        void UpdateStoredFontFamilies()
        {
            // Fills only once, so repeated project opens do not duplicate the families.
            if (_allFonts.Value.Items.Count > 0)
            {
                return;
            }
            foreach (var fontFamily in SystemFontInfo.Fonts)
            {
                _allFonts.Value.Items.Add(fontFamily);
            }
        }

        /// <summary>
        /// True when the active designer host's element adapter service reports dynamics on
        /// Control.FontSizeProperty for any selected component; false when that service is absent.
        /// </summary>
        bool HasFontDynamics
        {
            get
            {
                var service = CommandFacade.Instance.ActiveDesignerHost.GetService<IElementAdapterService>();
                if (service != null)
                {
                    foreach (FrameworkElement selectedComponent in SelectedComponents)
                    {
                        if (service.HasDynamics(selectedComponent, Control.FontSizeProperty))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        void SetFontPropertyIfEditing(Action<IFontInfo> setProperty)
        {
            // Dynamics on font size block every font edit made here, family and color included,
            // since all the command setters route through this method.
            if (HasFontDynamics)
            {
                return;
            }

            // Reads the font info, changes it through the delegate and assigns it back; the
            // assignment hands the changed info to the AppearanceCommands setter.
            IFontInfo fontInfo = GlobalCommandService.AppearanceCommands.DefaultFontInfo;
            setProperty(fontInfo);
            GlobalCommandService.AppearanceCommands.DefaultFontInfo = fontInfo;
        }
        
        void CommitAppearance(string commandText)
        {
            GlobalCommandService.AppearanceCommands.CommitAppearance(commandText);
        }

        void RevertAppearance()
        {
            GlobalCommandService.AppearanceCommands.RevertAppearance();
        }

        /// <summary>
        /// Runs on every ProjectOpened raised by the project manager, as subscribed in the
        /// constructor.
        /// </summary>
        void _ProjectOpened(object sender, ProjectOpenedEventArgs e)
        {
            LoadFontFamilies();
        }

        void SetDefaultFontSizes()
        {
            if (!FontSizes.Contains(SelectedFontSize.Value))
            {
                FontSizes.Insert(PeldevioFontSizeComboBox.FindItemIndexForNumber(FontSizes.ToList(), SelectedFontSize.Value), SelectedFontSize.Value);
            }
        }

        void LoadFontFamilies()
        {
            UpdateStoredFontFamilies();
        }

        /// <summary>
        /// Evaluating this forces both category lazies, putting recently used first and all fonts
        /// second.
        /// </summary>
        ObservableCollection<GalleryCategory<IFontFamilyListItem>> CreateGalleryFontFamilies()
        {
            return new ObservableCollection<GalleryCategory<IFontFamilyListItem>>
            {
                _recentlyUsed.Value,
                _allFonts.Value
            };
        }

        static GalleryCategory<IFontFamilyListItem> CreateRecentlyUsed()
        {
            return new GalleryCategory<IFontFamilyListItem>(TextsIde.FontsRecentlyUsed);
        }

        static GalleryCategory<IFontFamilyListItem> CreateAllFonts()
        {
            return new GalleryCategory<IFontFamilyListItem>(TextsIde.FontsAll);
        }

        void SetFontFamily(IFontFamilyListItem fontFamily)
        {
            // The preview path skips entries without a family, leaving the font unchanged.
            if (fontFamily.FontFamily == null)
            {
                return;
            }
            SetFontPropertyIfEditing(font => font.Font = fontFamily.FontFamily);
        }

        void SetFontSize(double? size)
        {
            // A size without a value leaves the font unchanged, for both preview and execute.
            if (!size.HasValue)
            {
                return;
            }
            SetFontPropertyIfEditing(font => font.FontSize = size.Value);
        }

        void SetFontColor(Brush brush)
        {
            SetFontPropertyIfEditing(font => font.BrushInfo.Brush = brush);
        }

        /// <summary>
        /// Applies and commits in one step under the same font color text that FontColorCommand
        /// uses.
        /// </summary>
        void ShowMoreFontColors(Brush brush)
        {
            SetFontPropertyIfEditing(font => font.BrushInfo.Brush = brush);
            CommitAppearance(CommandTextsIde.FontColor);
        }
    }
}
