/*
 * Finds the designer-helper attribute on a WPF element's runtime type and creates the helper type
 * it names, handing the service provider to that type's constructor. Null is returned when no
 * attribute is found or the attribute names no helper type.
 */
namespace Peldevio.ApplicationFramework.Controls.Designer
{
    using System;
    using Peldevio.ApplicationFramework.Attributes;
    using Peldevio.ApplicationFramework.Interfaces;
    using log4net;

    /// <summary>
    /// 工廠類別, 用於回傳Designer工具箱物件
    /// </summary>
    public class ControlDesignerFactory
    {
        /// <summary>
        /// Logger.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ControlDesignerFactory));

        /// <summary>
        /// The GetControlDesignerHelper
        /// </summary>
        /// <param name="frameworkElement">要取得設計檔案的物件</param>
        /// <param name="serviceProvider">The service provider passed to the designer helper.</param>
        /// <returns>IControlsDesignerHelper</returns>
        public static IControlsDesignerHelper GetControlDesignerHelper(System.Windows.FrameworkElement frameworkElement, System.IServiceProvider serviceProvider)
        {
            // Passing true lets an attribute declared on a base class of the element count as
            // well.
            object[] t = frameworkElement.GetType().GetCustomAttributes(typeof(ControlsDesignerHelperAttribute), true);

            if (t.Length == 0)
            {
                // 查詢不到, 回傳null /return null if can't match
                return null;
            }

            // When several attributes come back, only the first one is used.
            ControlsDesignerHelperAttribute ca = t[0] as ControlsDesignerHelperAttribute;

            if (ca.ControlsDesignerType == null)
            {
                Logger.Error("No ControlDesignerType Type Defined for type" + ca.ControlsDesignerHelperName);
                return null;
            }

            // The created object is cast with as, so a type that does not implement
            // IControlsDesignerHelper yields null instead of an exception.
            return Activator.CreateInstance(ca.ControlsDesignerType, new object[] { serviceProvider }) as IControlsDesignerHelper;
        }
    }
}
