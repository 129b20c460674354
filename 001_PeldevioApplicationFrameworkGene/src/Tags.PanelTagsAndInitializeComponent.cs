/*
 * Holds part of the Tags controller, a GlobalController subclass. Most of it is public
 * GlobalDataItem properties, five PollGroup properties and one DataTrigger property, each a plain
 * get/set over an m_-prefixed backing field. InitializeComponent builds the controller's two index
 * registers. It runs setup in a fixed order: object creation, begin-init calls, object and
 * register configuration, end-init calls, and finally ConnectDataBindings, so bindings are
 * connected only after register setup has finished. Dispose and ConnectDataBindings add nothing of
 * their own and defer to GlobalController.
 */
namespace Peldevio.ApplicationFramework.Generated
{
    using Peldevio.ApplicationFramework.Tools.OpcClient;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class Tags : GlobalController
    {
        /// <summary>
        /// Active_Chem7 through Active_Chem12 follow the same shape as every property here. The
        /// getter returns the stored reference and the setter overwrites it, with no validation,
        /// null check or change notification. Assigning null is accepted, and later readers get
        /// null back.
        /// </summary>
        public GlobalDataItem Active_Chem7
        {
            get
            {
                return this.m_Active_Chem7;
            }
            set
            {
                this.m_Active_Chem7 = value;
            }
        }

        public GlobalDataItem Active_Chem8
        {
            get
            {
                return this.m_Active_Chem8;
            }
            set
            {
                this.m_Active_Chem8 = value;
            }
        }

        public GlobalDataItem Active_Chem9
        {
            get
            {
                return this.m_Active_Chem9;
            }
            set
            {
                this.m_Active_Chem9 = value;
            }
        }

        public GlobalDataItem Active_Chem10
        {
            get
            {
                return this.m_Active_Chem10;
            }
            set
            {
                this.m_Active_Chem10 = value;
            }
        }

        public GlobalDataItem Active_Chem11
        {
            get
            {
                return this.m_Active_Chem11;
            }
            set
            {
                this.m_Active_Chem11 = value;
            }
        }

        public GlobalDataItem Active_Chem12
        {
            get
            {
                return this.m_Active_Chem12;
            }
            set
            {
                this.m_Active_Chem12 = value;
            }
        }

        /// <summary>
        /// Active_Volts through Active_HydPressures, and Active_HydrationRate further down, are
        /// more Active_ items. The accessors keep no link between them, so each one must be
        /// assigned and read on its own.
        /// </summary>
        public GlobalDataItem Active_Volts
        {
            get
            {
                return this.m_Active_Volts;
            }
            set
            {
                this.m_Active_Volts = value;
            }
        }

        public GlobalDataItem Active_Paddle
        {
            get
            {
                return this.m_Active_Paddle;
            }
            set
            {
                this.m_Active_Paddle = value;
            }
        }

        public GlobalDataItem Active_Suction
        {
            get
            {
                return this.m_Active_Suction;
            }
            set
            {
                this.m_Active_Suction = value;
            }
        }

        public GlobalDataItem Active_Discharge
        {
            get
            {
                return this.m_Active_Discharge;
            }
            set
            {
                this.m_Active_Discharge = value;
            }
        }

        public GlobalDataItem Active_BlenderRate
        {
            get
            {
                return this.m_Active_BlenderRate;
            }
            set
            {
                this.m_Active_BlenderRate = value;
            }
        }

        public GlobalDataItem Active_HydPressures
        {
            get
            {
                return this.m_Active_HydPressures;
            }
            set
            {
                this.m_Active_HydPressures = value;
            }
        }

        /// <summary>
        /// Chem_StagingFlow, RT_StagingRate and RT_StagingTotal are separate items. Nothing in
        /// these accessors derives the total from the rate or the flow, so any relation between
        /// them has to be kept by whatever code writes the items.
        /// </summary>
        public GlobalDataItem Chem_StagingFlow
        {
            get
            {
                return this.m_Chem_StagingFlow;
            }
            set
            {
                this.m_Chem_StagingFlow = value;
            }
        }

        /// <summary>
        /// The property only stores the item reference; it raises, clears or checks nothing itself
        /// when a new item is assigned.
        /// </summary>
        public GlobalDataItem Alarm_HydrationGH_Error
        {
            get
            {
                return this.m_Alarm_HydrationGH_Error;
            }
            set
            {
                this.m_Alarm_HydrationGH_Error = value;
            }
        }

        public GlobalDataItem RT_StagingRate
        {
            get
            {
                return this.m_RT_StagingRate;
            }
            set
            {
                this.m_RT_StagingRate = value;
            }
        }

        public GlobalDataItem RT_StagingTotal
        {
            get
            {
                return this.m_RT_StagingTotal;
            }
            set
            {
                this.m_RT_StagingTotal = value;
            }
        }

        public GlobalDataItem Active_HydrationRate
        {
            get
            {
                return this.m_Active_HydrationRate;
            }
            set
            {
                this.m_Active_HydrationRate = value;
            }
        }

        /// <summary>
        /// Stored independently of Active_Chem11, so replacing either reference leaves the other
        /// untouched.
        /// </summary>
        public GlobalDataItem RT_Chem11Total_Error
        {
            get
            {
                return this.m_RT_Chem11Total_Error;
            }
            set
            {
                this.m_RT_Chem11Total_Error = value;
            }
        }

        /// <summary>
        /// The PDF_ items are exposed side by side, but the accessors do not keep them consistent.
        /// For example, assigning a new PDF_FileName item does not touch PDF_DocOpen, PDF_LastPage
        /// or PDF_DocNumber.
        /// </summary>
        public GlobalDataItem PDF_Move
        {
            get
            {
                return this.m_PDF_Move;
            }
            set
            {
                this.m_PDF_Move = value;
            }
        }

        public GlobalDataItem PDF_FileName
        {
            get
            {
                return this.m_PDF_FileName;
            }
            set
            {
                this.m_PDF_FileName = value;
            }
        }

        public GlobalDataItem PDF_LastPage
        {
            get
            {
                return this.m_PDF_LastPage;
            }
            set
            {
                this.m_PDF_LastPage = value;
            }
        }

        public GlobalDataItem PDF_DocOpen
        {
            get
            {
                return this.m_PDF_DocOpen;
            }
            set
            {
                this.m_PDF_DocOpen = value;
            }
        }

        public GlobalDataItem PDF_DocNumber
        {
            get
            {
                return this.m_PDF_DocNumber;
            }
            set
            {
                this.m_PDF_DocNumber = value;
            }
        }

        /// <summary>
        /// Calc_Timer and Calc_Display are plain reference holders; neither accessor reads or
        /// updates the other.
        /// </summary>
        public GlobalDataItem Calc_Timer
        {
            get
            {
                return this.m_Calc_Timer;
            }
            set
            {
                this.m_Calc_Timer = value;
            }
        }

        public GlobalDataItem Calc_Display
        {
            get
            {
                return this.m_Calc_Display;
            }
            set
            {
                this.m_Calc_Display = value;
            }
        }

        /// <summary>
        /// The ...FontSize properties run from AlarmsTitleFontSize to TubLevelTitleFontSize. Each
        /// is its own GlobalDataItem, so replacing one size item has no effect on any other size
        /// item through these accessors.
        /// </summary>
        public GlobalDataItem AlarmsTitleFontSize
        {
            get
            {
                return this.m_AlarmsTitleFontSize;
            }
            set
            {
                this.m_AlarmsTitleFontSize = value;
            }
        }

        public GlobalDataItem AlarmsButtonFontSize
        {
            get
            {
                return this.m_AlarmsButtonFontSize;
            }
            set
            {
                this.m_AlarmsButtonFontSize = value;
            }
        }

        public GlobalDataItem ChemicalCalFontSize
        {
            get
            {
                return this.m_ChemicalCalFontSize;
            }
            set
            {
                this.m_ChemicalCalFontSize = value;
            }
        }

        public GlobalDataItem ChemicalManualCtrlTitleFontSize
        {
            get
            {
                return this.m_ChemicalManualCtrlTitleFontSize;
            }
            set
            {
                this.m_ChemicalManualCtrlTitleFontSize = value;
            }
        }

        public GlobalDataItem ChemicalManualControlBtnFontSize
        {
            get
            {
                return this.m_ChemicalManualControlBtnFontSize;
            }
            set
            {
                this.m_ChemicalManualControlBtnFontSize = value;
            }
        }

        public GlobalDataItem AugerPidGainFontSize
        {
            get
            {
                return this.m_AugerPidGainFontSize;
            }
            set
            {
                this.m_AugerPidGainFontSize = value;
            }
        }

        public GlobalDataItem ClassicDensityFiFontSize
        {
            get
            {
                return this.m_ClassicDensityFiFontSize;
            }
            set
            {
                this.m_ClassicDensityFiFontSize = value;
            }
        }

        public GlobalDataItem ClassicChemicalAutoAITitleFontSize
        {
            get
            {
                return this.m_ClassicChemicalAutoAITitleFontSize;
            }
            set
            {
                this.m_ClassicChemicalAutoAITitleFontSize = value;
            }
        }

        public GlobalDataItem ClassicDensityAutoAiFontSize
        {
            get
            {
                return this.m_ClassicDensityAutoAiFontSize;
            }
            set
            {
                this.m_ClassicDensityAutoAiFontSize = value;
            }
        }

        public GlobalDataItem ClassicDensityDiFontSize
        {
            get
            {
                return this.m_ClassicDensityDiFontSize;
            }
            set
            {
                this.m_ClassicDensityDiFontSize = value;
            }
        }

        public GlobalDataItem ClassicDensityIoFontSize
        {
            get
            {
                return this.m_ClassicDensityIoFontSize;
            }
            set
            {
                this.m_ClassicDensityIoFontSize = value;
            }
        }

        public GlobalDataItem ClassicDensityIoTitleFontSize
        {
            get
            {
                return this.m_ClassicDensityIoTitleFontSize;
            }
            set
            {
                this.m_ClassicDensityIoTitleFontSize = value;
            }
        }

        public GlobalDataItem ClassicDensityPidFontSize
        {
            get
            {
                return this.m_ClassicDensityPidFontSize;
            }
            set
            {
                this.m_ClassicDensityPidFontSize = value;
            }
        }

        public GlobalDataItem ClassicMenuFontSize
        {
            get
            {
                return this.m_ClassicMenuFontSize;
            }
            set
            {
                this.m_ClassicMenuFontSize = value;
            }
        }

        public GlobalDataItem JobSetupButtonFontSize
        {
            get
            {
                return this.m_JobSetupButtonFontSize;
            }
            set
            {
                this.m_JobSetupButtonFontSize = value;
            }
        }

        public GlobalDataItem LogoFontSize
        {
            get
            {
                return this.m_LogoFontSize;
            }
            set
            {
                this.m_LogoFontSize = value;
            }
        }

        public GlobalDataItem BookshelfTitleFontSize
        {
            get
            {
                return this.m_BookshelfTitleFontSize;
            }
            set
            {
                this.m_BookshelfTitleFontSize = value;
            }
        }

        public GlobalDataItem BookshelfTextFontSize
        {
            get
            {
                return this.m_BookshelfTextFontSize;
            }
            set
            {
                this.m_BookshelfTextFontSize = value;
            }
        }

        public GlobalDataItem TubLevelCalFontSize
        {
            get
            {
                return this.m_TubLevelCalFontSize;
            }
            set
            {
                this.m_TubLevelCalFontSize = value;
            }
        }

        public GlobalDataItem TubLevelTitleFontSize
        {
            get
            {
                return this.m_TubLevelTitleFontSize;
            }
            set
            {
                this.m_TubLevelTitleFontSize = value;
            }
        }

        /// <summary>
        /// STW_IP_Address_Octets3and4, IpOctet3 and IpOctet4 are three independent references.
        /// These accessors do not split the combined item into the two octet items or join them
        /// back, so code that needs them in step must update both sides itself.
        /// </summary>
        public GlobalDataItem STW_IP_Address_Octets3and4
        {
            get
            {
                return this.m_STW_IP_Address_Octets3and4;
            }
            set
            {
                this.m_STW_IP_Address_Octets3and4 = value;
            }
        }

        public GlobalDataItem IpOctet3
        {
            get
            {
                return this.m_IpOctet3;
            }
            set
            {
                this.m_IpOctet3 = value;
            }
        }

        public GlobalDataItem IpOctet4
        {
            get
            {
                return this.m_IpOctet4;
            }
            set
            {
                this.m_IpOctet4 = value;
            }
        }

        /// <summary>
        /// Another plain holder: the getter returns exactly the reference last set, with no unit
        /// conversion or lookup in the accessor.
        /// </summary>
        public GlobalDataItem Units_MicroDisplays
        {
            get
            {
                return this.m_Units_MicroDisplays;
            }
            set
            {
                this.m_Units_MicroDisplays = value;
            }
        }

        /// <summary>
        /// PollGroup1 through PollGroup5 expose PollGroup objects rather than data items. As with
        /// the data items, the setter only replaces the stored reference and does nothing with the
        /// previous one.
        /// </summary>
        public PollGroup PollGroup1
        {
            get
            {
                return this.m_PollGroup1;
            }
            set
            {
                this.m_PollGroup1 = value;
            }
        }

        public PollGroup PollGroup2
        {
            get
            {
                return this.m_PollGroup2;
            }
            set
            {
                this.m_PollGroup2 = value;
            }
        }

        public PollGroup PollGroup3
        {
            get
            {
                return this.m_PollGroup3;
            }
            set
            {
                this.m_PollGroup3 = value;
            }
        }

        public PollGroup PollGroup4
        {
            get
            {
                return this.m_PollGroup4;
            }
            set
            {
                this.m_PollGroup4 = value;
            }
        }

        public PollGroup PollGroup5
        {
            get
            {
                return this.m_PollGroup5;
            }
            set
            {
                this.m_PollGroup5 = value;
            }
        }

        /// <summary>
        /// The only DataTrigger exposed here, stored and returned with the same plain get/set as
        /// the other properties.
        /// </summary>
        public DataTrigger DataTrigger1
        {
            get
            {
                return this.m_DataTrigger1;
            }
            set
            {
                this.m_DataTrigger1 = value;
            }
        }

        /// <summary>
        /// Order matters here. InitializeObjectCreations runs first, then BeginInit on both new
        /// IndexRegister objects, InitializeBeginInits and InitializeObjects, then the register
        /// properties are set. Each register pairs an IndexNumber with a DataConnection on
        /// Controller1; for example, indexRegister2 gets IndexNumber 2 and Tags.Trend_Index2. Both
        /// registers are added to IndexRegisters before EndInit, so they already belong to this
        /// controller when initialization completes. InitializeEndInits and ConnectDataBindings
        /// come last, so bindings are connected only after every EndInit call.
        /// </summary>
        private void InitializeComponent()
        {
            InitializeObjectCreations();
            Peldevio.ApplicationFramework.Tools.OpcClient.IndexRegister indexRegister1 = new Peldevio.ApplicationFramework.Tools.OpcClient.IndexRegister();
            Peldevio.ApplicationFramework.Tools.OpcClient.IndexRegister indexRegister2 = new Peldevio.ApplicationFramework.Tools.OpcClient.IndexRegister();
            ((System.ComponentModel.ISupportInitialize)(indexRegister1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(indexRegister2)).BeginInit();
            InitializeBeginInits();
            InitializeObjects();
            // 
            // indexRegister1
            // 
            indexRegister1.ControllerName = "Controller1";
            indexRegister1.DataConnection = "Tags.Trend_Index1";
            indexRegister1.IndexNumber = 1;
            indexRegister1.Name = "IndexRegister1";
            // 
            // indexRegister2
            // 
            indexRegister2.ControllerName = "Controller1";
            indexRegister2.DataConnection = "Tags.Trend_Index2";
            indexRegister2.IndexNumber = 2;
            indexRegister2.Name = "IndexRegister2";
            // 
            // Controller
            // 
            this.IndexRegisters.Add(indexRegister1);
            this.IndexRegisters.Add(indexRegister2);
            ((System.ComponentModel.ISupportInitialize)(indexRegister1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(indexRegister2)).EndInit();
            InitializeEndInits();
            ConnectDataBindings();
        }

        /// <summary>
        /// Passes the disposing flag straight to GlobalController.Dispose and releases nothing
        /// itself. Anything this partial class allocates on its own would need releasing before the
        /// base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// EditorBrowsable(Never) hides this override from IntelliSense member lists while keeping
        /// it public and callable. The body only forwards to GlobalController.ConnectDataBindings,
        /// which InitializeComponent invokes as its final step.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ConnectDataBindings()
        {
            base.ConnectDataBindings();
        }
    }
}
