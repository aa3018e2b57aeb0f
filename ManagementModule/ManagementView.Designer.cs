namespace DevExpressSmartClient.ManagementModule
{
    partial class ManagementView
    {
        private System.ComponentModel.IContainer components = null;
        private CABDevExpress.Workspaces.XtraTabWorkspace _managementWorkspace;

        private void InitializeComponent()
        {
            this._managementWorkspace = new CABDevExpress.Workspaces.XtraTabWorkspace();
            ((System.ComponentModel.ISupportInitialize)(this._managementWorkspace)).BeginInit();
            this.SuspendLayout();
            // 
            // _managementWorkspace
            // 
            this._managementWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this._managementWorkspace.Location = new System.Drawing.Point(0, 0);
            this._managementWorkspace.Name = "_managementWorkspace";
            this._managementWorkspace.Size = new System.Drawing.Size(150, 150);
            this._managementWorkspace.TabIndex = 0;
            // 
            // ManagementView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._managementWorkspace);
            this.Name = "ManagementView";
            ((System.ComponentModel.ISupportInitialize)(this._managementWorkspace)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
