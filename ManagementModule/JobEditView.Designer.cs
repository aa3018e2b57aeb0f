namespace DevExpressSmartClient.ManagementModule
{
    partial class JobEditView
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl _labelJobName;
        private DevExpress.XtraEditors.TextEdit _jobNameEdit;

        private void InitializeComponent()
        {
            this._labelJobName = new DevExpress.XtraEditors.LabelControl();
            this._jobNameEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this._jobNameEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelJobName
            // 
            this._labelJobName.Location = new System.Drawing.Point(20, 28);
            this._labelJobName.Name = "_labelJobName";
            this._labelJobName.Size = new System.Drawing.Size(47, 13);
            this._labelJobName.TabIndex = 0;
            this._labelJobName.Text = "Job Name";
            // 
            // _jobNameEdit
            // 
            this._jobNameEdit.Location = new System.Drawing.Point(20, 48);
            this._jobNameEdit.Name = "_jobNameEdit";
            this._jobNameEdit.Size = new System.Drawing.Size(182, 20);
            this._jobNameEdit.TabIndex = 1;
            // 
            // JobEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._jobNameEdit);
            this.Controls.Add(this._labelJobName);
            this.Name = "JobEditView";
            this.Size = new System.Drawing.Size(232, 108);
            ((System.ComponentModel.ISupportInitialize)(this._jobNameEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
