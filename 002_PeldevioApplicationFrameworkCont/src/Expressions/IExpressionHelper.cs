using System.Collections;
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Expressions
{
  /// <summary>
  /// Reads and changes the expressions attached to properties of screen objects.
  /// </summary>
  public interface IExpressionHelper
  {

    string GetExpressionName(object target, DependencyProperty dependencyProperty);
    string GetExpressionName(object target, string propertyName);

    /// <summary>
    /// primaryTarget supplies the current expression and the change is applied to everything in
    /// targets; the bool result reports whether a change was made.
    /// </summary>
    bool ChangeExpression(object primaryTarget, ICollection targets, string propertyName);
    /// <summary>
    /// fallbackExpressionName is used when no new name is given.
    /// </summary>
    bool ChangeExpression(object primaryTarget, ICollection targets, string propertyName, out string newExpressionName, string fallbackExpressionName = "");
    bool ChangeExpression(object primaryTarget, ICollection targets, DependencyProperty dependencyProperty, out string newExpressionName, string fallbackExpressionName = "");
    /// <summary>
    /// The void overloads apply a name the caller already has, without asking the user.
    /// </summary>
    void ChangeExpression(object primaryTarget, ICollection targets, DependencyProperty dependencyProperty, string newExpressionName);
    void ChangeExpression(object primaryTarget, ICollection targets, string propertyName, string newExpressionName);
  }
}
