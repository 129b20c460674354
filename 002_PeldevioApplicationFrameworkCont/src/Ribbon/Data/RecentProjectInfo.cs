namespace Peldevio.ApplicationFramework.Controls.Ribbon.Data
{
    /// <summary>
    /// Reflects information about recent projects.
    /// </summary>
    public class RecentProjectInfo
    {
        #region Private Members

        /// <summary>
        /// The name is fixed at construction and the path can only be set internally, so an entry
        /// does not change after creation.
        /// </summary>
        private readonly string name;
        private string filePath;

        #endregion Private Members
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RecentProjectInfo"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="filePath">The file path.</param>
        public RecentProjectInfo(string name, string filePath)
        {
            this.name = name;
            // No check is made here; a null or empty path is stored as given.
            FilePath = filePath;
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Gets  the name.
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Gets or private sets the file path.
        /// </summary>  
        public string FilePath
        {
            get { return filePath; }
            private set { filePath = value; }
        }

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Returns the name so lists that show entries as text display it, and yields null when
            // the name is null.
            return Name;
        }

        #endregion Public Methods
    }
}
