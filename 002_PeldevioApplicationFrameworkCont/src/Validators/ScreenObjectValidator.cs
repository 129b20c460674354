using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Interfaces;
using System;

namespace Peldevio.ApplicationFramework.Controls.Validators
{
    /// <summary>
    /// Validates screen common data against the screen object data.
    /// </summary>
    public static class ScreenObjectValidator
    {
        /// <summary>
        /// Validates data type against the screen object data type.
        /// </summary>
        /// <param name="dataType">Data type.</param>
        /// <param name="screenObject">The screen object instance.</param>
        /// <returns>Returns true if the validation is successful, otherwise false.</returns>
        public static bool ValidateDataTypeAgainstScreenObjectType(Interop.DataSource.BEDATATYPE dataType, object screenObject)
        {
            // Throws on a null screenObject. The checks below compare exact types, so subclasses
            // of these controls are not rejected.
            Type screenObjectType = screenObject.GetType();
            if (dataType == Interop.DataSource.BEDATATYPE.BEDATATYPE_DATETIME ||
                dataType == Interop.DataSource.BEDATATYPE.BEDATATYPE_STRING)
            {
                // Date and text values cannot drive a numeric position, so these controls reject
                // them and every other pairing passes.
                if (screenObjectType == typeof(Slider) ||
                    screenObjectType == typeof(CircularMeter) ||
                    screenObjectType == typeof(LinearMeter) ||
                    screenObjectType == typeof(Peldevio.ApplicationFramework.Controls.WindowsControls.ProgressBar))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Validates .NET type against the screen object type.
        /// </summary>
        /// <param name="type">.NET type.</param>
        /// <param name="screenObject">The screen object instance.</param>
        /// <returns>Returns true if the validation is successful, otherwise false.</returns>
        public static bool ValidateTypeAgainstScreenObjectType(Type type, object screenObject)
        {
            // Only DateTime and string are restricted; every other type, including a null type,
            // passes.
            if (type != typeof(DateTime) && type != typeof(string))
                return true;

            // Unlike the check above, this one tests the IMeter interface, so any meter
            // implementation is rejected, while the ProgressBar still needs an exact type match.
            if (screenObject is IMeter ||
                screenObject.GetType() == typeof(Peldevio.ApplicationFramework.Controls.WindowsControls.ProgressBar))
            {
                return false;
            }

            return true;
        }
    }
}
