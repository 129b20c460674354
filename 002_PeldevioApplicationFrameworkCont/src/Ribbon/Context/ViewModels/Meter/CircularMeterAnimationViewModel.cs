/*
 * Ribbon group view model for a circular meter's needle settings: whether animation is on, whether
 * the needle oscillates, and which appearance it uses. Each setting is an observable.
 * UpdateContent fills the observables from the target with GetValue and a fallback value. Each
 * observable's change callback writes the new value back through UpdateValue, together with a text
 * for the change. The list of appearance names, and whether that list is offered at all, comes
 * from a lazily resolved needle appearance service. Item wraps one name and compares by name, so a
 * selection built from a stored name matches the entry built from the service.
 */
using Core.Api.Service;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Interfaces.Controls.CircularMeter;
using Peldevio.ApplicationFramework.Resources.Texts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Meter
{
    public class CircularMeterAnimationViewModel : ContextualRibbonGroupViewModel
    {
        #region c'tors (2)

        /// <summary>
        /// Initializes a new instance of the <see cref="CircularMeterAnimationViewModel"/> class.
        /// </summary>
        public CircularMeterAnimationViewModel()
            : this(ServiceContainerCF.GetServiceLazy<INeedleAppearanceServiceIde>())
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CircularMeterAnimationViewModel"/> class.
        /// </summary>
        /// <param name="needleAppearanceService">The circular meter control appearance service.</param>
        private CircularMeterAnimationViewModel(ILazy<INeedleAppearanceServiceIde> needleAppearanceService)
        {
            Assert.IsNotNull(needleAppearanceService, "CircularMeterAnimationViewModelInjektion");
            LargeImage = new Uri(UriConstants.CircularMeterLarge_64);
            AnalogAnimation = new Observable<bool>(false, OnAnalogAnimationValueChanged);
            Oscillating = new Observable<bool>(true, OnOscillatingValueChanged);
            // "Autocolor" is the same fallback name that UpdateContent passes to GetValue for the
            // appearance.
            SelectedNeedleAppearance = new Observable<Item>(new Item("Autocolor"), OnSelectedNeedleAppearanceChanged);
            m_NeedleAppearanceService = needleAppearanceService;
            Title = CommandTextsIde.NeedleAnimationTitle;

            FontIcon = CaptionContentIcons.CircularMeter;

        }

        #endregion c'tors

        #region properties (4)

        /// <summary>
        /// Reading Value resolves the lazy service on first use, so this and the list properties
        /// below are the first points that touch the service.
        /// </summary>
        bool IsVisible
        {
            get
            {
                return m_NeedleAppearanceService.Value.NeedleIsConfigurable;
            }
        }

        public Observable<bool> AnalogAnimation { get; private set; }

        public Observable<bool> Oscillating { get; private set; }

        /// <summary>
        /// True only when the service reports the needle as configurable and there is more than one
        /// name. For example, two names give true, while one name or none gives false.
        /// </summary>
        public bool HasDisplayEntries
        {
            get
            {
                if (IsVisible)
                {
                    return DisplayEntries.Count() > 1;
                }
                return false;
            }
        }

        /// <summary>
        /// Each read calls GetAllNeedles again and builds new Item instances. Callers rely on
        /// Item's name equality rather than on reference identity.
        /// </summary>
        public IEnumerable<Item> DisplayEntries
        {
            get
            {
                return from name in m_NeedleAppearanceService.Value.GetAllNeedles()
                       select new Item(name);
            }
        }

        public Observable<Item> SelectedNeedleAppearance { get; private set; }

        #endregion properties

        /// <summary>
        /// The appearance is read after base.UpdateContent, while the two flags are read before it.
        /// </summary>
        protected override void UpdateContent()
        {
            this.AnalogAnimation.Value = this.GetValue(Peldevio.ApplicationFramework.Controls.Controls.CircularMeter.NeedleAnimationProperty.Name, false);
            this.Oscillating.Value = this.GetValue(Peldevio.ApplicationFramework.Controls.Controls.CircularMeter.NeedleOscillationsProperty.Name, false);
            base.UpdateContent();
            // The stored name is wrapped in a new Item, which equals the matching DisplayEntries
            // element because Equals compares names.
            this.SelectedNeedleAppearance.Value = new Item(this.GetValue(Peldevio.ApplicationFramework.Controls.Controls.CircularMeter.NeedleAppearanceProperty.Name, "Autocolor"));
        }

        #region Methods

        private void OnAnalogAnimationValueChanged(bool animate)
        {
            this.UpdateValue(Peldevio.ApplicationFramework.Controls.Controls.CircularMeter.NeedleAnimationProperty.Name, animate, TextsIde.Property_NeedleAnimation);
        }

        private void OnOscillatingValueChanged(bool oscillate)
        {
            this.UpdateValue(Peldevio.ApplicationFramework.Controls.Controls.CircularMeter.NeedleOscillationsProperty.Name, oscillate, CommandTextsIde.OscillatingUndoText);
        }

        /// <summary>
        /// Only the name is written to the target, so the stored value stays a plain string.
        /// </summary>
        private void OnSelectedNeedleAppearanceChanged(Item value)
        {
            this.UpdateValue(Peldevio.ApplicationFramework.Controls.Controls.CircularMeter.NeedleAppearanceProperty.Name, value.Name, TextsIde.Property_NeedleAppearance);
        }
        #endregion Methods

        public class Item : NotifyPropertyChanged
        {
            string m_Name;

            public Item(string name)
            {
                Name = name;
            }

            public string Name
            {
                get
                {
                    return m_Name;
                }
                set
                {
                    SetAndFirePropertyChanged(() => Name, ref m_Name, value);
                }
            }

            /// <summary>
            /// Null or a non-Item gives false. Otherwise two Items are equal exactly when their
            /// names are equal by string.Equals.
            /// </summary>
            public override bool Equals(object obj)
            {
                Item item = obj as Item;
                if (item == null)
                {
                    return false;
                }
                return item.Name.Equals(Name);
            }

            /// <summary>
            /// Hashing the name keeps GetHashCode consistent with Equals, so equal Items land in
            /// the same bucket of hashed collections.
            /// </summary>
            public override int GetHashCode()
            {
                return Name.GetHashCode();
            }
        }

        #region fields (1)

        /// <summary>
        /// Held as a lazy wrapper; the service itself is only obtained through Value.
        /// </summary>
        readonly ILazy<INeedleAppearanceServiceIde> m_NeedleAppearanceService;

        #endregion fields
    }
}
