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
    }
}
