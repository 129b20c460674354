/*
 * Holds one cross-reference record: a target object's full name, one of that target's property
 * names, and the full name of the source object. The constructor sets all three values once. The
 * source name goes through a private setter and the other two through readonly fields, so callers
 * outside the class can only read them.
 */
namespace Peldevio.ApplicationFramework.Controls.CrossReference
{
    /// <summary>
    /// CrossReference 的 Info
    /// </summary>
	public class CrossReferenceInfo
	{
        private readonly string targetFullName;
        private string sourceFullName;
        private readonly string targetPropertyName;

        /// <summary>
        /// CrossReferenceInfo：目標的完整物件名稱, 目標的屬性, 來源的完整物件名稱。
        /// </summary>
		public CrossReferenceInfo(string targetFullName, string targetPropertyName,string sourceFullName)
		{
            this.targetFullName = targetFullName;
            this.SourceFullName = sourceFullName;
            this.targetPropertyName = targetPropertyName;
        }

        /// <summary>
        /// 目標
        /// </summary>
        public string TargetFullName
        {
            get { return this.targetFullName; }
        }

        /// <summary>
        /// 來源
        /// </summary>
        public string SourceFullName
        {
            get { return this.sourceFullName; }
            private set { this.sourceFullName = value; }
        }

        /// <summary>
        /// 目標的屬性
        /// </summary>
        public string TargetPropertyName
        {
            get { return this.targetPropertyName; }
        }

        /// <summary>
        /// 輸出 字串
        /// </summary>
        /// <returns>傳回一個字串，表示目前的物件。</returns>
        public override string ToString()
        {
            // The source name is not part of this text, so two infos that differ only in
            // SourceFullName print the same string.
            return $"TargetFullName : {TargetFullName}, Properties : {TargetPropertyName}";
        }
    }
}
