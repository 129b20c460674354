using System.ComponentModel;
using System.Windows;

namespace Core.Controls.Api.Designer
{
    public static class PeldevioDesignerProperties
    {
        /// <summary>True while a visual designer (not the running program) hosts the controls.</summary>
        public static bool IsInDesignMode
        {
            get { return DesignerProperties.GetIsInDesignMode(new DependencyObject()); }
        }
    }
}
