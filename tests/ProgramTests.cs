/*
 * Program.Main as a user starts it: the window with its icon and banner, and the single-instance
 * guard that raises the running copy instead of opening a second window.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace obmero.Tests
{
	public class ProgramTests : DriverStateFixture
	{
		/// <summary>Runs Program.Main, closing any MainForm it opens once the window is idle.</summary>
		static MainForm RunMain()
		{
			MainForm opened = null;
			EventHandler closeOpened = (s, e) =>
			{
				opened = Application.OpenForms.OfType<MainForm>().FirstOrDefault(f => f.Visible);
				if (opened != null) { opened.Close(); }
			};
			Application.Idle += closeOpened;
			try
			{
				typeof(MainForm).Assembly.GetType("obmero.Program")
					.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
			}
			finally { Application.Idle -= closeOpened; }
			return opened;
		}

		[Test, Order(1)]
		public void StartOpensMainFormWithIconAndBanner()
		{
			File.WriteAllText(StatePath, Sample);
			Bitmap icon = null;
			Image banner = null;
			EventHandler look = (s, e) =>
			{
				MainForm form = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
				if (form != null && icon == null)
				{
					icon = form.Icon.ToBitmap();
					banner = Find<PictureBox>(form, "picMiratiaLogo").Image;
				}
			};
			Application.Idle += look;
			try { Assert.That(RunMain(), Is.Not.Null); }
			finally { Application.Idle -= look; }
			Assert.That(icon.GetPixel(16, 16).ToArgb(), Is.EqualTo(Color.White.ToArgb()), "the blank placeholder icon");
			Assert.That(banner.Size, Is.EqualTo(new Size(400, 65)));
		}

		[Test]
		public void SecondCopyRaisesTheFirstInsteadOfOpeningAWindow()
		{
			File.WriteAllText(StatePath, Sample);
			// Mono names a process after its runtime, so the running first copy is started through
			// a copy of the runtime named "obmero", which RaiseOtherProcess then finds by name.
			string runtime = Path.Combine(Path.GetDirectoryName(StatePath), "obmero");
			File.Copy("/usr/bin/mono-sgen", runtime, true);
			Process other = Process.Start(new ProcessStartInfo(runtime, "\"" + typeof(MainForm).Assembly.Location + "\"") { UseShellExecute = false });
			try
			{
				for (int wait = 0; Process.GetProcessesByName("obmero").Length == 0 && wait < 100; wait++) { System.Threading.Thread.Sleep(100); }
				// The first guard's named mutex lives in this process until its handle is finalized, so
				// a guard held here stands for the running copy.
				using (SingleProgramInstance first = new SingleProgramInstance())
				{
					Assert.That(RunMain(), Is.Null, "a second copy must not open a window");
				}
			}
			finally
			{
				other.Kill();
				other.WaitForExit();
				File.Delete(runtime);
			}
		}
	}
}
