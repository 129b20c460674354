/*
 * Picks the first element of an object array, or null if it is empty; any other value passes
 * through unchanged.
 */
using System.Linq;

namespace Peldevio.ApplicationFramework.Controls.Utilities
{
    public static class ObjectSelector
    {
        public static object GetPrimaryObject(object component)
        {
            var components = component as object[];
            return (components != null) ? components.FirstOrDefault() : component;
        }
    }
}
