/*
 * A ribbon group view model that mirrors four settings of an animated label as bindable
 * properties: text, whether it animates, speed and direction. Each setter ignores unchanged
 * values, stores the new value in a local cache, raises change notification and passes it to
 * UpdateValue with a localized caption. UpdateContent reads the target's current values through
 * GetValue and assigns them through those same setters before running the base refresh.
 */
using System;
using System.Linq.Expressions;
using Peldevio.ApplicationFramework.Controls.AnimatedLabel;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.AnimatedLabel
{
    public class AnimatedLabelViewModel : TargetContextualRibbonGroupViewModel
    {
        private string m_Text;
        private bool isAnimatedCache;
        private int animationSpeedCache;
        private AnimationDirection selectedAnimationDirectionCache;

        public AnimatedLabelViewModel()
        {
            Title = CommandTextsIde.AnimatedLabelSettingsGroupTitle;
            FontIcon = "\uea3a";
            LargeImage = new Uri("/ControlsIde;component/Themes/Generic/Icons/Controls/AnimatedLabel64.png", UriKind.Relative);
        }

        protected string TextPropertyName
        {
            get { return Peldevio.ApplicationFramework.Controls.Label.TextProperty.Name; }
        }

        protected string IsAnimatedPropertyName
        {
            get { return AnimatedLabelHost.IsAnimatedProperty.Name; }
        }

        protected string AnimationSpeedPropertyName
        {
            get { return AnimatedLabelHost.AnimationSpeedProperty.Name; }
        }

        /// <summary>
        /// Unlike the other three names, this one is a public literal string rather than a
        /// registered property's Name, so it must match the key the target's direction is read and
        /// written under.
        /// </summary>
        public string AnimationDirectionPropertyName
        { get { return "AnimationDirection"; } }

        public int AnimationSpeed
        {
            get { return animationSpeedCache; }
            set
            {
                // The equality check keeps a repeated assignment, such as setting speed 5 when it
                // is already 5, from calling UpdateValue or raising notification.
                if (animationSpeedCache == value)
                    return;

                animationSpeedCache = value;
                // This setter writes to the target before notifying, whereas the other three
                // setters notify first.
                this.UpdateValue(AnimationSpeedPropertyName, animationSpeedCache,CommandTextsIde.AnimationSpeed);
                FirePropertyChanged(() => AnimationSpeed);
            }
        }

        public virtual string Text
        {
            get { return m_Text; }
            set
            {
                if (m_Text == value)
                    return;

                m_Text = value;
                FirePropertyChanged(() => Text);
                this.UpdateValue(TextPropertyName, m_Text, CommandTextsIde.Text);
            }
        }

        public virtual bool IsAnimated
        {
            get { return isAnimatedCache; }
            set
            {
                if( isAnimatedCache == value)
                    return;

                isAnimatedCache = value;
                FirePropertyChanged(() => IsAnimated);
                this.UpdateValue(IsAnimatedPropertyName, isAnimatedCache, CommandTextsIde.IsAnimated);
            }
        }

        public AnimationDirection SelectedAnimationDirection
        {
            get { return selectedAnimationDirectionCache; }
            set
            {
                if (selectedAnimationDirectionCache == value)
                    return;

                selectedAnimationDirectionCache = value;
                FirePropertyChanged(() => SelectedAnimationDirection);
                this.UpdateValue(AnimationDirectionPropertyName, selectedAnimationDirectionCache, CommandTextsIde.AnimationDirection);
            }
        }

        protected override void UpdateContent()
        {
            // The second arguments are the fallbacks when the target has no value. Because these
            // assignments go through the setters, any value that differs from the cache is also
            // passed back through UpdateValue.
            Text = GetValue(TextPropertyName, String.Empty);
            IsAnimated = GetValue(IsAnimatedPropertyName, false);
            AnimationSpeed = GetValue(AnimationSpeedPropertyName, DefaultValue.AnimationSpeed);
            SelectedAnimationDirection = GetValue(AnimationDirectionPropertyName, AnimationDirection.LeftToRight);

            base.UpdateContent();
        }
    }
}
