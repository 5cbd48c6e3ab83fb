namespace _evriVel
{
	partial class frmProxy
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
			this.rdAutoDetect = new System.Windows.Forms.RadioButton();
			this.rdManual = new System.Windows.Forms.RadioButton();
			this.lblIP = new System.Windows.Forms.Label();
			this.txtIP = new System.Windows.Forms.TextBox();
			this.lblPort = new System.Windows.Forms.Label();
			this.txtPort = new System.Windows.Forms.TextBox();
			this.lblUsername = new System.Windows.Forms.Label();
			this.txtUsername = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// rdAutoDetect
			// 
			this.rdAutoDetect.AutoSize = true;
			this.rdAutoDetect.Location = new System.Drawing.Point(12, 12);
			this.rdAutoDetect.Name = "rdAutoDetect";
			this.rdAutoDetect.TabIndex = 0;
			this.rdAutoDetect.Text = "&Auto-detect proxy settings";
			// 
			// rdManual
			// 
			this.rdManual.AutoSize = true;
			this.rdManual.Location = new System.Drawing.Point(12, 35);
			this.rdManual.Name = "rdManual";
			this.rdManual.TabIndex = 1;
			this.rdManual.Text = "&Manual proxy configuration";
			// 
			// lblIP
			// 
			this.lblIP.AutoSize = true;
			this.lblIP.Location = new System.Drawing.Point(30, 65);
			this.lblIP.Name = "lblIP";
			this.lblIP.Text = "Host:";
			// 
			// txtIP
			// 
			this.txtIP.Location = new System.Drawing.Point(110, 62);
			this.txtIP.Name = "txtIP";
			this.txtIP.Size = new System.Drawing.Size(200, 20);
			this.txtIP.TabIndex = 2;
			// 
			// lblPort
			// 
			this.lblPort.AutoSize = true;
			this.lblPort.Location = new System.Drawing.Point(30, 91);
			this.lblPort.Name = "lblPort";
			this.lblPort.Text = "Port:";
			// 
			// txtPort
			// 
			this.txtPort.Location = new System.Drawing.Point(110, 88);
			this.txtPort.Name = "txtPort";
			this.txtPort.Size = new System.Drawing.Size(200, 20);
			this.txtPort.TabIndex = 3;
			// 
			// lblUsername
			// 
			this.lblUsername.AutoSize = true;
			this.lblUsername.Location = new System.Drawing.Point(30, 117);
			this.lblUsername.Name = "lblUsername";
			this.lblUsername.Text = "Username:";
			// 
			// txtUsername
			// 
			this.txtUsername.Location = new System.Drawing.Point(110, 114);
			this.txtUsername.Name = "txtUsername";
			this.txtUsername.Size = new System.Drawing.Size(200, 20);
			this.txtUsername.TabIndex = 4;
			// 
			// lblPassword
			// 
			this.lblPassword.AutoSize = true;
			this.lblPassword.Location = new System.Drawing.Point(30, 143);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Text = "Password:";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(110, 140);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(200, 20);
			this.txtPassword.TabIndex = 5;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(110, 176);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(95, 27);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "&OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(215, 176);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(95, 27);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// frmProxy
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(330, 220);
			this.Controls.Add(this.rdAutoDetect);
			this.Controls.Add(this.rdManual);
			this.Controls.Add(this.lblIP);
			this.Controls.Add(this.txtIP);
			this.Controls.Add(this.lblPort);
			this.Controls.Add(this.txtPort);
			this.Controls.Add(this.lblUsername);
			this.Controls.Add(this.txtUsername);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmProxy";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Proxy Settings";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public System.Windows.Forms.RadioButton rdAutoDetect;
		public System.Windows.Forms.RadioButton rdManual;
		private System.Windows.Forms.Label lblIP;
		public System.Windows.Forms.TextBox txtIP;
		private System.Windows.Forms.Label lblPort;
		public System.Windows.Forms.TextBox txtPort;
		private System.Windows.Forms.Label lblUsername;
		public System.Windows.Forms.TextBox txtUsername;
		private System.Windows.Forms.Label lblPassword;
		public System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
