using Core.Api.Service;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Common.Dialogs;
using Peldevio.ApplicationFramework.Controls.Expressions;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Expressions
{
    /// <summary>
    /// Dialog that is used to select expression (script)
    /// </summary>
    public partial class SelectExpressionDialog : DialogWindow
    {
        /// <summary>
        /// Gets the ProtectableItemService
        /// </summary>
        private IProtectableItemServiceIde ProtectableItemService
        {
            // Resolved on first access; the constructor assigns the lazy wrapper before any code
            // reads this property.
            get { return m_ProtectableItemService.Value; }
        }
    }
}
