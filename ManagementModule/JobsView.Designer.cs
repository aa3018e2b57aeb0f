namespace DevExpressSmartClient.ManagementModule
{
    partial class JobsView
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace _topWorkspace;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace _bottomWorkspace;

        private void InitializeComponent()
        {
            this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._topWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this._bottomWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
            this._splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // _splitContainer
            // 
            this._splitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainer.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this._splitContainer.Horizontal = false;
            this._splitContainer.Location = new System.Drawing.Point(0, 0);
            this._splitContainer.Name = "_splitContainer";
            this._splitContainer.Panel1.Controls.Add(this._topWorkspace);
            this._splitContainer.Panel1.Text = "Panel1";
            this._splitContainer.Panel2.Controls.Add(this._bottomWorkspace);
            this._splitContainer.Panel2.Text = "Panel2";
            this._splitContainer.Size = new System.Drawing.Size(338, 216);
            this._splitContainer.TabIndex = 0;
            this._splitContainer.Text = "splitContainerControl1";
            // 
            // _topWorkspace
            // 
            this._topWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this._topWorkspace.Location = new System.Drawing.Point(0, 0);
            this._topWorkspace.Name = "_topWorkspace";
            this._topWorkspace.Size = new System.Drawing.Size(338, 110);
            this._topWorkspace.TabIndex = 0;
            this._topWorkspace.Text = "deckWorkspace1";
            // 
            // _bottomWorkspace
            // 
            this._bottomWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this._bottomWorkspace.Location = new System.Drawing.Point(0, 0);
            this._bottomWorkspace.Name = "_bottomWorkspace";
            this._bottomWorkspace.Size = new System.Drawing.Size(338, 100);
            this._bottomWorkspace.TabIndex = 0;
            this._bottomWorkspace.Text = "deckWorkspace2";
            // 
            // JobsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Name = "JobsView";
            this.Size = new System.Drawing.Size(338, 216);
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
            this._splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
