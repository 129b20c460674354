/*
 * Snapshots the string intervals of controls that implement ISupportStringIntervals, and puts them
 * back on undo. When the unit is built, it stores per element clones of each interval, the source
 * description and converter of bindings that use TextIdConverter, and cloned multi-language
 * resource items. Revert first puts the saved resource items back into the multi-language service,
 * then swaps each changed control's intervals for the saved clones and rebinds them. All saved
 * data is keyed by element Name, and RegisterRedoInfo builds a second unit of this type over the
 * same elements so the redo state is captured the same way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;

using Core.Component.Api.Design;
using Core.Controls.Api.Bindings.DataSources;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.MultiLanguage;
using Peldevio.ApplicationFramework.Controls.Bindings;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Undo
{
    /// <summary>
    /// The snapshot is taken in the constructor, so an instance must be created before the
    /// intervals are changed for undo to restore the earlier state.
    /// </summary>
    public class UndoMultiText : UndoMergableFrameworkElement
    {
        #region Members

        private readonly DependencyProperty _dependencyProperty;
        /// <summary>
        /// Only the first constructor sets this, so units built with the second constructor, such
        /// as redo units, always skip elements whose intervals still match the snapshot.
        /// </summary>
        private readonly bool _forceMultiLanguageUpdate;

        /// <summary>
        /// Keyed by FrameworkElement.Name, with one entry per element that has a non-null Intervals
        /// collection.
        /// </summary>
        private Dictionary<string, List<StringIntervalUndoInfo>> _undoInfos;

        /// <summary>
        /// Holds only the intervals for which an indexed resource item was found, so a list can be
        /// shorter than the element's interval list.
        /// </summary>
        private Dictionary<string, List<IDesignerResourceItem>> _resourceItems;

        #endregion

        #region Constructors

        public UndoMultiText(FrameworkElement frameworkElement, DependencyProperty dependencyProperty, IPeldevioDesignerHost designerHost, bool forceMultiLanguageUpdate = false)
            : base(TextsIde.TextConfigureTexts, frameworkElement, designerHost)
        {
            _dependencyProperty = dependencyProperty;
            _forceMultiLanguageUpdate = forceMultiLanguageUpdate;
            // Runs after _dependencyProperty is assigned, because GetDesignerResourceItems reads
            // its Name.
            Initialize();
        }

        public UndoMultiText(string description, IList<FrameworkElement> frameworkElements, DependencyProperty dependencyProperty, IPeldevioDesignerHost designerHost)
            : base(description, frameworkElements, designerHost)
        {
            _dependencyProperty = dependencyProperty;
            Initialize();
        }

        #endregion

        #region Public methods

        public Dictionary<string, List<StringIntervalUndoInfo>> StringIntervalUndoInfos
        {
            get { return _undoInfos; }
            private set { _undoInfos = value; }
        }

        public Dictionary<string, List<IDesignerResourceItem>> ResourceItems
        {
            get { return _resourceItems; }
            private set { _resourceItems = value; }
        }

        private void Initialize()
        {
            StringIntervalUndoInfos = new Dictionary<string, List<StringIntervalUndoInfo>>();

            ResourceItems = new Dictionary<string, List<IDesignerResourceItem>>();


            foreach (FrameworkElement frameworkElement in Elements)
            {
                List<StringIntervalUndoInfo> stringIntervalUndoInfos = GetStringIntervalsUndoInfo(frameworkElement);
                if (stringIntervalUndoInfos != null)
                {
                    // Dictionary.Add throws if two elements share a Name. A control whose
                    // intervals are all non-cloneable still gets an entry holding an empty list.
                    StringIntervalUndoInfos.Add(frameworkElement.Name, stringIntervalUndoInfos);
                }

                List<IDesignerResourceItem> resourceItems = GetDesignerResourceItems(frameworkElement);
                if (resourceItems != null)
                {
                    ResourceItems.Add(frameworkElement.Name, resourceItems);
                }
            }
        }

        private List<StringIntervalUndoInfo> GetStringIntervalsUndoInfo(FrameworkElement frameworkElement)
        {
            var stringIntervalControl = frameworkElement as ISupportStringIntervals;
            if (stringIntervalControl == null)
            {
                return null;
            }

            var intervals = stringIntervalControl.Intervals;
            if (intervals == null)
            {
                return null;
            }

            var stringIntervalUndoInfos = new List<StringIntervalUndoInfo>();
            foreach (StringInterval originalInterval in intervals)
            {
                // Intervals that are not ICloneable are left out of the snapshot, so a revert
                // would not bring them back.
                var item = originalInterval as ICloneable;
                if (item != null)
                {
                    var clonedInterval = (StringInterval)item.Clone();

                    var bindingSourceDescription = GetBindingSourceDescription(originalInterval);

                    // The converter and its parameter are kept so the binding rebuilt in
                    // CreateBindingAndMultiLanguageData converts values the same way as the
                    // original.
                    Binding intervalBinding = BindingOperations.GetBinding(originalInterval, Interval<string>.ValueProperty);
                    IValueConverter intervalConverter = null;
                    object intervalConverterParameter = null;
                    if (intervalBinding != null)
                    {
                        intervalConverter = intervalBinding.Converter;
                        intervalConverterParameter = intervalBinding.ConverterParameter;
                    }

                    stringIntervalUndoInfos.Add(new StringIntervalUndoInfo(clonedInterval, bindingSourceDescription, intervalConverter, intervalConverterParameter));
                }
            }

            return stringIntervalUndoInfos;
        }

        private List<IDesignerResourceItem> GetDesignerResourceItems(FrameworkElement frameworkElement)
        {
            var stringIntervalControl = frameworkElement as ISupportStringIntervals;
            if (stringIntervalControl == null)
            {
                return null;
            }

            var intervals = stringIntervalControl.Intervals;
            if (intervals == null)
            {
                return null;
            }

            var propertyBinder = new MultiLanguagePropertyBinder();
            var resourceItems = new List<IDesignerResourceItem>();
            for (int index = 0; index < intervals.Count; index++)
            {
                // The lookup uses the interval's position, so the third interval is found with
                // index 2 under the bound property's name.
                IDesignerResourceItem designerResourceItem = propertyBinder.FindIndexedResourceItem(frameworkElement, _dependencyProperty.Name, index);
                if (designerResourceItem != null)
                {
                    var cloneable = designerResourceItem as ICloneable;
                    if (cloneable != null)
                    {
                        // Cloned so that later edits to the live resource item leave the snapshot
                        // unchanged.
                        resourceItems.Add((IDesignerResourceItem)cloneable.Clone());
                    }
                }
            }

            return resourceItems;
        }

        private BindingSourceDescription GetBindingSourceDescription(StringInterval stringInterval)
        {
            var dataSourceSet = stringInterval as DependencyObject;
            var bindings = BindingOperations.GetBinding(dataSourceSet, Interval<string>.ValueProperty);

            // Only bindings through TextIdConverter get a source description. For any other
            // interval it is null, and that interval is restored without a binding.
            if (bindings == null || !(bindings.Converter is TextIdConverter))
            {
                return null;
            }

            var bindingSourceDescription = DesignTimePropertyBinderFactory.GetPropertyBinder(stringInterval)
                                                                          .GetBindingSourceDescription(dataSourceSet, Interval<string>.ValueProperty.Name);
            return bindingSourceDescription;
        }

        protected override void Undo()
        {
            // Resource items and intervals are restored before the base undo runs.
            Revert();
            base.Undo();
        }

        public void Revert()
        {
            // Without the multi-language service, Revert restores nothing, although the base undo
            // still runs afterwards.
            var multiLanguageService = ServiceProvider.GetService(typeof(IMultiLanguageServiceCF)) as IMultiLanguageServiceCF;
            if (multiLanguageService == null)
            {
                return;
            }

            foreach (FrameworkElement frameworkElement in Elements)
            {
                var stringIntervalControl = frameworkElement as ISupportStringIntervals;
                if (stringIntervalControl == null)
                {
                    // Elements that are not string-interval controls are skipped.
                    continue;
                }

                List<StringIntervalUndoInfo> undoInfos;
                if (!StringIntervalUndoInfos.TryGetValue(frameworkElement.Name, out undoInfos))
                {
                    // An element with no saved intervals is skipped.
                    continue;
                }

                // An element whose current intervals already equal the snapshot is left alone,
                // unless the first constructor asked for a forced update.
                if (!_forceMultiLanguageUpdate && MatchingStringIntervals(stringIntervalControl, undoInfos))
                {
                    continue;
                }

                // Resource items are restored before the intervals are replaced and rebound.
                RevertMultiLanguageTextItems(frameworkElement, multiLanguageService);

                // The interval replacement runs inside this using block, so the manager is
                // disposed afterwards even if the replacement throws.
                using (new MultiTextBindingsAndResourceItemsManager(frameworkElement, _dependencyProperty))
                {
                    RevertStringIntervals(stringIntervalControl, undoInfos);
                }
            }
        }

        private bool MatchingStringIntervals(ISupportStringIntervals stringIntervalControl, IEnumerable<StringIntervalUndoInfo> undoInfos)
        {
            // SequenceEqual depends on order. For example, saved intervals [A,B] against current
            // [B,A] count as different, so the element is reverted.
            return undoInfos.Select(u => u.StringInterval).SequenceEqual(stringIntervalControl.Intervals.OfType<StringInterval>(), new StringIntervalEqualityComparer());
        }

        private void RevertMultiLanguageTextItems(FrameworkElement frameworkElement, IMultiLanguageServiceCF multiLanguageService)
        {
            IDesignerResourceItem multiLanguageTextItem;

            List<IDesignerResourceItem> resourceItems;
            if (!ResourceItems.TryGetValue(frameworkElement.Name, out resourceItems))
            {
                return;
            }

            foreach (IDesignerResourceItem designerResourceItem in resourceItems)
            {
                // The entry in the service that matches the saved item's designer, object and
                // property names is removed and replaced by the saved clone.
                multiLanguageTextItem = multiLanguageService.FindResourceItem(designerResourceItem.DesignerName, designerResourceItem.ObjectName,
                                                                       designerResourceItem.PropertyName);
                multiLanguageService.RemoveResourceItem(multiLanguageTextItem);

                multiLanguageService.AddResourceItem(designerResourceItem);

            }
        }

        private void RevertStringIntervals(ISupportStringIntervals stringIntervalControl, IEnumerable<StringIntervalUndoInfo> undoInfos)
        {
            // The snapshot objects themselves are added back, not fresh clones of them.
            stringIntervalControl.Intervals.Clear();

            foreach (StringIntervalUndoInfo info in undoInfos)
            {
                stringIntervalControl.Intervals.Add(info.StringInterval);
                // Each interval is added to the control before its binding is created.
                CreateBindingAndMultiLanguageData(info);
            }
        }

        private void CreateBindingAndMultiLanguageData(StringIntervalUndoInfo info)
        {
            if (info.BindingSourceDescription == null)
            {
                return;
            }

            // The target is the restored interval's Value property, the same property whose
            // binding was read when the snapshot was taken.
            var intervalValueDescription = new BindingTargetDescription(info.StringInterval, Interval<string>.ValueProperty.Name);
            DesignTimePropertyBinderFactory.GetPropertyBinder(info.StringInterval)
                                           .Bind(new BindingDescription(info.BindingSourceDescription, intervalValueDescription), info.Converter, info.ConverterParameter);
        }

        protected override void RegisterRedoInfo()
        {
            // Building this unit snapshots the elements as they are when this runs. It uses the
            // second constructor, so the force flag is false.
            var frameworkElementOrFactory = new UndoMultiText(UndoDescription, Elements, _dependencyProperty, DesignerHost);
            frameworkElementOrFactory.Register();
        }

        /// <summary>
        /// Returning false means this unit is never folded into the unit before it.
        /// </summary>
        protected override bool Merge(IUndoUnit previousUndoUnit)
        {
            return false;
        }

        protected override bool ShouldBeAddedToUndoStack(IUndoUnit previousUndoUnit)
        {
            // Always true, so every text configuration change gets its own entry on the undo
            // stack.
            return true;
        }

        #endregion

        /// <summary>
        /// Two intervals are equal only when Value, Owner, Start and End all compare equal with ==.
        /// For example, two intervals with the same text but Start 0 and Start 1 are different.
        /// </summary>
        internal class StringIntervalEqualityComparer : IEqualityComparer<StringInterval>
        {
            public bool Equals(StringInterval a, StringInterval b)
            {
                if (a.Value == b.Value)
                {
                    if (a.Owner == b.Owner)
                    {
                        if(a.Start == b.Start)
                        {
                            return a.End == b.End;
                        }
                    }
                }
                return false;
            }

            public int GetHashCode(StringInterval obj)
            {
                // XORs the hashes of the same four fields used by Equals, so intervals that are
                // equal always get the same hash.
                return obj.Value.GetHashCode() ^ obj.Owner.GetHashCode() ^ obj.Start.GetHashCode() ^ obj.End.GetHashCode();
            }
        }
    }
}
