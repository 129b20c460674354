namespace Peldevio.ApplicationFramework.Controls
{
    using System;
    using Peldevio.ApplicationFramework.Interfaces;

    /// <summary>
    /// Value data info class for DisplayTextEditorUserControl.
    /// </summary>
    public class DisplayTextValueInfo : IGroupItem, ICloneable
    {
        #region Private members

        /// <summary>
        /// Name of the display text value item.
        /// </summary>
        private string name;

        /// <summary>
        /// Description of the display text value item.
        /// </summary>
        private readonly string description;

        /// <summary>
        /// Value of the display text value item.
        /// </summary>
        private readonly string value;

        /// <summary>
        /// Group of the display text value item.
        /// </summary>
        private string group;

        #endregion Private members

        #region Constructors

        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        protected DisplayTextValueInfo()
        {
        }

        /// <summary>
        /// Constructor with parameters.
        /// </summary>
        /// <param name="name">Name of display text value.</param>
        /// <param name="description">Description of display text value.</param>
        /// <param name="value">Value of display text value.</param>
        /// <param name="group">Group.</param>
        public DisplayTextValueInfo(string name, string description, string value, string group)
        {
            // Name and Group are set through their private setters, while description and value
            // are readonly and fixed from construction onward.
            this.Name = name;
            this.description = description;
            this.value = value;
            Group = group;
        }

        #endregion Constructors

        #region public methods

        /// <summary>
        /// Name property getter.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }

            private set
            {
                name = value;
            }
        }

        /// <summary>
        /// Description getter.
        /// </summary>
        public string Description
        {
            get { return description; }
        }

        /// <summary>
        /// Value getter.
        /// </summary>
        public string Value
        {
            get { return value; }
        }

        /// <summary>
        /// Group getter.
        /// </summary>
        protected virtual string Group
        {
            get { return group; }

            // The setter is private, yet IGroupItem.Group can still change the group through the
            // interface implementation below.
            private set { group = value; }
        }

        /// <summary>
        /// Clones the display text value item.
        /// </summary>
        /// <returns>Object of type DisplayTextValueInfo.</returns>
        protected virtual object Clone()
        {
            // Creates a new instance from the four current values. Strings are immutable, so the
            // clone and the original share no state that could change.
            return new DisplayTextValueInfo(this.Name, this.Description, this.Value, this.Group);
        }

        #endregion public methods

        #region IGroupItem methods

        string IGroupItem.Name
        {
            get { return this.Name; }

            // Through IGroupItem, callers can rename the item even though the public Name setter
            // is private.
            set { this.Name = value; }
        }

        string IGroupItem.Group
        {
            get
            {
                return this.Group;
            }

            set
            {
                this.Group = value;
            }
        }

        #endregion

        #region ICloneable methods

        /// <summary>
        /// Forwards to the protected virtual Clone so that a subclass override is used when the
        /// item is cloned through ICloneable.
        /// </summary>
        object ICloneable.Clone()
        {
            return this.Clone();
        }

        #endregion
    }
}
