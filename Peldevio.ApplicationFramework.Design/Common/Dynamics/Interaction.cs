using System.Windows;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>Attached properties of the designer's dynamics: TextId, the text ID whose text an object (or text interval) shows.</summary>
    public static class Interaction
    {
        public static readonly DependencyProperty TextIdProp =
            DependencyProperty.RegisterAttached("TextId", typeof(uint), typeof(Interaction), new PropertyMetadata(0u));
    }
}
