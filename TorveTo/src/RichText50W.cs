using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace TorveTo
{
	/// <summary>
	/// Rich text box that switches to the newer rich edit control whenever msftedit.dll is
	/// available.
	/// </summary>
	public class RichText50W : RichTextBox
	{
		[DllImport("kernel32.dll", CharSet=CharSet.Auto)]
		private static extern IntPtr LoadLibrary(string lpFileName);

		protected override System.Windows.Forms.CreateParams CreateParams
		{
			get
			{
				// if msftedit.dll can be loaded, use the RICHEDIT50W class name it provides;
				// otherwise keep the default rich edit class.

				System.Windows.Forms.CreateParams cp = base.CreateParams;
				// The DLL registers the RICHEDIT50W window class, so it must load before the
				// handle is created.
				if(LoadLibrary("msftedit.dll") != IntPtr.Zero)
				{
					cp.ClassName = "RICHEDIT50W";
				}
				return cp;
			}
		}
	}
}
