/*
 * Sends messages and errors either to the console or to WinForms message boxes, chosen by the
 * shared IsCommandLine flag, and reports whether the process is 64-bit, working that out once and
 * caching it.
 */
using System;
using System.Windows.Forms;

namespace _evriVel
{
	class Module
	{
		/// <summary>
		/// When true, ShowMessage and ShowError write to the console, while ShowQuestionDialog
		/// still opens a dialog.
		/// </summary>
		public static bool IsCommandLine = false;

		public static void ShowMessage(string msg)
		{
			if (IsCommandLine)
				Console.WriteLine(TranslateHelper.Translate(msg));
			else
				MessageBox.Show(TranslateHelper.Translate(msg));
		}

		public static DialogResult ShowQuestionDialog(string msg, string caption)
		{
			// Button2 makes No the default, so pressing Enter declines.
			return MessageBox.Show(TranslateHelper.Translate(msg), TranslateHelper.Translate(caption), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
		}

		public static void ShowError(Exception ex)
		{
			ShowError("Error", ex);
		}

		public static void ShowError(string msg)
		{
			if (IsCommandLine)
				Console.WriteLine("Error:" + msg);
			else
				MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static void ShowError(string msg, Exception ex)
		{
			ShowError(msg + "\n\n" + ex.Message);
		}
		
		public static void ShowError(string msg, string exstr)
		{
			ShowError(msg + "\n\n" + exstr);
		}

		/// <summary>
		/// Cache for Modex64, where -1 means not yet worked out, 1 means 64-bit and 0 means 32-bit.
		/// </summary>
		public static int _Modex64 = -1;

		public static bool Modex64
		{
			get
			{
				if (_Modex64 == -1)
				{
					// An 8-byte pointer means the process itself runs as 64-bit, whatever the OS
					// is.
					if (System.Runtime.InteropServices.Marshal.SizeOf(typeof(IntPtr)) == 8)
					{
						_Modex64 = 1;
						return true;
					}
					else
					{
						_Modex64 = 0;
						return false;
					}
				}
				if (_Modex64 == 1)
				{
					return true;
				}

				if (_Modex64 == 0)
				{
					return false;
				}

				return false;
			}
		}
	}
}
