/*
 * Base for ribbon groups shown on a contextual tab. The constructor fills in the tab name, key
 * tip, icon font, tab title and tab group name as defaults that subclasses may replace. The
 * IRibbonContextContainer members are implemented explicitly and forward to the class's own
 * properties and to the protected virtual UpdateContent. Subclasses read and write selection
 * properties through the UpdateValue, GetValue and HasProperty helpers, which identify a property
 * by name and pass it on to GlobalCommandService.
 */
using System;
using System.Linq.Expressions;
using Core.Api.ProjectTarget;
using Core.Api.Service;
using Core.Component.Api.Design;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels;
using Peldevio.ApplicationFramework.Resources.Fonts;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels
{
    public abstract class ContextualRibbonGroupViewModel : RibbonGroupViewModel, IRibbonContextContainer
    {
        private string _TabName;
        private string _ContextualTabGroupName;
        private string _TabTitle;
        /// <summary>
        /// Readonly, so the title can only change by overriding ContextualTabGroupTitle.
        /// </summary>
        private readonly string _DefaultContextualTabGroupTitle = CommandTextsIde.ContextualPropertiesTitle;
        private string _KeyTip;
        protected ContextualRibbonGroupViewModel()
        {
            TabName = "ContextualTab";
            KeyTip = "PAN";
            FontFamily = FontIconFamilies.FluentSystemIconsRegular;
            TabTitle = CommandTextsIde.GeneralTitle;
            ContextualTabGroupName = "PanelComponentTools";
        }

        public string TabName
        {
            get { return _TabName; }
            set { SetAndFirePropertyChanged<string>(() => TabName, ref _TabName, value); }
        }

        public string ContextualTabGroupName
        {
            get { return _ContextualTabGroupName; }
            set { SetAndFirePropertyChanged<string>(() => ContextualTabGroupName, ref _ContextualTabGroupName, value); }
        }

        public string TabTitle
        {
            get { return _TabTitle; }
            protected set { SetAndFirePropertyChanged<string>(() => TabTitle, ref _TabTitle, value); }
        }


        protected virtual string ContextualTabGroupTitle
        {
            get { return _DefaultContextualTabGroupTitle; }
        }
        
        /// <summary>
        /// Unlike the other properties, the setter stores the value without raising a
        /// property-changed notification.
        /// </summary>
        protected virtual string KeyTip
        {
            get { return _KeyTip; }
            set { _KeyTip = value; }
        }

        /// <summary>
        /// The target service is looked up on every read rather than cached, and the result is
        /// false when no target service is registered. Both sides are compared as int values.
        /// </summary>
        public bool IsProjectPC
        {
            get
            {
                ITargetService targetService = ServiceContainerCF.GetServiceSafe<ITargetService>();

                if (targetService == null)
                {
                    return false;
                }
                
                return (int)targetService.CurrentTarget.Id == (int)TargetIds.PC;
            }
        }

        /// <summary>
        /// Like IsProjectPC, this returns false when no target service is available. Otherwise the
        /// current terminal description is cast to ITerminal to read its flag.
        /// </summary>
        protected bool IsKeyPanel
        {
            get
            {
                ITargetService targetService = ServiceContainerCF.GetServiceSafe<ITargetService>();

                if (targetService == null)
                {
                    return false;
                }

                return targetService.CurrentTargetInfo.TerminalDescription.CastTo<Peldevio.ApplicationFramework.Interfaces.ITerminal>().IsKeyPanel;
            }
        }

        /// <summary>
        /// The expression overloads only turn a lambda such as () =&gt; Stretch into its property
        /// name and then call the string overloads.
        /// </summary>
        protected void UpdateValue<T>(Expression<Func<T>> propertyExpression, T newValue, string undoDescription = null)
        {
            UpdateValue(propertyExpression.GetPropertyName(), newValue, undoDescription);
        }

        protected void UpdateValue<T>(string propertyName, T newValue, string undoDescription)
        {
            // A null or empty name writes nothing, so no undo step is recorded.
            if (string.IsNullOrEmpty(propertyName))
            {
                return;
            }

            GlobalCommandService.SetProperty(propertyName, newValue, undoDescription);
        }

        protected T GetValue<T>(Expression<Func<T>> propertyExpression, T defaultValue)
        {
            return GetValue(propertyExpression.GetPropertyName(), defaultValue);
        }

        protected T GetValue<T>(string propertyName, T defaultValue = default(T))
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                return defaultValue;
            }

            // The object from GetProperty is cast to T, so the stored value must be a T.
            // defaultValue is also passed to GetProperty.
            return (T)GlobalCommandService.GetProperty(propertyName, defaultValue);
        }

        protected bool HasProperty<T>(Expression<Func<T>> propertyExpression)
        {
            return HasProperty(propertyExpression.GetPropertyName());
        }

        protected bool HasProperty(string propertyName)
        {
            return GlobalCommandService.HasProperty(propertyName);
        }

        /// <summary>
        /// The explicit interface members let the container reach the protected UpdateContent,
        /// KeyTip and ContextualTabGroupTitle, so the container sees any subclass overrides of
        /// these.
        /// </summary>
        void IRibbonContextContainer.UpdateContent()
        {
            UpdateContent();
        }

        string IRibbonContextContainer.TabTitle
        {
            get
            {
                return TabTitle;
            }
        }

        string IRibbonContextContainer.KeyTip
        {
            get
            {
                return KeyTip;
            }
        }

        string IRibbonContextContainer.ContextualTabGroupTitle
        {
            get
            {
                return ContextualTabGroupTitle;
            }
        }
    }
}
