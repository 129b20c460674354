using System.Windows;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IAppearanceInfo
    {
        DependencyObject DependencyObject { get; }
        DependencyProperty DependencyProperty { get; }
        bool SupportsDynamics { get; }
        DependencyPropertyValueSourceCF BaseValueSource { get; }
        IAppearanceInfo Clone(bool deep);
        IAppearanceInfo Clone(DependencyObject dependencyObject, DependencyProperty dependencyProperty);

        /// <summary>Marks every property as changed, so that applying the info writes all of them.</summary>
        void SetAllPropertiesChanged();

        /// <summary>Clears the value from the element, so that it takes its default or inherited value again.</summary>
        void Clear();
    }
}
