using System;

namespace Peldevio.ApplicationFramework.Controls.Validators
{
    /// <summary>
    /// Holds information about the property.
    /// </summary>
    struct PropertyHelper
    {
        /// <summary>
        /// Current metadata for the property.
        /// </summary>
        private readonly object[] mCurrentMetadata;
        /// <summary>
        /// Property name.
        /// </summary>
        private readonly string mPropName;
        /// <summary>
        /// Property .NET type.
        /// </summary>
        private readonly Type mPropType;
        /// <summary>
        /// The supported widget.
        /// </summary>
        private readonly string mSupportedWidget;
        /// <summary>
        /// If true then the metadata should be overridden.
        /// </summary>
        private readonly bool mOverride;

        /// <summary>
        /// Constructs the instance with parameters.
        /// </summary>
        /// <param name="name">Property name.</param>
        /// <param name="type">Property .NET type.</param>
        /// <param name="metadata">Current metadata for the property.</param>
        /// <param name="supportedWidget">The supported widget.</param>
        /// <param name="overrideMeta">If true then the metadata should be overridden.</param>
        public PropertyHelper(string name, Type type, object[] metadata, string supportedWidget, bool overrideMeta) : this()
        {
            // The array is stored as given and GetMetadata hands back the same reference, so
            // changes made by callers are seen by every copy of this struct.
            mCurrentMetadata = metadata;
            mPropName = name;
            mPropType = type;
            mSupportedWidget = supportedWidget;
            mOverride = overrideMeta;
        }
        /// <summary>
        /// Gets the property name.
        /// </summary>
        public readonly string Name
        {
            get
            {
                return mPropName;
            }
        }
        /// <summary>
        /// Gets the property .NET type.
        /// </summary>
        public readonly Type PropertyType
        {
            get
            {
                return mPropType;
            }
        }
        /// <summary>
        /// Gets the supported widget.
        /// </summary>
        public readonly string SupportedWidget
        {
            get
            {
                return mSupportedWidget;
            }
        }
        /// <summary>
        /// If true then the metadata should be overridden.
        /// </summary>
        public readonly bool Override
        {
            get
            {
                return mOverride;
            }
        }
        /// <summary>
        /// Gets the current metadata.
        /// </summary>
        /// <returns>Returns the current metadata.</returns>
        public object[] GetMetadata()
        {
            // Returns the stored array itself rather than a copy, so it may be null if null was
            // passed to the constructor.
            return mCurrentMetadata;
        }
    }
}
