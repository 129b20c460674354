namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
    partial class GeneralDynamicsEditor
    {
        private void InitializeComponent()
        {
            elementHost = new System.Windows.Forms.Integration.ElementHost();
            this.propertiesListView = new System.Windows.Forms.ListView();
            this.columnHeader = new System.Windows.Forms.ColumnHeader();
            this.propertiesPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // GeneralDynamicsEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(bra.hrb(3), bra.hrb(4));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertiesListView);
            this.Controls.Add(this.propertiesPanel);
            this.Controls.Add(this.elementHost);
            this.Name = bqx.hqv(32404);
            this.Size = new System.Drawing.Size(bra.hqz(148), bra.hqz(149));
            // 
            // elementHost
            // 
            this.elementHost.Anchor = ((System.Windows.Forms.AnchorStyles)(bra.hqz(30)));
            this.elementHost.Location = new System.Drawing.Point(bra.hqz(143), bra.hqz(14));
            this.elementHost.Name = bqx.hqv(31221);
            this.elementHost.Size = new System.Drawing.Size(bra.hqz(144), bra.hqz(38));
            this.elementHost.TabIndex = bra.hqz(13);
            this.elementHost.Child = null;
            // 
            // propertiesListView
            // 
            this.propertiesListView.Anchor = ((System.Windows.Forms.AnchorStyles)(bra.hqz(23)));
            this.propertiesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader});
            this.propertiesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.propertiesListView.HideSelection = false;
            this.propertiesListView.Location = new System.Drawing.Point(bra.hqz(14), bra.hqz(14));
            this.propertiesListView.MultiSelect = false;
            this.propertiesListView.Name = bqx.hqv(31075);
            this.propertiesListView.Size = new System.Drawing.Size(bra.hqz(62), bra.hqz(145));
            this.propertiesListView.TabIndex = bra.hqz(14);
            this.propertiesListView.UseCompatibleStateImageBehavior = false;
            this.propertiesListView.View = System.Windows.Forms.View.Details;
            this.propertiesListView.SelectedIndexChanged += new System.EventHandler(this.PropertiesListView_SelectedIndexChanged);
            // 
            // propertiesPanel
            // 
            this.propertiesPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(bra.hqz(32)));
            this.propertiesPanel.Location = new System.Drawing.Point(bra.hqz(143), bra.hqz(47));
            this.propertiesPanel.Name = bqx.hqv(31090);
            this.propertiesPanel.Size = new System.Drawing.Size(bra.hqz(146), bra.hqz(147));
            this.propertiesPanel.TabIndex = bra.hqz(12);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Integration.ElementHost elementHost;
        private System.Windows.Forms.ListView propertiesListView;
        private System.Windows.Forms.Panel propertiesPanel;
        private System.Windows.Forms.ColumnHeader columnHeader;
    }
}
