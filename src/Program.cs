/*
 * Runs the settings window only if this is the sole running copy; otherwise it calls
 * RaiseOtherProcess on the guard, and the using block disposes the guard either way.
 */
using System;
using System.Windows.Forms;
namespace obmero
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			using (SingleProgramInstance instance = new SingleProgramInstance())
			{
				if (instance.IsSingleInstance)
				{
					Application.EnableVisualStyles();
					Application.SetCompatibleTextRenderingDefault(false);
					Application.Run(new MainForm());
				}
				else { instance.RaiseOtherProcess(); }
			}
		}
	}
}
