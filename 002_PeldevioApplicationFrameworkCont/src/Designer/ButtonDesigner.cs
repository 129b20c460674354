/*
 * Designer for buttons based on the multi-symbol designer. Its multi-symbol initialization does
 * nothing and always reports success.
 */
using System;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Designer
{
    public class ButtonDesigner : MultiSymbolDesigner
    {
        public ButtonDesigner(IServiceProvider serviceProvider) : base(serviceProvider)
        {
        }

        protected override bool InitializeMultiSymbol(IMultiSymbol symbolControl)
        {
            return true;
        }
    }
}
