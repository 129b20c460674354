/*
 * Exposes four controls of the Job_Totals window to script code as adapter objects: three lines
 * and one text control. Each protected property wraps its m_-prefixed field by calling
 * CreateAdapter on the AdapterService inherited from Background, passing the field and the adapter
 * type.
 */
namespace Peldevio.ApplicationFramework.Generated
{
    
    
    
    /// <summary>
    /// Represents the generated class for window 'Job_Totals'
    /// </summary>
    public partial class Job_Totals : Background
    {
        /// <summary>
        /// The getter makes no check on m_Line4 and stores nothing itself, so every read of Line4
        /// calls CreateAdapter again.
        /// </summary>
        protected global::Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter Line4
        {
            get
            {
                return base.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter>(this.m_Line4);
            }
        }
        
        protected global::Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter Line5
        {
            get
            {
                return base.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter>(this.m_Line5);
            }
        }
        
        protected global::Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter Line6
        {
            get
            {
                return base.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.LineCFAdapter>(this.m_Line6);
            }
        }
        
        /// <summary>
        /// Unlike the three line properties, this one asks for a TextControlCFAdapter, matching its
        /// label field.
        /// </summary>
        protected global::Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter lblSuctionCT10
        {
            get
            {
                return base.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_lblSuctionCT10);
            }
        }
    }
}
