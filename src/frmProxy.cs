namespace _evriVel
{
	public partial class frmProxy : CustomForm
	{
		public frmProxy(bool autodetect, string host, int port, string user, string password)
		{
			InitializeComponent();
			rdAutoDetect.Checked = autodetect;
			rdManual.Checked = !autodetect;
			txtIP.Text = host;
			txtPort.Text = port.ToString();
			txtUsername.Text = user;
			txtPassword.Text = password;
		}
	}
}
