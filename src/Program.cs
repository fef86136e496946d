using System;
using System.Windows.Forms;

namespace Pro_FastFind
{
	/// <summary>
	/// Starts the options dialog.
	/// </summary>
	public class Program
	{
		[STAThread]
		static void Main()
		{
			// Open the Options form
			Application.Run(new frmOptions());
		}
	}
}
