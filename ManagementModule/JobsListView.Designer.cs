namespace DevExpressSmartClient.ManagementModule
{
    partial class JobsListView
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl _mainGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl _descriptionLabel;

        private void InitializeComponent()
        {
            this._mainGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._descriptionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this._mainGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // _mainGridControl
            // 
            this._mainGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._mainGridControl.Location = new System.Drawing.Point(0, 0);
            this._mainGridControl.MainView = this.gridView1;
            this._mainGridControl.Name = "_mainGridControl";
            this._mainGridControl.Size = new System.Drawing.Size(507, 295);
            this._mainGridControl.TabIndex = 0;
            this._mainGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this._mainGridControl;
            this.gridView1.Name = "gridView1";
            // 
            // _descriptionLabel
            // 
            this._descriptionLabel.Appearance.Options.UseTextOptions = true;
            this._descriptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._descriptionLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this._descriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this._descriptionLabel.Location = new System.Drawing.Point(43, 122);
            this._descriptionLabel.Name = "_descriptionLabel";
            this._descriptionLabel.Size = new System.Drawing.Size(97, 31);
            this._descriptionLabel.TabIndex = 1;
            this._descriptionLabel.Text = "labelControl1";
            // 
            // JobsListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._descriptionLabel);
            this.Controls.Add(this._mainGridControl);
            this.Name = "JobsListView";
            this.Size = new System.Drawing.Size(507, 295);
            ((System.ComponentModel.ISupportInitialize)(this._mainGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
