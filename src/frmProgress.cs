/*
 * Borderless form that downloads one file from DownloadURL to FilePath on a BackgroundWorker,
 * using proxy settings the constructor reads from the LocalMachine registry. Load starts the
 * worker, so the static fields must be set before the form loads. After a download the language is
 * added to a registry list and the process exits with 0; failure, Escape or Cancel exit with -1.
 * The Proxy button saves new settings and restarts the worker.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Net;

namespace _evriVel
{
	public partial class frmProgress : CustomForm
	{
		/// <summary>
		/// Holds the most recently constructed form.
		/// </summary>
		public static frmProgress Instance = null;

		public static string DownloadURL = "";
		public static string FilePath = "";
		public static string RegKeyName = "";
		public static string Language = "";
		public static string LastVersion = "";
		/// <summary>
		/// When true, the downloaded-language list is replaced rather than appended to.
		/// </summary>
		public static bool ResetLangDown = false;

		/// <summary>
		/// Defaults stay when the registry key or a value is missing; an exception, such as from
		/// parsing ProxyAutodetect, stops reading the remaining values.
		/// </summary>
		bool autodetect = true;
		string host = "";
		int port = 0;
		string user = "";
		string password = "";

		public frmProgress()
		{
			InitializeComponent();
			Instance = this;
			try
			{
				using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\belbenex Software"))
				{
					if (key != null)
					{
						Object oval;
						oval = key.GetValue("ProxyHost");
						if (oval != null)
							host = oval.ToString();
						oval = key.GetValue("ProxyAutodetect");
						if (oval != null)
							autodetect = Boolean.Parse(oval.ToString());
						oval = key.GetValue("ProxyPort");
						if (oval != null)
							Int32.TryParse(oval.ToString(), out port);
						oval = key.GetValue("ProxyUser");
						if (oval != null)
							user = oval.ToString();
						oval = key.GetValue("ProxyPassword");
						if (oval != null)
							password = oval.ToString();
					}
				}
			}
			catch { }
		}

		private void bwDownload_DoWork(object sender, DoWorkEventArgs e)
		{
			if (!Directory.Exists(Path.GetDirectoryName(FilePath)))
			{
				Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
			}
			using (WebClient wc = new WebClient())
			{
				try
				{
					if (autodetect)
						wc.Proxy = WebRequest.GetSystemWebProxy();
					else
						wc.Proxy = new WebProxy(host, port);
					// When both are empty there are no stored credentials, so the current Windows
					// credentials are sent to the proxy.
					if (user == String.Empty && password == String.Empty)
					{
						wc.UseDefaultCredentials = true;
						wc.Proxy.Credentials = CredentialCache.DefaultCredentials;
					}
					else
						wc.Proxy.Credentials = new NetworkCredential(user, password);
					// The async download is polled so that CancellationPending can be checked;
					// CancelAsync stops it, and IsBusy then turns false.
					wc.DownloadFileAsync(new Uri(DownloadURL), FilePath);
					while (wc.IsBusy)
					{
						Application.DoEvents();
						if (bwDownload.CancellationPending)
							wc.CancelAsync();
					}
					// A cancelled run returns without exiting, which lets btnProxy_Click start a
					// new run.
					if (bwDownload.CancellationPending)
						return;
					FileInfo fi = new FileInfo(FilePath);
					// A zero-length file counts as a failed download: it is deleted, the form is
					// hidden on the UI thread and the process exits with -1.
					if (fi.Length == 0)
					{
						File.Delete(FilePath);
						this.Invoke(new MethodInvoker(this.Hide));
						Module.ShowMessage("Error could not Download Language Resources");
						Environment.Exit(-1);
					}
				}
				catch
				{
					// Any exception in the first attempt leads to one retry after 2 seconds, using
					// default credentials whatever user and password hold.
					System.Threading.Thread.Sleep(2000);
					try
					{
						if (autodetect)
							wc.Proxy = WebRequest.GetSystemWebProxy();
						else
							wc.Proxy = new WebProxy(host, port);

						wc.UseDefaultCredentials = true;
						wc.Proxy.Credentials = CredentialCache.DefaultCredentials;
						wc.DownloadFileAsync(new Uri(DownloadURL), FilePath);
						while (wc.IsBusy)
						{
							Application.DoEvents();
							if (bwDownload.CancellationPending)
								wc.CancelAsync();
						}
						if (bwDownload.CancellationPending)
							return;
						FileInfo fi = new FileInfo(FilePath);
						if (fi.Length == 0)
						{
							File.Delete(FilePath);
							this.Invoke(new MethodInvoker(this.Hide));
							Module.ShowMessage("Error could not Download Language Resources");
							Environment.Exit(-1);
						}

					}
					catch (Exception ex)
					{
						// A second failure hides the form, shows the exception text and exits with
						// -1.
						this.Invoke(new MethodInvoker(this.Hide));
						Module.ShowMessage("Error could not Download Language Resources : " + ex.Message);
						Environment.Exit(-1);
					}
				}
			}
			// An empty RegKeyName skips the registry update, but the process still exits with 0.
			if (RegKeyName != string.Empty)
			{
				RegistryKey Key = null;
				RegistryKey SubKey = null;
				try
				{
					Key = Registry.LocalMachine.OpenSubKey("Software\\belbenex Software\\", true);
					if (Key == null)
					{
						Key = Registry.LocalMachine.CreateSubKey("Software\\belbenex Software\\");
					}
					SubKey = Key.OpenSubKey(RegKeyName, true);
					if (SubKey == null)
					{
						SubKey = Key.CreateSubKey(RegKeyName + "\\");
					}

					// LanguagesDownloaded is a pipe-terminated list, so "en|" plus Language "de"
					// gives "en|de|".
					string downlangs = SubKey.GetValue("LanguagesDownloaded", "").ToString();

					if (ResetLangDown == true)
					{
						downlangs = "";
					}

					downlangs = downlangs + Language + "|";

					SubKey.SetValue("LanguagesDownloaded", downlangs, RegistryValueKind.String);
					SubKey.Flush();
					SubKey.SetValue("LastVersion", LastVersion, RegistryValueKind.String);
					SubKey.Flush();

				}
				catch (Exception ex)
				{
					Module.ShowError(ex);
				}
				finally
				{
					if (Key != null)
					{
						Key.Flush();
						Key.Close();
					}
					if (SubKey != null)
					{
						SubKey.Flush();
						SubKey.Close();
					}
				}
			}
			// Success ends the whole process with 0, even after a registry error has been shown.
			Environment.Exit(0);
		}

		private void frmProgress_Load(object sender, EventArgs e)
		{
			bwDownload.RunWorkerAsync();
		}

		private void frmProgress_KeyPress(object sender, KeyPressEventArgs e)
		{
			// KeyPreview lets the form catch Escape from any control, and it ends the process with
			// -1.
			if (e.KeyChar == (char)Keys.Escape)
			{
				Environment.Exit(-1);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Environment.Exit(-1);
		}

		private void btnProxy_Click(object sender, EventArgs e)
		{
			frmProxy frm = new frmProxy(autodetect, host, port, user, password);
			if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				RegistryKey Key = null;
				try
				{
					Key = Registry.LocalMachine;
					Key = Key.OpenSubKey("Software\\belbenex Software", true);
					if (Key == null)
					{
						Key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\belbenex Software");
					}
					// Settings go to the registry first and are then copied into the fields the
					// next download reads; the port is stored as text, and an unparsable value
					// sets port to 0.
					Key.SetValue("ProxyAutodetect", frm.rdAutoDetect.Checked.ToString());
					Key.SetValue("ProxyHost", frm.txtIP.Text);
					Key.SetValue("ProxyPort", frm.txtPort.Text);
					Key.SetValue("ProxyUser", frm.txtUsername.Text);
					Key.SetValue("ProxyPassword", frm.txtPassword.Text);
					autodetect = frm.rdAutoDetect.Checked;
					host = frm.txtIP.Text;
					Int32.TryParse(frm.txtPort.Text, out port);
					user = frm.txtUsername.Text;
					password = frm.txtPassword.Text;
					// The running worker is cancelled and the UI is pumped until it stops, then a
					// new download starts with the new proxy.
					bwDownload.CancelAsync();
					while (bwDownload.IsBusy)
					{
						Application.DoEvents();
					}
					bwDownload.RunWorkerAsync();
				}
				catch (Exception ex)
				{
					Module.ShowError("Error could not update Proxy !", ex.Message);
				}
				finally
				{
					if (Key != null)
					{
						Key.Close();
					}
				}
			}
		}
	}
}
