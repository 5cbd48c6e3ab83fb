namespace _evriVel
{
	partial class frmProgress
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.label1 = new System.Windows.Forms.Label();
			this.bwDownload = new System.ComponentModel.BackgroundWorker();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnProxy = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(61, 69);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(305, 34);
			this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.progressBar1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(76, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(274, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Please wait while downloading the Language Resources";
			// 
			// bwDownload
			// 
			this.bwDownload.WorkerSupportsCancellation = true;
			this.bwDownload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwDownload_DoWork);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = new System.Drawing.Point(219, 118);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(131, 27);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnProxy
			// 
			this.btnProxy.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnProxy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnProxy.Location = new System.Drawing.Point(70, 118);
			this.btnProxy.Name = "btnProxy";
			this.btnProxy.Size = new System.Drawing.Size(131, 27);
			this.btnProxy.TabIndex = 4;
			this.btnProxy.Text = "Set &Proxy";
			this.btnProxy.UseVisualStyleBackColor = true;
			this.btnProxy.Click += new System.EventHandler(this.btnProxy_Click);
			// 
			// frmProgress
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(426, 165);
			this.Controls.Add(this.btnProxy);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.progressBar1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "frmProgress";
			this.Load += new System.EventHandler(this.frmProgress_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmProgress_KeyPress);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label label1;
		private System.ComponentModel.BackgroundWorker bwDownload;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnProxy;
	}
}
