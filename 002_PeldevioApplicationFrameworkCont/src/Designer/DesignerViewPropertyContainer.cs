/*
 * Holds a named boolean setting for a designer view as a mutable pair of identifier and value,
 * with setters that skip the write when the value is unchanged.
 */
namespace Peldevio.ApplicationFramework.Controls.Designer
{
    public class DesignerViewPropertyContainer
    {
        private string m_IdentifierName;
        private bool m_PropertyValue;

        /// <summary>
        /// Leaves IdentifierName null and PropertyValue false until they are set.
        /// </summary>
        public DesignerViewPropertyContainer()
        {
        }

        public DesignerViewPropertyContainer(string identifierName, bool value)
        {
            m_IdentifierName = identifierName;
            m_PropertyValue = value;
        }

        public string IdentifierName
        {
            get { return m_IdentifierName; }
            set
            {
                // Equal values return early; the assignment has no side effects, so this only
                // avoids a redundant write.
                if (m_IdentifierName == value)
                {
                    return;
                }
                m_IdentifierName = value;
            }
        }

        public bool PropertyValue
        {
            get { return m_PropertyValue; }
            set
            {
                if (m_PropertyValue == value)
                {
                    return;
                }
                m_PropertyValue = value;
            }
        }
    }
}
