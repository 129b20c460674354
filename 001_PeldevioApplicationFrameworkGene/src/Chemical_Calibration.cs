/*
 * Builds the chemical calibration screen and wires its navigation. The constructor creates the
 * controls, then hooks the PID and manual-control buttons and their labels to handlers that open
 * other screens. The Back picture and text both open the hardware setup screen. Each PID or manual
 * handler copies ChemSetup_Channel into PIDChem_ChemIndex before calling Show on the target
 * screen.
 */
namespace Peldevio.ApplicationFramework.Generated
{
    #region Using Directives
    
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Peldevio.ApplicationFramework.Common;
    using Peldevio.ApplicationFramework.Common.Alias;
    using Peldevio.ApplicationFramework.Common.Alias.Entities;
    using Peldevio.ApplicationFramework.Common.Data;
    using Peldevio.ApplicationFramework.Common.Graphics;
    using Peldevio.ApplicationFramework.Controls;
    using Peldevio.ApplicationFramework.Controls.Controls;
    using Peldevio.ApplicationFramework.Controls.Script;
    using Peldevio.ApplicationFramework.Controls.Symbol;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Tools;
    using Peldevio.ApplicationFramework.Tools.MultiLanguage;
    using Peldevio.ApplicationFramework.Common.MultiLanguage;
    using Peldevio.ApplicationFramework.Common.Dynamics;
    using Peldevio;
    
    #endregion Using Directives

    [EditorBrowsable(EditorBrowsableState.Never)]
    public partial class Chemical_Calibration : Background
    {
        public Chemical_Calibration() : base()
        {
            // Must run first, because the adapter properties used below wrap the m_ fields that
            // this call creates.
            this.InitializeComponent();
            
            lblGoToPID.MouseUp += lblGoToPID_MouseUp;
            
btnGoToPID.Click += btnGoToPID_Click;
            
            lblGoToManual.MouseUp += lblGoToManual_MouseUp;
            
btnGoToManual.Click += btnGoToManual_Click;
            Adapter.Opened += this.Chemical_Calibration_Opened;
            
            m_Picture5.MouseUp += new System.EventHandler(this.m_Picture5_Action_MouseUp);
            
            m_Text15.MouseUp += new System.EventHandler(this.m_Text15_Action_MouseUp);
            
            // Sets the initial localized texts once the controls exist; the ApplyLanguage override
            // runs the same method again on later language changes.
            this.ApplyLanguageInternal();
        }

        #region Opened / Closed Event Handling

        /// <summary>
        /// Subscribed in the constructor but has no body, so opening the screen takes no action
        /// here.
        /// </summary>
        private void Chemical_Calibration_Opened(object sender, System.EventArgs e)
        {
        }

        #endregion
        
        #region Event Handlers

private void btnGoToPID_Click(object sender, EventArgs e)
{
    // The copy comes before Show, so PIDChem_ChemIndex already holds the channel entered on this
    // screen when Chemical_PID opens.
    Globals.Tags.PIDChem_ChemIndex.Value = Globals.Tags.ChemSetup_Channel.Value;
    Globals.Chemical_PID.Show();
}
/// <summary>
/// Same action as the PID button, so a tap on either the arrow or its caption behaves the same.
/// </summary>
private void lblGoToPID_MouseUp(object sender, MouseEventArgs e)
{
    Globals.Tags.PIDChem_ChemIndex.Value = Globals.Tags.ChemSetup_Channel.Value;
    Globals.Chemical_PID.Show();
}
private void lblGoToManual_MouseUp(object sender, MouseEventArgs e)
{
    Globals.Tags.PIDChem_ChemIndex.Value = Globals.Tags.ChemSetup_Channel.Value;
    Globals.Chemical_Manual_Ctrl.Show();
}
/// <summary>
/// Mirrors lblGoToManual_MouseUp: copy the channel, then show the manual control screen.
/// </summary>
private void btnGoToManual_Click(object sender, EventArgs e)
{
    Globals.Tags.PIDChem_ChemIndex.Value = Globals.Tags.ChemSetup_Channel.Value;
    Globals.Chemical_Manual_Ctrl.Show();
}
    #endregion
    }
}
