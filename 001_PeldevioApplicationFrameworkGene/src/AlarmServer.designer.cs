namespace Peldevio.ApplicationFramework.Generated
{
    public partial class AlarmServer : Peldevio.ApplicationFramework.Tools.Alarm.AlarmServer
    {
        public static Peldevio.ApplicationFramework.Generated.AlarmIndicator alarmInd;

        static AlarmServer()
        {
            alarmInd = new Peldevio.ApplicationFramework.Generated.AlarmIndicator();
        }

        public AlarmServer()
        {
            this.InitializeComponent();
            this.ApplyLanguageInternal();
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmGroup m_Default;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmGroup Default
        {
            get
            {
                return this.m_Default;
            }
            set
            {
                this.m_Default = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmIOX1;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmIOX1
        {
            get
            {
                return this.m_Default_AlarmIOX1;
            }
            set
            {
                this.m_Default_AlarmIOX1 = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmIOX2;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmIOX2
        {
            get
            {
                return this.m_Default_AlarmIOX2;
            }
            set
            {
                this.m_Default_AlarmIOX2 = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmAxiomatic;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmAxiomatic
        {
            get
            {
                return this.m_Default_AlarmAxiomatic;
            }
            set
            {
                this.m_Default_AlarmAxiomatic = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmPlus1PVG;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmPlus1PVG
        {
            get
            {
                return this.m_Default_AlarmPlus1PVG;
            }
            set
            {
                this.m_Default_AlarmPlus1PVG = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmPlus1S90;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmPlus1S90
        {
            get
            {
                return this.m_Default_AlarmPlus1S90;
            }
            set
            {
                this.m_Default_AlarmPlus1S90 = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmESX3XL;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmESX3XL
        {
            get
            {
                return this.m_Default_AlarmESX3XL;
            }
            set
            {
                this.m_Default_AlarmESX3XL = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmGHChem1;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmGHChem1
        {
            get
            {
                return this.m_Default_AlarmGHChem1;
            }
            set
            {
                this.m_Default_AlarmGHChem1 = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmGHChem2;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmGHChem2
        {
            get
            {
                return this.m_Default_AlarmGHChem2;
            }
            set
            {
                this.m_Default_AlarmGHChem2 = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmGHChem3;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmGHChem3
        {
            get
            {
                return this.m_Default_AlarmGHChem3;
            }
            set
            {
                this.m_Default_AlarmGHChem3 = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmGHChem4;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmGHChem4
        {
            get
            {
                return this.m_Default_AlarmGHChem4;
            }
            set
            {
                this.m_Default_AlarmGHChem4 = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmGHChem5;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmGHChem5
        {
            get
            {
                return this.m_Default_AlarmGHChem5;
            }
            set
            {
                this.m_Default_AlarmGHChem5 = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmGHChem6;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmGHChem6
        {
            get
            {
                return this.m_Default_AlarmGHChem6;
            }
            set
            {
                this.m_Default_AlarmGHChem6 = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmGHChem7;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmGHChem7
        {
            get
            {
                return this.m_Default_AlarmGHChem7;
            }
            set
            {
                this.m_Default_AlarmGHChem7 = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmGHChem8;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmGHChem8
        {
            get
            {
                return this.m_Default_AlarmGHChem8;
            }
            set
            {
                this.m_Default_AlarmGHChem8 = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmGHSystem;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmGHSystem
        {
            get
            {
                return this.m_Default_AlarmGHSystem;
            }
            set
            {
                this.m_Default_AlarmGHSystem = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmGHTankPaddle;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmGHTankPaddle
        {
            get
            {
                return this.m_Default_AlarmGHTankPaddle;
            }
            set
            {
                this.m_Default_AlarmGHTankPaddle = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmGHSuction;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmGHSuction
        {
            get
            {
                return this.m_Default_AlarmGHSuction;
            }
            set
            {
                this.m_Default_AlarmGHSuction = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmGHDischarge;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmGHDischarge
        {
            get
            {
                return this.m_Default_AlarmGHDischarge;
            }
            set
            {
                this.m_Default_AlarmGHDischarge = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmGHChem9;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmGHChem9
        {
            get
            {
                return this.m_Default_AlarmGHChem9;
            }
            set
            {
                this.m_Default_AlarmGHChem9 = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmGHChem10;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmGHChem10
        {
            get
            {
                return this.m_Default_AlarmGHChem10;
            }
            set
            {
                this.m_Default_AlarmGHChem10 = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmGHChem11;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmGHChem11
        {
            get
            {
                return this.m_Default_AlarmGHChem11;
            }
            set
            {
                this.m_Default_AlarmGHChem11 = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmGHChem12;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmGHChem12
        {
            get
            {
                return this.m_Default_AlarmGHChem12;
            }
            set
            {
                this.m_Default_AlarmGHChem12 = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmPlus1PVG2;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmPlus1PVG2
        {
            get
            {
                return this.m_Default_AlarmPlus1PVG2;
            }
            set
            {
                this.m_Default_AlarmPlus1PVG2 = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmGHBlenderRate;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmGHBlenderRate
        {
            get
            {
                return this.m_Default_AlarmGHBlenderRate;
            }
            set
            {
                this.m_Default_AlarmGHBlenderRate = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmGHHydrPressure;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmGHHydrPressure
        {
            get
            {
                return this.m_Default_AlarmGHHydrPressure;
            }
            set
            {
                this.m_Default_AlarmGHHydrPressure = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmPlus1PVGError;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmPlus1PVGError
        {
            get
            {
                return this.m_Default_AlarmPlus1PVGError;
            }
            set
            {
                this.m_Default_AlarmPlus1PVGError = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmPlus1S90Error;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmPlus1S90Error
        {
            get
            {
                return this.m_Default_AlarmPlus1S90Error;
            }
            set
            {
                this.m_Default_AlarmPlus1S90Error = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmPlus1PVG2Error;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmPlus1PVG2Error
        {
            get
            {
                return this.m_Default_AlarmPlus1PVG2Error;
            }
            set
            {
                this.m_Default_AlarmPlus1PVG2Error = value;
            }
        }

        private Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem m_Default_AlarmGHHydration;

        public Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem Default_AlarmGHHydration
        {
            get
            {
                return this.m_Default_AlarmGHHydration;
            }
            set
            {
                this.m_Default_AlarmGHHydration = value;
            }
        }

        private void InitializeComponent()
        {
            this.InitializeObjectCreations();
            this.InitializeBeginInits();
            this.InitializeObjects();
            this.InitializeEndInits();
            this.ConnectDataBindings();
        }

        protected override void Dispose(bool disposing)
        {
            // Always call dispose on the base class.
            base.Dispose(disposing);
        }

        private void InitializeObjectCreations()
        {
            this.Default = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmGroup();
            this.Default_AlarmIOX1 = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmIOX2 = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmAxiomatic = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmPlus1PVG = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmPlus1S90 = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmESX3XL = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmGHChem1 = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmGHChem2 = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmGHChem3 = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmGHChem4 = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmGHChem5 = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmGHChem6 = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmGHChem7 = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmGHChem8 = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmGHSystem = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmGHTankPaddle = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmGHSuction = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmGHDischarge = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmGHChem9 = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmGHChem10 = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmGHChem11 = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmGHChem12 = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmPlus1PVG2 = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmGHBlenderRate = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmGHHydrPressure = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmPlus1PVGError = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmPlus1S90Error = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmPlus1PVG2Error = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
            this.Default_AlarmGHHydration = new Peldevio.ApplicationFramework.Tools.Alarm.AlarmItem();
        }

        private void InitializeBeginInits()
        {
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmIOX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmIOX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmAxiomatic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmPlus1PVG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmPlus1S90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmESX3XL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHTankPaddle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHSuction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHDischarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmPlus1PVG2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHBlenderRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHHydrPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmPlus1PVGError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmPlus1S90Error)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmPlus1PVG2Error)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHHydration)).BeginInit();
        }

        private void InitializeEndInits()
        {
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmIOX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmIOX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmAxiomatic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmPlus1PVG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmPlus1S90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmESX3XL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHTankPaddle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHSuction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHDischarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHChem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmPlus1PVG2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHBlenderRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHHydrPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmPlus1PVGError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmPlus1S90Error)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmPlus1PVG2Error)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Default_AlarmGHHydration)).EndInit();
        }

        private void InitializeObjects()
        {
            this.ActionName = "";
            // 
            // Default
            // 
            this.Default.AcknowledgeBackColor = System.Drawing.Color.FromArgb(67, 127, 70);
            this.Default.AcknowledgeForeColor = System.Drawing.Color.White;
            this.Default.ActiveBackColor = System.Drawing.Color.FromArgb(191, 19, 41);
            this.Default.ActiveForeColor = System.Drawing.Color.White;
            // 
            // Default_AlarmIOX1
            // 
            this.Default_AlarmIOX1.AcknowledgeRequired = true;
            this.Default_AlarmIOX1.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmIOX1.Contacts = null;
            this.Default_AlarmIOX1.DefaultText = "IOX Module #1 Error";
            this.Default_AlarmIOX1.DisplayName = "AlarmIOX1";
            this.Default_AlarmIOX1.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "IOX Module #1 Error"};
            this.Default_AlarmIOX1.EnableDistribution = false;
            this.Default_AlarmIOX1.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmIOX1.GroupName = "Default";
            this.Default_AlarmIOX1.History = false;
            this.Default_AlarmIOX1.IsDigitalValue = false;
            this.Default_AlarmIOX1.Name = "Default_AlarmIOX1";
            this.Default_AlarmIOX1.OutputDevices = null;
            this.Default_AlarmIOX1.RepeatCount = true;
            this.Default_AlarmIOX1.TriggerValue = 0;
            // 
            // Default_AlarmIOX2
            // 
            this.Default_AlarmIOX2.AcknowledgeRequired = true;
            this.Default_AlarmIOX2.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmIOX2.Contacts = null;
            this.Default_AlarmIOX2.DefaultText = "IOX Module #2 Error";
            this.Default_AlarmIOX2.DisplayName = "AlarmIOX2";
            this.Default_AlarmIOX2.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "IOX Module #2 Error"};
            this.Default_AlarmIOX2.EnableDistribution = false;
            this.Default_AlarmIOX2.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmIOX2.GroupName = "Default";
            this.Default_AlarmIOX2.History = false;
            this.Default_AlarmIOX2.IsDigitalValue = false;
            this.Default_AlarmIOX2.Name = "Default_AlarmIOX2";
            this.Default_AlarmIOX2.OutputDevices = null;
            this.Default_AlarmIOX2.RepeatCount = true;
            this.Default_AlarmIOX2.TriggerValue = 0;
            // 
            // Default_AlarmAxiomatic
            // 
            this.Default_AlarmAxiomatic.AcknowledgeRequired = true;
            this.Default_AlarmAxiomatic.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmAxiomatic.Contacts = null;
            this.Default_AlarmAxiomatic.DefaultText = "Axiomatic Module Error";
            this.Default_AlarmAxiomatic.DisplayName = "AlarmAxiomatic";
            this.Default_AlarmAxiomatic.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Axiomatic Module Error"};
            this.Default_AlarmAxiomatic.EnableDistribution = false;
            this.Default_AlarmAxiomatic.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmAxiomatic.GroupName = "Default";
            this.Default_AlarmAxiomatic.History = false;
            this.Default_AlarmAxiomatic.IsDigitalValue = false;
            this.Default_AlarmAxiomatic.Name = "Default_AlarmAxiomatic";
            this.Default_AlarmAxiomatic.OutputDevices = null;
            this.Default_AlarmAxiomatic.RepeatCount = true;
            this.Default_AlarmAxiomatic.TriggerValue = 0;
            // 
            // Default_AlarmPlus1PVG
            // 
            this.Default_AlarmPlus1PVG.AcknowledgeRequired = true;
            this.Default_AlarmPlus1PVG.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.Equals;
            this.Default_AlarmPlus1PVG.Contacts = null;
            this.Default_AlarmPlus1PVG.DefaultText = "Plus1 PVG Module #1 Com Error";
            this.Default_AlarmPlus1PVG.DisplayName = "AlarmPlus1PVG";
            this.Default_AlarmPlus1PVG.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Plus1 PVG Module #1 Com Error"};
            this.Default_AlarmPlus1PVG.EnableDistribution = false;
            this.Default_AlarmPlus1PVG.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmPlus1PVG.GroupName = "Default";
            this.Default_AlarmPlus1PVG.History = false;
            this.Default_AlarmPlus1PVG.IsDigitalValue = false;
            this.Default_AlarmPlus1PVG.Name = "Default_AlarmPlus1PVG";
            this.Default_AlarmPlus1PVG.OutputDevices = null;
            this.Default_AlarmPlus1PVG.RepeatCount = true;
            this.Default_AlarmPlus1PVG.TriggerValue = 1234;
            // 
            // Default_AlarmPlus1S90
            // 
            this.Default_AlarmPlus1S90.AcknowledgeRequired = true;
            this.Default_AlarmPlus1S90.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.Equals;
            this.Default_AlarmPlus1S90.Contacts = null;
            this.Default_AlarmPlus1S90.DefaultText = "Plus1 S90 Module Com Error";
            this.Default_AlarmPlus1S90.DisplayName = "AlarmPlus1S90";
            this.Default_AlarmPlus1S90.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Plus1 S90 Module Com Error"};
            this.Default_AlarmPlus1S90.EnableDistribution = false;
            this.Default_AlarmPlus1S90.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmPlus1S90.GroupName = "Default";
            this.Default_AlarmPlus1S90.History = false;
            this.Default_AlarmPlus1S90.IsDigitalValue = false;
            this.Default_AlarmPlus1S90.Name = "Default_AlarmPlus1S90";
            this.Default_AlarmPlus1S90.OutputDevices = null;
            this.Default_AlarmPlus1S90.RepeatCount = true;
            this.Default_AlarmPlus1S90.TriggerValue = 1234;
            // 
            // Default_AlarmESX3XL
            // 
            this.Default_AlarmESX3XL.AcknowledgeRequired = true;
            this.Default_AlarmESX3XL.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmESX3XL.Contacts = null;
            this.Default_AlarmESX3XL.DefaultText = "ESX-3XL Communication Error";
            this.Default_AlarmESX3XL.DisplayName = "AlarmESX3XL";
            this.Default_AlarmESX3XL.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "ESX-3XL Communication Error"};
            this.Default_AlarmESX3XL.EnableDistribution = false;
            this.Default_AlarmESX3XL.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmESX3XL.GroupName = "Default";
            this.Default_AlarmESX3XL.History = false;
            this.Default_AlarmESX3XL.IsDigitalValue = false;
            this.Default_AlarmESX3XL.Name = "Default_AlarmESX3XL";
            this.Default_AlarmESX3XL.OutputDevices = null;
            this.Default_AlarmESX3XL.RepeatCount = true;
            this.Default_AlarmESX3XL.TriggerValue = 0;
            // 
            // Default_AlarmGHChem1
            // 
            this.Default_AlarmGHChem1.AcknowledgeRequired = true;
            this.Default_AlarmGHChem1.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmGHChem1.Contacts = null;
            this.Default_AlarmGHChem1.DefaultText = "Chemical 1 MicroDisplay Communication Error";
            this.Default_AlarmGHChem1.DisplayName = "AlarmGHChem1";
            this.Default_AlarmGHChem1.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Chemical 1 MicroDisplay Communication Error"};
            this.Default_AlarmGHChem1.EnableDistribution = false;
            this.Default_AlarmGHChem1.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmGHChem1.GroupName = "Default";
            this.Default_AlarmGHChem1.History = false;
            this.Default_AlarmGHChem1.IsDigitalValue = false;
            this.Default_AlarmGHChem1.Name = "Default_AlarmGHChem1";
            this.Default_AlarmGHChem1.OutputDevices = null;
            this.Default_AlarmGHChem1.RepeatCount = true;
            this.Default_AlarmGHChem1.TriggerValue = 0;
            // 
            // Default_AlarmGHChem2
            // 
            this.Default_AlarmGHChem2.AcknowledgeRequired = true;
            this.Default_AlarmGHChem2.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmGHChem2.Contacts = null;
            this.Default_AlarmGHChem2.DefaultText = "Chemical 2 MicroDisplay Communication Error";
            this.Default_AlarmGHChem2.DisplayName = "AlarmGHChem2";
            this.Default_AlarmGHChem2.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Chemical 2 MicroDisplay Communication Error"};
            this.Default_AlarmGHChem2.EnableDistribution = false;
            this.Default_AlarmGHChem2.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmGHChem2.GroupName = "Default";
            this.Default_AlarmGHChem2.History = false;
            this.Default_AlarmGHChem2.IsDigitalValue = false;
            this.Default_AlarmGHChem2.Name = "Default_AlarmGHChem2";
            this.Default_AlarmGHChem2.OutputDevices = null;
            this.Default_AlarmGHChem2.RepeatCount = true;
            this.Default_AlarmGHChem2.TriggerValue = 0;
            // 
            // Default_AlarmGHChem3
            // 
            this.Default_AlarmGHChem3.AcknowledgeRequired = true;
            this.Default_AlarmGHChem3.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmGHChem3.Contacts = null;
            this.Default_AlarmGHChem3.DefaultText = "Chemical 3 MicroDisplay Communication Error";
            this.Default_AlarmGHChem3.DisplayName = "AlarmGHChem3";
            this.Default_AlarmGHChem3.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Chemical 3 MicroDisplay Communication Error"};
            this.Default_AlarmGHChem3.EnableDistribution = false;
            this.Default_AlarmGHChem3.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmGHChem3.GroupName = "Default";
            this.Default_AlarmGHChem3.History = false;
            this.Default_AlarmGHChem3.IsDigitalValue = false;
            this.Default_AlarmGHChem3.Name = "Default_AlarmGHChem3";
            this.Default_AlarmGHChem3.OutputDevices = null;
            this.Default_AlarmGHChem3.RepeatCount = true;
            this.Default_AlarmGHChem3.TriggerValue = 0;
            // 
            // Default_AlarmGHChem4
            // 
            this.Default_AlarmGHChem4.AcknowledgeRequired = true;
            this.Default_AlarmGHChem4.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmGHChem4.Contacts = null;
            this.Default_AlarmGHChem4.DefaultText = "Chemical 4 MicroDisplay Communication Error";
            this.Default_AlarmGHChem4.DisplayName = "AlarmGHChem4";
            this.Default_AlarmGHChem4.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Chemical 4 MicroDisplay Communication Error"};
            this.Default_AlarmGHChem4.EnableDistribution = false;
            this.Default_AlarmGHChem4.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmGHChem4.GroupName = "Default";
            this.Default_AlarmGHChem4.History = false;
            this.Default_AlarmGHChem4.IsDigitalValue = false;
            this.Default_AlarmGHChem4.Name = "Default_AlarmGHChem4";
            this.Default_AlarmGHChem4.OutputDevices = null;
            this.Default_AlarmGHChem4.RepeatCount = true;
            this.Default_AlarmGHChem4.TriggerValue = 0;
            // 
            // Default_AlarmGHChem5
            // 
            this.Default_AlarmGHChem5.AcknowledgeRequired = true;
            this.Default_AlarmGHChem5.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmGHChem5.Contacts = null;
            this.Default_AlarmGHChem5.DefaultText = "Chemical 5 MicroDisplay Communication Error";
            this.Default_AlarmGHChem5.DisplayName = "AlarmGHChem5";
            this.Default_AlarmGHChem5.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Chemical 5 MicroDisplay Communication Error"};
            this.Default_AlarmGHChem5.EnableDistribution = false;
            this.Default_AlarmGHChem5.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmGHChem5.GroupName = "Default";
            this.Default_AlarmGHChem5.History = false;
            this.Default_AlarmGHChem5.IsDigitalValue = false;
            this.Default_AlarmGHChem5.Name = "Default_AlarmGHChem5";
            this.Default_AlarmGHChem5.OutputDevices = null;
            this.Default_AlarmGHChem5.RepeatCount = true;
            this.Default_AlarmGHChem5.TriggerValue = 0;
            // 
            // Default_AlarmGHChem6
            // 
            this.Default_AlarmGHChem6.AcknowledgeRequired = true;
            this.Default_AlarmGHChem6.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmGHChem6.Contacts = null;
            this.Default_AlarmGHChem6.DefaultText = "Chemical 6 MicroDisplay Communication Error";
            this.Default_AlarmGHChem6.DisplayName = "AlarmGHChem6";
            this.Default_AlarmGHChem6.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Chemical 6 MicroDisplay Communication Error"};
            this.Default_AlarmGHChem6.EnableDistribution = false;
            this.Default_AlarmGHChem6.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmGHChem6.GroupName = "Default";
            this.Default_AlarmGHChem6.History = false;
            this.Default_AlarmGHChem6.IsDigitalValue = false;
            this.Default_AlarmGHChem6.Name = "Default_AlarmGHChem6";
            this.Default_AlarmGHChem6.OutputDevices = null;
            this.Default_AlarmGHChem6.RepeatCount = true;
            this.Default_AlarmGHChem6.TriggerValue = 0;
            // 
            // Default_AlarmGHChem7
            // 
            this.Default_AlarmGHChem7.AcknowledgeRequired = true;
            this.Default_AlarmGHChem7.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmGHChem7.Contacts = null;
            this.Default_AlarmGHChem7.DefaultText = "Chemical 7 MicroDisplay Communication Error";
            this.Default_AlarmGHChem7.DisplayName = "AlarmGHChem7";
            this.Default_AlarmGHChem7.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Chemical 7 MicroDisplay Communication Error"};
            this.Default_AlarmGHChem7.EnableDistribution = false;
            this.Default_AlarmGHChem7.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmGHChem7.GroupName = "Default";
            this.Default_AlarmGHChem7.History = false;
            this.Default_AlarmGHChem7.IsDigitalValue = false;
            this.Default_AlarmGHChem7.Name = "Default_AlarmGHChem7";
            this.Default_AlarmGHChem7.OutputDevices = null;
            this.Default_AlarmGHChem7.RepeatCount = true;
            this.Default_AlarmGHChem7.TriggerValue = 0;
            // 
            // Default_AlarmGHChem8
            // 
            this.Default_AlarmGHChem8.AcknowledgeRequired = true;
            this.Default_AlarmGHChem8.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmGHChem8.Contacts = null;
            this.Default_AlarmGHChem8.DefaultText = "Chemical 8 MicroDisplay Communication Error";
            this.Default_AlarmGHChem8.DisplayName = "AlarmGHChem8";
            this.Default_AlarmGHChem8.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Chemical 8 MicroDisplay Communication Error"};
            this.Default_AlarmGHChem8.EnableDistribution = false;
            this.Default_AlarmGHChem8.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmGHChem8.GroupName = "Default";
            this.Default_AlarmGHChem8.History = false;
            this.Default_AlarmGHChem8.IsDigitalValue = false;
            this.Default_AlarmGHChem8.Name = "Default_AlarmGHChem8";
            this.Default_AlarmGHChem8.OutputDevices = null;
            this.Default_AlarmGHChem8.RepeatCount = true;
            this.Default_AlarmGHChem8.TriggerValue = 0;
            // 
            // Default_AlarmGHSystem
            // 
            this.Default_AlarmGHSystem.AcknowledgeRequired = true;
            this.Default_AlarmGHSystem.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmGHSystem.Contacts = null;
            this.Default_AlarmGHSystem.DefaultText = "System MicroDisplay Communication Error";
            this.Default_AlarmGHSystem.DisplayName = "AlarmGHSystem";
            this.Default_AlarmGHSystem.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "System MicroDisplay Communication Error"};
            this.Default_AlarmGHSystem.EnableDistribution = false;
            this.Default_AlarmGHSystem.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmGHSystem.GroupName = "Default";
            this.Default_AlarmGHSystem.History = false;
            this.Default_AlarmGHSystem.IsDigitalValue = false;
            this.Default_AlarmGHSystem.Name = "Default_AlarmGHSystem";
            this.Default_AlarmGHSystem.OutputDevices = null;
            this.Default_AlarmGHSystem.RepeatCount = true;
            this.Default_AlarmGHSystem.TriggerValue = 0;
            // 
            // Default_AlarmGHTankPaddle
            // 
            this.Default_AlarmGHTankPaddle.AcknowledgeRequired = true;
            this.Default_AlarmGHTankPaddle.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmGHTankPaddle.Contacts = null;
            this.Default_AlarmGHTankPaddle.DefaultText = "Tank Paddle MicroDisplay Communication Error";
            this.Default_AlarmGHTankPaddle.DisplayName = "AlarmGHTankPaddle";
            this.Default_AlarmGHTankPaddle.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Tank Paddle MicroDisplay Communication Error"};
            this.Default_AlarmGHTankPaddle.EnableDistribution = false;
            this.Default_AlarmGHTankPaddle.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmGHTankPaddle.GroupName = "Default";
            this.Default_AlarmGHTankPaddle.History = false;
            this.Default_AlarmGHTankPaddle.IsDigitalValue = false;
            this.Default_AlarmGHTankPaddle.Name = "Default_AlarmGHTankPaddle";
            this.Default_AlarmGHTankPaddle.OutputDevices = null;
            this.Default_AlarmGHTankPaddle.RepeatCount = true;
            this.Default_AlarmGHTankPaddle.TriggerValue = 0;
            // 
            // Default_AlarmGHSuction
            // 
            this.Default_AlarmGHSuction.AcknowledgeRequired = true;
            this.Default_AlarmGHSuction.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmGHSuction.Contacts = null;
            this.Default_AlarmGHSuction.DefaultText = "Suction MicroDisplay Communication Error";
            this.Default_AlarmGHSuction.DisplayName = "AlarmGHSuction";
            this.Default_AlarmGHSuction.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Suction MicroDisplay Communication Error"};
            this.Default_AlarmGHSuction.EnableDistribution = false;
            this.Default_AlarmGHSuction.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmGHSuction.GroupName = "Default";
            this.Default_AlarmGHSuction.History = false;
            this.Default_AlarmGHSuction.IsDigitalValue = false;
            this.Default_AlarmGHSuction.Name = "Default_AlarmGHSuction";
            this.Default_AlarmGHSuction.OutputDevices = null;
            this.Default_AlarmGHSuction.RepeatCount = true;
            this.Default_AlarmGHSuction.TriggerValue = 0;
            // 
            // Default_AlarmGHDischarge
            // 
            this.Default_AlarmGHDischarge.AcknowledgeRequired = true;
            this.Default_AlarmGHDischarge.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmGHDischarge.Contacts = null;
            this.Default_AlarmGHDischarge.DefaultText = "Discharge MicroDisplay Communication Error";
            this.Default_AlarmGHDischarge.DisplayName = "AlarmGHDischarge";
            this.Default_AlarmGHDischarge.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Discharge MicroDisplay Communication Error"};
            this.Default_AlarmGHDischarge.EnableDistribution = false;
            this.Default_AlarmGHDischarge.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmGHDischarge.GroupName = "Default";
            this.Default_AlarmGHDischarge.History = false;
            this.Default_AlarmGHDischarge.IsDigitalValue = false;
            this.Default_AlarmGHDischarge.Name = "Default_AlarmGHDischarge";
            this.Default_AlarmGHDischarge.OutputDevices = null;
            this.Default_AlarmGHDischarge.RepeatCount = true;
            this.Default_AlarmGHDischarge.TriggerValue = 0;
            // 
            // Default_AlarmGHChem9
            // 
            this.Default_AlarmGHChem9.AcknowledgeRequired = true;
            this.Default_AlarmGHChem9.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmGHChem9.Contacts = null;
            this.Default_AlarmGHChem9.DefaultText = "Chemical 9 MicroDisplay Communication Error";
            this.Default_AlarmGHChem9.DisplayName = "AlarmGHChem9";
            this.Default_AlarmGHChem9.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Chemical 9 MicroDisplay Communication Error"};
            this.Default_AlarmGHChem9.EnableDistribution = false;
            this.Default_AlarmGHChem9.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmGHChem9.GroupName = "Default";
            this.Default_AlarmGHChem9.History = false;
            this.Default_AlarmGHChem9.IsDigitalValue = false;
            this.Default_AlarmGHChem9.Name = "Default_AlarmGHChem9";
            this.Default_AlarmGHChem9.OutputDevices = null;
            this.Default_AlarmGHChem9.RepeatCount = true;
            this.Default_AlarmGHChem9.TriggerValue = 0;
            // 
            // Default_AlarmGHChem10
            // 
            this.Default_AlarmGHChem10.AcknowledgeRequired = true;
            this.Default_AlarmGHChem10.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmGHChem10.Contacts = null;
            this.Default_AlarmGHChem10.DefaultText = "Chemical 10 MicroDisplay Communication Error";
            this.Default_AlarmGHChem10.DisplayName = "AlarmGHChem10";
            this.Default_AlarmGHChem10.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Chemical 10 MicroDisplay Communication Error"};
            this.Default_AlarmGHChem10.EnableDistribution = false;
            this.Default_AlarmGHChem10.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmGHChem10.GroupName = "Default";
            this.Default_AlarmGHChem10.History = false;
            this.Default_AlarmGHChem10.IsDigitalValue = false;
            this.Default_AlarmGHChem10.Name = "Default_AlarmGHChem10";
            this.Default_AlarmGHChem10.OutputDevices = null;
            this.Default_AlarmGHChem10.RepeatCount = true;
            this.Default_AlarmGHChem10.TriggerValue = 0;
            // 
            // Default_AlarmGHChem11
            // 
            this.Default_AlarmGHChem11.AcknowledgeRequired = true;
            this.Default_AlarmGHChem11.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmGHChem11.Contacts = null;
            this.Default_AlarmGHChem11.DefaultText = "Chemical 11 MicroDisplay Communication Error";
            this.Default_AlarmGHChem11.DisplayName = "AlarmGHChem11";
            this.Default_AlarmGHChem11.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Chemical 11 MicroDisplay Communication Error"};
            this.Default_AlarmGHChem11.EnableDistribution = false;
            this.Default_AlarmGHChem11.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmGHChem11.GroupName = "Default";
            this.Default_AlarmGHChem11.History = false;
            this.Default_AlarmGHChem11.IsDigitalValue = false;
            this.Default_AlarmGHChem11.Name = "Default_AlarmGHChem11";
            this.Default_AlarmGHChem11.OutputDevices = null;
            this.Default_AlarmGHChem11.RepeatCount = true;
            this.Default_AlarmGHChem11.TriggerValue = 0;
            // 
            // Default_AlarmGHChem12
            // 
            this.Default_AlarmGHChem12.AcknowledgeRequired = true;
            this.Default_AlarmGHChem12.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmGHChem12.Contacts = null;
            this.Default_AlarmGHChem12.DefaultText = "Chemical 12 MicroDisplay Communication Error";
            this.Default_AlarmGHChem12.DisplayName = "AlarmGHChem12";
            this.Default_AlarmGHChem12.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Chemical 12 MicroDisplay Communication Error"};
            this.Default_AlarmGHChem12.EnableDistribution = false;
            this.Default_AlarmGHChem12.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmGHChem12.GroupName = "Default";
            this.Default_AlarmGHChem12.History = false;
            this.Default_AlarmGHChem12.IsDigitalValue = false;
            this.Default_AlarmGHChem12.Name = "Default_AlarmGHChem12";
            this.Default_AlarmGHChem12.OutputDevices = null;
            this.Default_AlarmGHChem12.RepeatCount = true;
            this.Default_AlarmGHChem12.TriggerValue = 0;
            // 
            // Default_AlarmPlus1PVG2
            // 
            this.Default_AlarmPlus1PVG2.AcknowledgeRequired = true;
            this.Default_AlarmPlus1PVG2.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.Equals;
            this.Default_AlarmPlus1PVG2.Contacts = null;
            this.Default_AlarmPlus1PVG2.DefaultText = "Plus1 PVG Module #2 Com Error";
            this.Default_AlarmPlus1PVG2.DisplayName = "AlarmPlus1PVG2";
            this.Default_AlarmPlus1PVG2.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Plus1 PVG Module #2 Com Error"};
            this.Default_AlarmPlus1PVG2.EnableDistribution = false;
            this.Default_AlarmPlus1PVG2.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmPlus1PVG2.GroupName = "Default";
            this.Default_AlarmPlus1PVG2.History = false;
            this.Default_AlarmPlus1PVG2.IsDigitalValue = false;
            this.Default_AlarmPlus1PVG2.Name = "Default_AlarmPlus1PVG2";
            this.Default_AlarmPlus1PVG2.OutputDevices = null;
            this.Default_AlarmPlus1PVG2.RepeatCount = true;
            this.Default_AlarmPlus1PVG2.TriggerValue = 1234;
            // 
            // Default_AlarmGHBlenderRate
            // 
            this.Default_AlarmGHBlenderRate.AcknowledgeRequired = true;
            this.Default_AlarmGHBlenderRate.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmGHBlenderRate.Contacts = null;
            this.Default_AlarmGHBlenderRate.DefaultText = "Blender Rate MicroDisplay Communication Error";
            this.Default_AlarmGHBlenderRate.DisplayName = "AlarmGHBlenderRate";
            this.Default_AlarmGHBlenderRate.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Blender Rate MicroDisplay Communication Error"};
            this.Default_AlarmGHBlenderRate.EnableDistribution = false;
            this.Default_AlarmGHBlenderRate.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmGHBlenderRate.GroupName = "Default";
            this.Default_AlarmGHBlenderRate.History = false;
            this.Default_AlarmGHBlenderRate.IsDigitalValue = false;
            this.Default_AlarmGHBlenderRate.Name = "Default_AlarmGHBlenderRate";
            this.Default_AlarmGHBlenderRate.OutputDevices = null;
            this.Default_AlarmGHBlenderRate.RepeatCount = true;
            this.Default_AlarmGHBlenderRate.TriggerValue = 0;
            // 
            // Default_AlarmGHHydrPressure
            // 
            this.Default_AlarmGHHydrPressure.AcknowledgeRequired = true;
            this.Default_AlarmGHHydrPressure.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmGHHydrPressure.Contacts = null;
            this.Default_AlarmGHHydrPressure.DefaultText = "Hydraulic Pressure MicroDisplay Communication Error";
            this.Default_AlarmGHHydrPressure.DisplayName = "AlarmGHHydrPressure";
            this.Default_AlarmGHHydrPressure.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Hydraulic Pressure MicroDisplay Communication Error"};
            this.Default_AlarmGHHydrPressure.EnableDistribution = false;
            this.Default_AlarmGHHydrPressure.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmGHHydrPressure.GroupName = "Default";
            this.Default_AlarmGHHydrPressure.History = false;
            this.Default_AlarmGHHydrPressure.IsDigitalValue = false;
            this.Default_AlarmGHHydrPressure.Name = "Default_AlarmGHHydrPressure";
            this.Default_AlarmGHHydrPressure.OutputDevices = null;
            this.Default_AlarmGHHydrPressure.RepeatCount = true;
            this.Default_AlarmGHHydrPressure.TriggerValue = 0;
            // 
            // Default_AlarmPlus1PVGError
            // 
            this.Default_AlarmPlus1PVGError.AcknowledgeRequired = true;
            this.Default_AlarmPlus1PVGError.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.Equals;
            this.Default_AlarmPlus1PVGError.Contacts = null;
            this.Default_AlarmPlus1PVGError.DefaultText = "Plus1 PVG Module #1 Error Code";
            this.Default_AlarmPlus1PVGError.DisplayName = "AlarmPlus1PVGError";
            this.Default_AlarmPlus1PVGError.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Plus1 PVG Module #1 Error Code"};
            this.Default_AlarmPlus1PVGError.EnableDistribution = false;
            this.Default_AlarmPlus1PVGError.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmPlus1PVGError.GroupName = "Default";
            this.Default_AlarmPlus1PVGError.History = false;
            this.Default_AlarmPlus1PVGError.IsDigitalValue = false;
            this.Default_AlarmPlus1PVGError.Name = "Default_AlarmPlus1PVGError";
            this.Default_AlarmPlus1PVGError.OutputDevices = null;
            this.Default_AlarmPlus1PVGError.RepeatCount = true;
            this.Default_AlarmPlus1PVGError.TriggerValue = 1234;
            // 
            // Default_AlarmPlus1S90Error
            // 
            this.Default_AlarmPlus1S90Error.AcknowledgeRequired = true;
            this.Default_AlarmPlus1S90Error.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.Equals;
            this.Default_AlarmPlus1S90Error.Contacts = null;
            this.Default_AlarmPlus1S90Error.DefaultText = "Plus1 S90 Module Error Code";
            this.Default_AlarmPlus1S90Error.DisplayName = "AlarmPlus1S90Error";
            this.Default_AlarmPlus1S90Error.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Plus1 S90 Module Error Code"};
            this.Default_AlarmPlus1S90Error.EnableDistribution = false;
            this.Default_AlarmPlus1S90Error.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmPlus1S90Error.GroupName = "Default";
            this.Default_AlarmPlus1S90Error.History = false;
            this.Default_AlarmPlus1S90Error.IsDigitalValue = false;
            this.Default_AlarmPlus1S90Error.Name = "Default_AlarmPlus1S90Error";
            this.Default_AlarmPlus1S90Error.OutputDevices = null;
            this.Default_AlarmPlus1S90Error.RepeatCount = true;
            this.Default_AlarmPlus1S90Error.TriggerValue = 1234;
            // 
            // Default_AlarmPlus1PVG2Error
            // 
            this.Default_AlarmPlus1PVG2Error.AcknowledgeRequired = true;
            this.Default_AlarmPlus1PVG2Error.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.Equals;
            this.Default_AlarmPlus1PVG2Error.Contacts = null;
            this.Default_AlarmPlus1PVG2Error.DefaultText = "Plus1 PVG Module #2 Error Code";
            this.Default_AlarmPlus1PVG2Error.DisplayName = "AlarmPlus1PVG2Error";
            this.Default_AlarmPlus1PVG2Error.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Plus1 PVG Module #2 Error Code"};
            this.Default_AlarmPlus1PVG2Error.EnableDistribution = false;
            this.Default_AlarmPlus1PVG2Error.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmPlus1PVG2Error.GroupName = "Default";
            this.Default_AlarmPlus1PVG2Error.History = false;
            this.Default_AlarmPlus1PVG2Error.IsDigitalValue = false;
            this.Default_AlarmPlus1PVG2Error.Name = "Default_AlarmPlus1PVG2Error";
            this.Default_AlarmPlus1PVG2Error.OutputDevices = null;
            this.Default_AlarmPlus1PVG2Error.RepeatCount = true;
            this.Default_AlarmPlus1PVG2Error.TriggerValue = 1234;
            // 
            // Default_AlarmGHHydration
            // 
            this.Default_AlarmGHHydration.AcknowledgeRequired = true;
            this.Default_AlarmGHHydration.ComparerType = Peldevio.ApplicationFramework.Interfaces.ComparerTypes.NotEquals;
            this.Default_AlarmGHHydration.Contacts = null;
            this.Default_AlarmGHHydration.DefaultText = "Hydration Rate MicroDisplay Communication Error";
            this.Default_AlarmGHHydration.DisplayName = "AlarmGHHydration";
            this.Default_AlarmGHHydration.DynamicString = new Peldevio.ApplicationFramework.Common.Dynamics.DynamicString() {
                    Text = "Hydration Rate MicroDisplay Communication Error"};
            this.Default_AlarmGHHydration.EnableDistribution = false;
            this.Default_AlarmGHHydration.GroupId = new System.Guid("234d6f5f-06ef-4ae3-a368-1b4d93e32d9e");
            this.Default_AlarmGHHydration.GroupName = "Default";
            this.Default_AlarmGHHydration.History = false;
            this.Default_AlarmGHHydration.IsDigitalValue = false;
            this.Default_AlarmGHHydration.Name = "Default_AlarmGHHydration";
            this.Default_AlarmGHHydration.OutputDevices = null;
            this.Default_AlarmGHHydration.RepeatCount = true;
            this.Default_AlarmGHHydration.TriggerValue = 0;
            // 
            // Default
            // 
            this.Default.AlarmItems.Add(this.Default_AlarmIOX1);
            this.Default.AlarmItems.Add(this.Default_AlarmIOX2);
            this.Default.AlarmItems.Add(this.Default_AlarmAxiomatic);
            this.Default.AlarmItems.Add(this.Default_AlarmPlus1PVG);
            this.Default.AlarmItems.Add(this.Default_AlarmPlus1S90);
            this.Default.AlarmItems.Add(this.Default_AlarmESX3XL);
            this.Default.AlarmItems.Add(this.Default_AlarmGHChem1);
            this.Default.AlarmItems.Add(this.Default_AlarmGHChem2);
            this.Default.AlarmItems.Add(this.Default_AlarmGHChem3);
            this.Default.AlarmItems.Add(this.Default_AlarmGHChem4);
            this.Default.AlarmItems.Add(this.Default_AlarmGHChem5);
            this.Default.AlarmItems.Add(this.Default_AlarmGHChem6);
            this.Default.AlarmItems.Add(this.Default_AlarmGHChem7);
            this.Default.AlarmItems.Add(this.Default_AlarmGHChem8);
            this.Default.AlarmItems.Add(this.Default_AlarmGHSystem);
            this.Default.AlarmItems.Add(this.Default_AlarmGHTankPaddle);
            this.Default.AlarmItems.Add(this.Default_AlarmGHSuction);
            this.Default.AlarmItems.Add(this.Default_AlarmGHDischarge);
            this.Default.AlarmItems.Add(this.Default_AlarmGHChem9);
            this.Default.AlarmItems.Add(this.Default_AlarmGHChem10);
            this.Default.AlarmItems.Add(this.Default_AlarmGHChem11);
            this.Default.AlarmItems.Add(this.Default_AlarmGHChem12);
            this.Default.AlarmItems.Add(this.Default_AlarmPlus1PVG2);
            this.Default.AlarmItems.Add(this.Default_AlarmGHBlenderRate);
            this.Default.AlarmItems.Add(this.Default_AlarmGHHydrPressure);
            this.Default.AlarmItems.Add(this.Default_AlarmPlus1PVGError);
            this.Default.AlarmItems.Add(this.Default_AlarmPlus1S90Error);
            this.Default.AlarmItems.Add(this.Default_AlarmPlus1PVG2Error);
            this.Default.AlarmItems.Add(this.Default_AlarmGHHydration);
            this.Default.EnableDistribution = false;
            this.Default.InactiveBackColor = System.Drawing.Color.FromArgb(241, 204, 71);
            this.Default.InactiveForeColor = System.Drawing.Color.Black;
            this.Default.Name = "Default";
            // 
            // AlarmGroups
            // 
            this.AlarmGroups.Add(this.Default);
            // 
            // DatabaseEvent
            // 
            this.DatabaseEvent.AcknowledgeTime = new System.Nullable<System.DateTime>();
            this.DatabaseEvent.ActiveTime = new System.Nullable<System.DateTime>();
            this.DatabaseEvent.AlarmGroupName = "";
            this.DatabaseEvent.AlarmGroupText = "";
            this.DatabaseEvent.Count = 0;
            this.DatabaseEvent.DisplayText = "";
            this.DatabaseEvent.InActiveTime = new System.Nullable<System.DateTime>();
            this.DatabaseEvent.NormalTime = new System.Nullable<System.DateTime>();
            this.DatabaseEvent.State = Peldevio.ApplicationFramework.Interfaces.AlarmState.Null;
            this.DatabaseEvent.TableName = "AlarmServer";
            // 
            // SummaryAlarmComponentMode
            // 
            this.SummaryAlarmComponentMode = Peldevio.ApplicationFramework.Interfaces.AlarmServerAlarmEventsState.All;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private void ApplyLanguageInternal()
        {
            Peldevio.ApplicationFramework.Tools.MultiLanguage.MultiLanguageResourceManager resources = new Peldevio.ApplicationFramework.Tools.MultiLanguage.MultiLanguageResourceManager(typeof(Peldevio.ApplicationFramework.Generated.AlarmServer));
            this.m_Default.Text = resources.GetText("AlarmServer.Default.Text", "Default");
            this.m_Default_AlarmIOX1.StaticText = resources.GetText("AlarmServer.Default_AlarmIOX1.StaticText", "IOX Module #1 Error");
            this.m_Default_AlarmIOX2.StaticText = resources.GetText("AlarmServer.Default_AlarmIOX2.StaticText", "IOX Module #2 Error");
            this.m_Default_AlarmAxiomatic.StaticText = resources.GetText("AlarmServer.Default_AlarmAxiomatic.StaticText", "Axiomatic Module Error");
            this.m_Default_AlarmPlus1PVG.StaticText = resources.GetText("AlarmServer.Default_AlarmPlus1PVG.StaticText", "Plus1 PVG Module #1 Com Error");
            this.m_Default_AlarmPlus1S90.StaticText = resources.GetText("AlarmServer.Default_AlarmPlus1S90.StaticText", "Plus1 S90 Module Com Error");
            this.m_Default_AlarmESX3XL.StaticText = resources.GetText("AlarmServer.Default_AlarmESX3XL.StaticText", "ESX-3XL Communication Error");
            this.m_Default_AlarmGHChem1.StaticText = resources.GetText("AlarmServer.Default_AlarmGHChem1.StaticText", "Chemical 1 MicroDisplay Communication Error");
            this.m_Default_AlarmGHChem2.StaticText = resources.GetText("AlarmServer.Default_AlarmGHChem2.StaticText", "Chemical 2 MicroDisplay Communication Error");
            this.m_Default_AlarmGHChem3.StaticText = resources.GetText("AlarmServer.Default_AlarmGHChem3.StaticText", "Chemical 3 MicroDisplay Communication Error");
            this.m_Default_AlarmGHChem4.StaticText = resources.GetText("AlarmServer.Default_AlarmGHChem4.StaticText", "Chemical 4 MicroDisplay Communication Error");
            this.m_Default_AlarmGHChem5.StaticText = resources.GetText("AlarmServer.Default_AlarmGHChem5.StaticText", "Chemical 5 MicroDisplay Communication Error");
            this.m_Default_AlarmGHChem6.StaticText = resources.GetText("AlarmServer.Default_AlarmGHChem6.StaticText", "Chemical 6 MicroDisplay Communication Error");
            this.m_Default_AlarmGHChem7.StaticText = resources.GetText("AlarmServer.Default_AlarmGHChem7.StaticText", "Chemical 7 MicroDisplay Communication Error");
            this.m_Default_AlarmGHChem8.StaticText = resources.GetText("AlarmServer.Default_AlarmGHChem8.StaticText", "Chemical 8 MicroDisplay Communication Error");
            this.m_Default_AlarmGHSystem.StaticText = resources.GetText("AlarmServer.Default_AlarmGHSystem.StaticText", "System MicroDisplay Communication Error");
            this.m_Default_AlarmGHTankPaddle.StaticText = resources.GetText("AlarmServer.Default_AlarmGHTankPaddle.StaticText", "Tank Paddle MicroDisplay Communication Error");
            this.m_Default_AlarmGHSuction.StaticText = resources.GetText("AlarmServer.Default_AlarmGHSuction.StaticText", "Suction MicroDisplay Communication Error");
            this.m_Default_AlarmGHDischarge.StaticText = resources.GetText("AlarmServer.Default_AlarmGHDischarge.StaticText", "Discharge MicroDisplay Communication Error");
            this.m_Default_AlarmGHChem9.StaticText = resources.GetText("AlarmServer.Default_AlarmGHChem9.StaticText", "Chemical 9 MicroDisplay Communication Error");
            this.m_Default_AlarmGHChem10.StaticText = resources.GetText("AlarmServer.Default_AlarmGHChem10.StaticText", "Chemical 10 MicroDisplay Communication Error");
            this.m_Default_AlarmGHChem11.StaticText = resources.GetText("AlarmServer.Default_AlarmGHChem11.StaticText", "Chemical 11 MicroDisplay Communication Error");
            this.m_Default_AlarmGHChem12.StaticText = resources.GetText("AlarmServer.Default_AlarmGHChem12.StaticText", "Chemical 12 MicroDisplay Communication Error");
            this.m_Default_AlarmPlus1PVG2.StaticText = resources.GetText("AlarmServer.Default_AlarmPlus1PVG2.StaticText", "Plus1 PVG Module #2 Com Error");
            this.m_Default_AlarmGHBlenderRate.StaticText = resources.GetText("AlarmServer.Default_AlarmGHBlenderRate.StaticText", "Blender Rate MicroDisplay Communication Error");
            this.m_Default_AlarmGHHydrPressure.StaticText = resources.GetText("AlarmServer.Default_AlarmGHHydrPressure.StaticText", "Hydraulic Pressure MicroDisplay Communication Error");
            this.m_Default_AlarmPlus1PVGError.StaticText = resources.GetText("AlarmServer.Default_AlarmPlus1PVGError.StaticText", "Plus1 PVG Module #1 Error Code");
            this.m_Default_AlarmPlus1S90Error.StaticText = resources.GetText("AlarmServer.Default_AlarmPlus1S90Error.StaticText", "Plus1 S90 Module Error Code");
            this.m_Default_AlarmPlus1PVG2Error.StaticText = resources.GetText("AlarmServer.Default_AlarmPlus1PVG2Error.StaticText", "Plus1 PVG Module #2 Error Code");
            this.m_Default_AlarmGHHydration.StaticText = resources.GetText("AlarmServer.Default_AlarmGHHydration.StaticText", "Hydration Rate MicroDisplay Communication Error");
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void ApplyLanguage()
        {
            this.ApplyLanguageInternal();
            base.ApplyLanguage();
        }
    }
}
