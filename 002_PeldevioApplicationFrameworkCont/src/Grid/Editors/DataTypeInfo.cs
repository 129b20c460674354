/*
 * Describes one data type choice: a name fixed at construction plus a writable size and array
 * size, both set to 1 by the constructor, so an untouched instance means a single element of size
 * one.
 */
using System;
using Peldevio.ApplicationFramework.Interop.DataSource;
using Peldevio.ApplicationFramework.Common.Utilities;

namespace Peldevio.ApplicationFramework.Controls.Grid.Editors
{
    public class DataTypeInfo
    {
        #region Properties
        private String dataTypeName;

        public String DataTypeName
        {
            get { return dataTypeName; }
            // The setter is private, so the name cannot change after construction; the popup
            // editor looks entries up by this name.
            private set { dataTypeName = value; }
        }

		private short size;

		public short Size
		{
			get { return size; }
			set { size = value; }
		}

		private short arraySize;

		public short ArraySize
		{
			get { return arraySize; }
			set { arraySize = value; }
		} 
        #endregion

        #region Constructor
        public DataTypeInfo( string dataTypeName )
        {
            this.DataTypeName = dataTypeName;
            this.Size = 1;
            this.ArraySize = 1;
        } 
        #endregion
    }
}
