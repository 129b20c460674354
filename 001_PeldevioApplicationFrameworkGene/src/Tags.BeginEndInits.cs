/*
 * Brackets setup of this controller and its DataTrigger1 member with ISupportInitialize begin and
 * end calls, so property changes made between the two can be deferred until EndInit.
 */
namespace Peldevio.ApplicationFramework.Generated {
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Controls;
    using Peldevio.ApplicationFramework.Tools;
    using Peldevio.ApplicationFramework.Generated;
    
    
    public partial class Tags : Peldevio.ApplicationFramework.Tools.OpcClient.GlobalController {

        private void InitializeBeginInits() {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataTrigger1)).BeginInit();
        }
        
        /// <summary>
        /// Ends in the reverse order of the begin calls, so DataTrigger1 completes before its owner
        /// does.
        /// </summary>
        private void InitializeEndInits() {
            ((System.ComponentModel.ISupportInitialize)(this.DataTrigger1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
