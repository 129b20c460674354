using Peldevio.ApplicationFramework.Common;

using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Controls.Ribbon;


namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
    public partial class ObjectStyles : Peldevio.ApplicationFramework.Controls.Ribbon.Controls.PeldevioRibbonGroup
    {
        /// <summary>
        /// The PeldevioRibbonGroup base constructor runs before InitializeComponent loads this layout.
        /// </summary>
        public ObjectStyles()
        {
            InitializeComponent();
        }
    }
}
