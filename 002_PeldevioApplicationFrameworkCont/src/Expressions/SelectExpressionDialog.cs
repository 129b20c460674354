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

        /// <summary>
        /// Shows whether the expression is protected (from the template project, not editable here):
        /// the template label shows, and its script and edit/delete buttons stay disabled. Otherwise the
        /// script box follows enabled.
        /// </summary>
        private void IsProtectedItem(IExpression expression, bool enabled)
        {
            bool isProtected = expression != null && !ProtectableItemService.IsEnabled(expression);
            m_ExpressionFromTemplateProjectLabel.Visibility = isProtected ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            m_EditExpressionTextBox.IsEnabled = enabled && !isProtected;
            if (isProtected)
            {
                m_EditExpressionButton.IsEnabled = false;
                m_DeleteExpressionButton.IsEnabled = false;
            }
        }
    }
}
