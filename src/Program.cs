using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;


namespace _evriVel
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

						if (args.Length > 0 && args[0].ToLower() == "-regkey")
						{
							RegistryHelper.RegisterKey(args);
							return;
						}

            if (args.Length == 1 && args[0] == "-setproxy")
            {
              SetUpdateProxy();
              return;
            }

            if (args.Length == 2 && args[0] == "-setpermissions")
            {
              if (SetFullControlHelper.SetPermissions(args[1]))
              {
                Environment.Exit(0);
              }
              else
              {
                Environment.Exit(-1);
              }
              return;
            }

            if (args.Length < 2) Environment.Exit(-1);//2 parameters are necessary 
            frmProgress.DownloadURL = args[0];
            frmProgress.FilePath = args[1];
            //if asked to write in registry
            if (args.Length >= 6)
            {
              frmProgress.RegKeyName = args[2];
              frmProgress.Language = args[3];
              frmProgress.LastVersion = args[4];
              frmProgress.ResetLangDown = Boolean.Parse(args[5]);
            }

            Application.Run(new frmProgress());
        }

    static private void SetUpdateProxy()
    {
      Boolean ProxyAutodetect = true;
      String ProxyHost = "";
      Int32 ProxyPort = -1;
      String ProxyUser = "";
      String ProxyPassword = "";
      //get current values from registry (if any)
      try
      {
        using (RegistryKey Key = Registry.LocalMachine.OpenSubKey(@"Software\belbenex Software"))
        {
          if (Key != null)
          {
            object RegistryValue = Key.GetValue("ProxyHost");

            if (RegistryValue != null)
            {
              ProxyHost = RegistryValue.ToString();
            }
            RegistryValue = Key.GetValue("ProxyAutodetect");
            if (RegistryValue != null)
            {
              ProxyAutodetect = Boolean.Parse(RegistryValue.ToString());
            }
            RegistryValue = Key.GetValue("ProxyPort");
            if (RegistryValue != null)
            {
              Int32.TryParse(RegistryValue.ToString(), out ProxyPort);
            }
            RegistryValue = Key.GetValue("ProxyUser");
            if (RegistryValue != null)
            {
              ProxyUser = RegistryValue.ToString();
            }
            RegistryValue = Key.GetValue("ProxyPassword");
            if (RegistryValue != null)
            {
              ProxyPassword = RegistryValue.ToString();
            }
          }
        }
      }
      catch
      {
      }
      //open proxy form
      frmProxy frm = new frmProxy(ProxyAutodetect, ProxyHost, ProxyPort, ProxyUser, ProxyPassword);
      if (frm.ShowDialog() == DialogResult.OK)
      {
        //save to registry
        RegistryKey key = null;
        try
        {
          key = Registry.LocalMachine;
          key = key.OpenSubKey(@"Software\belbenex Software", true);
          if (key == null)
          {
            key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\belbenex Software");
          }
          key.SetValue("ProxyAutodetect", frm.rdAutoDetect.Checked.ToString());
          key.SetValue("ProxyHost", frm.txtIP.Text);
          key.SetValue("ProxyPort", frm.txtPort.Text);
          key.SetValue("ProxyUser", frm.txtUsername.Text);
          key.SetValue("ProxyPassword", frm.txtPassword.Text);
          Environment.Exit(0);
        }
        catch (Exception ex)
        {
          Module.ShowError("Error could not update Proxy !", ex.Message);
          Environment.Exit(-1);
        }
        finally
        {
          if (key != null)
          {
            key.Close();
          }
        }
      }
    }
  }
}
