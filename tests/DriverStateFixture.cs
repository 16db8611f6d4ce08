/*
 * Base for the tests: each test gets its own driver state file for the stub libwmauduser.so,
 * named by WMAUDUSER_STATE, and helpers to open MainForm on it and read the state back.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

[assembly: Apartment(System.Threading.ApartmentState.STA)]

namespace obmero.Tests
{
	public abstract class DriverStateFixture
	{
		protected static readonly string Sample = File.ReadAllText(
			Path.Combine(TestContext.CurrentContext.TestDirectory, "..", "stubs", "sample.state"));
		protected string StatePath;

		[SetUp]
		public void CreateState()
		{
			StatePath = Path.GetTempFileName();
			Environment.SetEnvironmentVariable("WMAUDUSER_STATE", StatePath);
		}

		[TearDown]
		public void DeleteState()
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) { form.Close(); }
			File.Delete(StatePath);
		}

		protected MainForm Open(string state)
		{
			File.WriteAllText(StatePath, state);
			MainForm form = new MainForm();
			form.Show();
			return form;
		}

		/// <summary>"AVAILABLE LIVE SAVED" of a flag as the driver holds it now.</summary>
		protected string Flag(string name)
		{
			return File.ReadAllLines(StatePath).Single(l => l.StartsWith("flag " + name + " ")).Substring(6 + name.Length);
		}

		protected static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		protected static void Click(Form form, string button)
		{
			Find<Button>(form, button).PerformClick();
		}
	}
}
