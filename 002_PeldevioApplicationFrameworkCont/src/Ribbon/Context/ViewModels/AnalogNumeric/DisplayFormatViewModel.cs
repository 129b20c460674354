/*
 * A ribbon group view model that shows and edits the display settings of analog numeric
 * components: display format, decimals, character limit and zero fill. UpdateContent reads each
 * setting from GlobalCommandService into its property. Each property setter then writes a changed
 * value back through UpdateValue and raises a change notification. Changing the display format can
 * first check the selected components' bound data items. If their data type does not fit the new
 * format, the user must confirm with OK before the change is applied. A flag turns that check off
 * while UpdateContent loads values, so loading never prompts.
 */
using Core.Api.Service;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using System;
using System.Linq.Expressions;
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.AnalogNumeric
{
    /// <summary>
    /// View model class for command group to specify analog numeric display format
    /// </summary>
    public class DisplayFormatViewModel : ContextualRibbonGroupViewModel
    {
        #region Constants

        /// <summary>
        /// These keys are used both by UpdateContent, to read each setting, and by the setters, to
        /// write it, so each key must match in both places.
        /// </summary>
        private const string DISPLAY_FORMAT = "DisplayFormat";
        private const string NUMBER_OF_DECIMALS = "NumberOfDecimals";
        private const string MAX_NUMBER_OF_CHARACTERS = "MaxNumberOfCharacters";
        private const string LIMIT_NUMBER_OF_CHARACTERS = "LimitNumberOfCharacters";
        private const string ZERO_FILL = "ZeroFill";

        #endregion

        #region Private Data

        /// <summary>
        /// Resolved lazily: its Value is read only inside ValidateDisplayFormat, when the check is
        /// switched on.
        /// </summary>
        private readonly ILazy<IPropertyBinderFactory> m_PropertyBinderFactory;

        private int m_NumberOfDecimals;
        private int m_MaxNumberOfCharacters;
        private bool m_LimitNumberOfCharacters;
        private bool m_ZeroFill;
        private AnalogNumericDisplayFormat m_SelectedDisplayFormat;
        /// <summary>
        /// Starts false in the constructor and is set true only at the end of UpdateContent, so
        /// format changes are not checked before the first load or while a load is running.
        /// </summary>
        private bool m_ValidateValueBoundData;
        /// <summary>
        /// Cached by the MessageBoxService property; stays null until the first prompt is needed.
        /// </summary>
        private IMessageBoxServiceIde m_MessageBoxService;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes custom instance
        /// </summary>
        public DisplayFormatViewModel()
            : this(ServiceContainerCF.GetServiceLazy<IPropertyBinderFactory>())
        {
        }

        /// <summary>
        /// Initializes custom instance
        /// </summary>
        public DisplayFormatViewModel(ILazy<IPropertyBinderFactory> propertyBinderFactory)
        {
            // Validate arguments
            Assert.IsNotNull(propertyBinderFactory, nameof(propertyBinderFactory));

            // Populate fields
            m_PropertyBinderFactory = propertyBinderFactory;

            // Populate properties
            LargeImage = new System.Uri(string.Format(AnalogNumericFXEx.ANALOG_NUMERIC_FORMAT_VIEWMODEL_LARGE_IMAGE_SOURCE));
            FontIcon = "\uF0BB";
            m_ValidateValueBoundData = false;
            Title = CommandTextsIde.DisplayFormatGroupTitle;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets number of decimals of the physical value
        /// </summary>
        public int NumberOfDecimals
        {
            get
            {
                return m_NumberOfDecimals;
            }
            set
            {
                // The equality guard means UpdateContent writes back and notifies only the
                // settings whose stored value actually differs from the one read.
                if (m_NumberOfDecimals == value)
                {
                    return;
                }

                // Populte fields
                m_NumberOfDecimals = value;

                // Update value through the service
                UpdateValue(NUMBER_OF_DECIMALS, m_NumberOfDecimals, CommandTextsIde.NumberOfDecimalsTooltipHeader);

                // Fire property changed event
                FirePropertyChanged(() => NumberOfDecimals);
            }
        }

        /// <summary>
        /// Gets or sets the limit of count of digits in the display area of the control
        /// </summary>
        public int MaxNumberOfCharacters
        {
            get 
            {
                return m_MaxNumberOfCharacters; 
            }
            set
            {
                if (m_MaxNumberOfCharacters == value)
                {
                    return;
                }

                // Populate fields
                m_MaxNumberOfCharacters = value;

                // Update value through the service
                UpdateValue(MAX_NUMBER_OF_CHARACTERS, m_MaxNumberOfCharacters, CommandTextsIde.NumberOfCharactersTooltipHeader);

                // Fire property changed event
                FirePropertyChanged(() => MaxNumberOfCharacters);
            }
        }

        /// <summary>
        /// Gets or sets whether to limit the displayed physical value count of characters
        /// </summary>
        public bool LimitNumberOfCharacters
        {
            get 
            {
                return m_LimitNumberOfCharacters; 
            }
            set
            {
                if (m_LimitNumberOfCharacters == value)
                {
                    return;
                }

                // Turning the limit off clears ZeroFill first. ZeroFill's own update and
                // notification therefore run before the limit's new value is stored. Turning the
                // limit on leaves ZeroFill unchanged.
                if (!value)
                {
                    ZeroFill = false;
                }

                // Populate fields
                m_LimitNumberOfCharacters = value;

                // Update value through the service
                UpdateValue(LIMIT_NUMBER_OF_CHARACTERS, m_LimitNumberOfCharacters, CommandTextsIde.LimitCharactersTooltipHeader);

                // Fire property changed event
                FirePropertyChanged(() => LimitNumberOfCharacters);
            }
        }

        /// <summary>
        /// Gets or sets whether to display leading zeroes for displayed physical value
        /// </summary>
        public bool ZeroFill
        {
            get 
            { 
                return m_ZeroFill; 
            }
            set 
            {
                if (m_ZeroFill == value)
                {
                    return;
                }

                // Populate field
                m_ZeroFill = value;

                // Update value through the service
                UpdateValue(ZERO_FILL, m_ZeroFill, CommandTextsIde.ZeroFillTooltipHeader);

                // Fire property changed event
                FirePropertyChanged(() => ZeroFill);
            } 
        }

        /// <summary>
        /// Gets or sets numeric display format
        /// </summary>
        public AnalogNumericDisplayFormat SelectedDisplayFormat
        {
            get 
            {
                return m_SelectedDisplayFormat; 
            }
            set 
            {
                if (m_SelectedDisplayFormat == value)
                {
                    return;
                }

                // Ask user if this is an invalid format for the selected component
                if (!ValidateDisplayFormat(value))
                {
                    // Only OK continues; Cancel or any other result returns, so the field, the
                    // service value and the notification all stay unchanged. If Show throws, the
                    // empty catch swallows the exception and the new format is stored as if OK had
                    // been chosen.
                    try
                    {
                        if (MessageBoxService.Show(TextsIde.TypeMismatchMsgBoxText, TextsIde.TypeMismatchMsgBoxCaption, PeldevioMessageBoxButtons.OKCancel,
                        PeldevioMessageBoxIcon.Warning, PeldevioDialogResult.OK) != PeldevioDialogResult.OK)
                            return;
                    }
                    catch
                    {
                    }
                }
                // Populte fields
                m_SelectedDisplayFormat = value;

                // Update value through the service
                UpdateValue(DISPLAY_FORMAT, m_SelectedDisplayFormat, CommandTextsIde.DisplayFormatType);

                // Fire property changed event
                FirePropertyChanged(() => SelectedDisplayFormat);
            } 
        }

        /// <summary>
        /// Validates whether can the selected components be set to the given format
        /// </summary>
        private bool ValidateDisplayFormat(AnalogNumericDisplayFormat aSelectedDisplayFormat)
        {
            // When UpdateContent is loading values, the check is skipped and every format is
            // accepted.
            if (m_ValidateValueBoundData == false)
                return true;

            // Only AnalogNumericFX components that have a WPF property binder and a non-empty data
            // item bound to ValueProperty are checked. Other components, and unresolved data
            // items, are passed over. The first bound item whose type rejects the format makes the
            // whole selection invalid. An empty selection returns true.
            foreach (var comp in SelectedComponents)
            {
                AnalogNumericFX analogNumericFx = comp as AnalogNumericFX;
                if (analogNumericFx != null)
                {
                    IPropertyBinderWpf propertyBinder = m_PropertyBinderFactory.Value.GetPropertyBinder(analogNumericFx) as IPropertyBinderWpf;
                    if (propertyBinder != null)
                    {
                        string boundName = propertyBinder.GetBoundDataItemName(analogNumericFx, AnalogNumericFX.ValueProperty);
                        if (!string.IsNullOrEmpty(boundName))
                        {
                            var dataItem = ServiceContainerCF.GetService<Core.Api.GlobalReference.IGlobalReferenceService>().GetObject<IGlobalDataItemBase>(boundName);
                            if (dataItem != null)
                            {
                                if (!IsValidTypeDisplayFormat(aSelectedDisplayFormat, dataItem.GlobalDataTypeOrDataTypeIfDefault))
                                    return false;
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Determines whether is the specified display format valid for the specified data type 
        /// </summary>
        private static bool IsValidTypeDisplayFormat(AnalogNumericDisplayFormat displayFormat, Interop.DataSource.BEDATATYPE dataType)
        {
            // Example: an INT16 item accepts Decimal but rejects Hexadecimal. A UINT16 item does
            // the reverse: it accepts only Binary, Hexadecimal, Scientific or FloatingPoint, so
            // Decimal makes it return false.
            switch (dataType)
            {
                // The signed types and UINT8 accept every format except the six listed.
                case Interop.DataSource.BEDATATYPE.BEDT_UINT8:
                case Interop.DataSource.BEDATATYPE.BEDT_INT8:
                case Interop.DataSource.BEDATATYPE.BEDT_INT16:
                case Interop.DataSource.BEDATATYPE.BEDT_INT32:
                    if (displayFormat == AnalogNumericDisplayFormat.Binary || displayFormat == AnalogNumericDisplayFormat.Hexadecimal || 
                        displayFormat == AnalogNumericDisplayFormat.Scientific || displayFormat == AnalogNumericDisplayFormat.FloatingPoint ||
                        displayFormat == AnalogNumericDisplayFormat.DateTime || displayFormat == AnalogNumericDisplayFormat.UTCTime)
                    {
                        return false;
                    }
                    return true;
                case Interop.DataSource.BEDATATYPE.BEDT_UINT16:
                    if (displayFormat == AnalogNumericDisplayFormat.Binary || displayFormat == AnalogNumericDisplayFormat.Hexadecimal ||
                        displayFormat == AnalogNumericDisplayFormat.Scientific || displayFormat == AnalogNumericDisplayFormat.FloatingPoint)
                    {
                        return true;
                    }
                    return false;
                // UINT32 and REAL items pass only with FloatingPoint. Any other format leads to
                // the confirmation prompt.
                case Interop.DataSource.BEDATATYPE.BEDT_UINT32:
                case Interop.DataSource.BEDATATYPE.BEDT_REAL:
                    if (displayFormat == AnalogNumericDisplayFormat.FloatingPoint)
                    {
                        return true;
                    }
                    return false;
                // These types reject every format, so any format change on such a binding asks the
                // user to confirm.
                case Interop.DataSource.BEDATATYPE.BEDT_LREAL:
                case Interop.DataSource.BEDATATYPE.BEDT_UINT64:
                case Interop.DataSource.BEDATATYPE.BEDT_INT64:
                case Interop.DataSource.BEDATATYPE.BEDT_DATE_AND_TIME:
                case Interop.DataSource.BEDATATYPE.BEDT_BCD64:
                case Interop.DataSource.BEDATATYPE.BEDT_BCD32:
                    return false;
            }
            // Data types not listed in any case are also treated as incompatible.
            return false;    
        }

        /// <summary>
        /// If the lookup yields null, the field stays null and the lookup runs again on the next
        /// access.
        /// </summary>
        private IMessageBoxServiceIde MessageBoxService
        {
            get
            {
                if (m_MessageBoxService == null)
                {
                    m_MessageBoxService = ServiceContainerCF.GetServiceSafe<IMessageBoxServiceIde>();
                }
                return m_MessageBoxService;
            }
        }
        #endregion

        #region IContextualRibbonGroupService Implementaion

        /// <summary>
        /// Reloads every setting from GlobalCommandService. Each returned object is unboxed with a
        /// direct cast, so a stored value of another type throws InvalidCastException.
        /// </summary>
        protected override void UpdateContent()
        {
            // Disabling validation here stops the SelectedDisplayFormat setter from showing a
            // type-mismatch prompt when a stored format is loaded.
            m_ValidateValueBoundData = false;

            // The limit is read before ZeroFill. If the limit comes back false, its setter clears
            // ZeroFill, and the next line then sets ZeroFill to its stored value.
            LimitNumberOfCharacters = (bool)GlobalCommandService.GetProperty(LIMIT_NUMBER_OF_CHARACTERS, false);
            NumberOfDecimals = (int)GlobalCommandService.GetProperty(NUMBER_OF_DECIMALS, 1);
            ZeroFill = (bool)GlobalCommandService.GetProperty(ZERO_FILL, false);
            // The setters run in this order and each one raises its own update, so a maintainer
            // who reorders these lines changes the sequence of UpdateValue calls and
            // notifications.
            SelectedDisplayFormat = (AnalogNumericDisplayFormat)GlobalCommandService.GetProperty(DISPLAY_FORMAT, AnalogNumericDisplayFormat.Decimal);
            MaxNumberOfCharacters = (int)GlobalCommandService.GetProperty(MAX_NUMBER_OF_CHARACTERS, 1);
            // Validation is switched back on only after all values are loaded, so later format
            // changes made by the user are checked. If a cast above throws, this line is not
            // reached and validation stays off.
            m_ValidateValueBoundData = true;
            base.UpdateContent();
        }
        #endregion
    }
}
