/*
 * Wraps one storage table source as a combobox item. The base item gets the table name,
 * description and display group, and this class keeps the source's folder name, database name and
 * root-CSV flag plus the designer type. All four are read once in the constructor and never change
 * afterwards.
 */
using System;
using Peldevio.ApplicationFramework.Interfaces.Storage;

namespace Peldevio.ApplicationFramework.Controls.DatabaseImportExport
{
    /// <summary>
    /// Implementation of <see cref="IStorageSourceItemInfo"/>.
    /// </summary>
    public sealed class StorageSourceItemInfo : TextDescriptionGroupItemInfo, IStorageSourceItemInfo
    {
        private readonly string m_FolderName;
        private readonly string m_DatabaseName;
        private readonly bool m_CsvFileInRoot;
        private readonly Type m_DesignerType;

        /// <summary>
        /// CTOR.
        /// </summary>
        /// <param name="storageTableSource">Table source to be used.</param>
        /// <param name="designerType">Type of the designer the created combobox item should be 
        /// created for.</param>
        public StorageSourceItemInfo(IStorageTableSourceIde storageTableSource, Type designerType)
            : base(storageTableSource.TableName, storageTableSource.Description, storageTableSource.DisplayGroup)
        {
            // These are read from the source at construction, so later changes on the source
            // object do not reach this item.
            m_DatabaseName = storageTableSource.DatabaseName;
            m_FolderName = storageTableSource.FolderName;
            m_DesignerType = designerType;
            m_CsvFileInRoot = storageTableSource.CsvFileInRoot;
        }

        #region IStorageSourceItemInfo Members

        /// <summary>
        /// Explicit interface members: callers reach these values only through an
        /// IStorageSourceItemInfo reference, not through the class itself.
        /// </summary>
        string IStorageSourceItemInfo.FolderName
        {
            get { return m_FolderName; }
        }

        string IStorageSourceItemInfo.DatabaseName
        {
            get { return m_DatabaseName; }
        }

        bool IStorageSourceItemInfo.CsvFileInRoot
        {
            get { return m_CsvFileInRoot; }
        }

        Type IStorageSourceItemInfo.DesignerType
        {
            get { return m_DesignerType; }
        }

        #endregion IStorageSourceItemInfo Members
    }
}
