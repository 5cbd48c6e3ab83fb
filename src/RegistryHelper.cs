using System;
using Microsoft.Win32;


namespace _evriVel
{
	class RegistryHelper
	{
		public static Boolean RegisterKey(String[] args)
		{
			try
			{
				String RegKey = args[1];
				//remove extra " chars
				if (RegKey.StartsWith("\"") || RegKey.StartsWith("'"))
				{
					RegKey = RegKey.Substring(1, RegKey.Length - 2);
				}

				String ValName = args[2];
				//remove extra " chars
				if (ValName.StartsWith("\"") || ValName.StartsWith("'"))
				{
					ValName = ValName.Substring(1, ValName.Length - 2);
				}

				String Val = args[3];
				//remove extra " chars
				if (Val.StartsWith("\"") || Val.StartsWith("'"))
				{
					Val = Val.Substring(1, Val.Length - 2);
				}

				RegistryKey key = Registry.CurrentUser;
				RegistryKey Config = Registry.CurrentUser;

				key = key.OpenSubKey(@"Software\belbenex Software", true);
				if (key == null)
				{
					key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\belbenex Software");
				}
				Config = key.OpenSubKey(RegKey, true);
				if (Config == null)
				{
					Config = key.CreateSubKey(RegKey);
				}
				Config.SetValue(ValName, Val);

				return true;
			}
			catch
			{
				return false;
			}
		}
	}
}
