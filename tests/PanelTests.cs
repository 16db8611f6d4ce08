/*
 * MainForm as the program opens it on the stub driver: which panels it adds, and how each panel
 * tries, applies and cancels its settings through the driver.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace obmero.Tests
{
	/// <summary>
	/// Every test opens MainForm on its own state file, and flags read back as "available live
	/// saved", so a changed middle number is a setting tried at once and a changed last number is
	/// one saved.
	/// </summary>
	public class PanelTests : DriverStateFixture
	{
		static string Shown(MainForm form)
		{
			// Space-joined names of the controls in the flow layout, in the order they were added,
			// so each assertion checks both which panels appear and their order.
			return string.Join(" ", Find<FlowLayoutPanel>(form, "flowLayoutPanel").Controls.Cast<Control>().Select(c => c.Name));
		}

		[Test]
		public void LoadAddsAPanelForEachReportedFeature()
		{
			// The sample state has every feature available, so all four panels sit between the
			// banner and the buttons.
			Assert.That(Shown(Open(Sample)), Is.EqualTo("picMiratiaLogo SpeakerControl MicrophoneControl SlotControl AlgoControl panelButtons"));
		}

		/// <summary>
		/// A flag whose first number is 0 counts as missing. The microphone panel needs both aec
		/// and nocaptureproc, and noFeaturesPanel stands in when no panel qualifies.
		/// </summary>
		[TestCase("", "picMiratiaLogo noFeaturesPanel panelButtons")]
		[TestCase("flag subwoofer 0 0 0\n", "picMiratiaLogo noFeaturesPanel panelButtons")]
		[TestCase("flag aec 1 1 1\n", "picMiratiaLogo noFeaturesPanel panelButtons")]
		[TestCase("flag aec 1 1 1\nflag nocaptureproc 1 0 0\n", "picMiratiaLogo MicrophoneControl panelButtons")]
		[TestCase("slot 1 0 1\n", "picMiratiaLogo noFeaturesPanel panelButtons")]
		[TestCase("slot 1 1 2\n", "picMiratiaLogo SlotControl panelButtons")]
		[TestCase("flag speechcaptureproc 1 0 0\n", "picMiratiaLogo AlgoControl panelButtons")]
		public void LoadAddsOnlyPanelsWhoseFeaturesAreAllAvailable(string state, string shown)
		{
			Assert.That(Shown(Open(state)), Is.EqualTo(shown));
		}

		/// <summary>
		/// Checking moves only the live value (1 1 0). Apply copies it to saved (1 1 1). Cancel
		/// both disposes the form and sets the live value back to saved.
		/// </summary>
		[Test]
		public void SpeakerTriesAtOnceAppliesAndCancelsToTheSavedState()
		{
			MainForm form = Open(Sample);
			CheckBox subwoofer = Find<CheckBox>(form, "chkSubwoofer");
			subwoofer.CheckState = CheckState.Checked;
			Assert.That(Flag("subwoofer"), Is.EqualTo("1 1 0"));
			Click(form, "btnApply");
			Assert.That(Flag("subwoofer"), Is.EqualTo("1 1 1"));
			subwoofer.CheckState = CheckState.Unchecked;
			Assert.That(Flag("subwoofer"), Is.EqualTo("1 0 1"));
			Click(form, "btnCancel");
			Assert.That(form.IsDisposed, Is.True);
			Assert.That(Flag("subwoofer"), Is.EqualTo("1 1 1"));
		}

		/// <summary>
		/// With the state file gone, the first Apply cannot save, so the edit must still count as
		/// pending for the second Apply to store it.
		/// </summary>
		[Test]
		public void SpeakerKeepsItsEditWhenTheDriverRefusesToSave()
		{
			MainForm form = Open(Sample);
			Find<CheckBox>(form, "chkSubwoofer").CheckState = CheckState.Checked;
			File.Delete(StatePath);
			Click(form, "btnApply");
			File.WriteAllText(StatePath, Sample);
			Click(form, "btnApply");
			Assert.That(Flag("subwoofer"), Is.EqualTo("1 1 1"));
		}

		/// <summary>
		/// The modes map to aec/nocaptureproc as Skype 1/1, Off 0/1 and Other 1/0. Closing without
		/// Apply returns both live values to the saved Off pair.
		/// </summary>
		[Test]
		public void MicrophoneModesSetBothFlagsAndClosingRestoresTheSavedPair()
		{
			MainForm form = Open(Sample);
			Find<RadioButton>(form, "radioButtonSkype").Checked = true;
			Assert.That(new[] { Flag("aec"), Flag("nocaptureproc") }, Is.EqualTo(new[] { "1 1 1", "1 1 0" }));
			Find<RadioButton>(form, "radioButtonOff").Checked = true;
			Click(form, "btnApply");
			Assert.That(new[] { Flag("aec"), Flag("nocaptureproc") }, Is.EqualTo(new[] { "1 0 0", "1 1 1" }));
			Find<RadioButton>(form, "radioButtonOther").Checked = true;
			Assert.That(new[] { Flag("aec"), Flag("nocaptureproc") }, Is.EqualTo(new[] { "1 1 0", "1 0 1" }));
			form.Close();
			Assert.That(new[] { Flag("aec"), Flag("nocaptureproc") }, Is.EqualTo(new[] { "1 0 0", "1 1 1" }));
		}

		/// <summary>
		/// Selecting the radio button on load must not write to the driver, which the last
		/// assertion checks.
		/// </summary>
		[TestCase("1 1 1", "1 0 0", "radioButtonOther")]
		[TestCase("1 1 1", "1 1 1", "radioButtonSkype")]
		[TestCase("1 0 0", "1 0 0", "radioButtonOff")]
		public void MicrophoneSelectsTheModeOfTheSavedPair(string aec, string nocaptureproc, string selected)
		{
			MainForm form = Open("flag aec " + aec + "\nflag nocaptureproc " + nocaptureproc + "\n");
			Assert.That(Find<RadioButton>(form, selected).Checked, Is.True);
			form.Close();
			Assert.That(new[] { Flag("aec"), Flag("nocaptureproc") }, Is.EqualTo(new[] { aec, nocaptureproc }), "nothing is left changed");
		}

		/// <summary>
		/// Closing keeps only what Apply saved: commscaptureproc stays 1 1 1, ez2ctrl and
		/// speechcaptureproc fall back, and the disabled spkprot is never written.
		/// </summary>
		[Test]
		public void AlgorithmDisablesMissingFlagsAndTriesAppliesAndCancels()
		{
			MainForm form = Open(Sample.Replace("flag spkprot 1 0 0", "flag spkprot 0 0 0"));
			Assert.That(Find<CheckBox>(form, "chkSpkprot").Enabled, Is.False);
			Assert.That(Find<CheckBox>(form, "chkEz2ctrl").Checked, Is.True);
			Find<CheckBox>(form, "chkDfltcommsproc").CheckState = CheckState.Checked;
			Assert.That(Flag("commscaptureproc"), Is.EqualTo("1 1 0"));
			Click(form, "btnApply");
			Find<CheckBox>(form, "chkEz2ctrl").CheckState = CheckState.Unchecked;
			Find<CheckBox>(form, "chkDfltspeechproc").CheckState = CheckState.Checked;
			Assert.That(new[] { Flag("ez2ctrl"), Flag("speechcaptureproc") }, Is.EqualTo(new[] { "1 0 1", "1 1 0" }));
			form.Close();
			Assert.That(new[] { Flag("commscaptureproc"), Flag("ez2ctrl"), Flag("speechcaptureproc"), Flag("spkprot") },
				Is.EqualTo(new[] { "1 1 1", "1 1 1", "1 0 0", "0 0 0" }));
		}

		/// <summary>
		/// Slot choices skip the try-and-save cycle, so they survive Cancel. Each line reads as
		/// stream mode, channel and slot: speech (2) channel 0 goes to slot 0, and loopback (4)
		/// channel 1 goes to slot 3.
		/// </summary>
		[Test]
		public void SlotBoxesShowTheDriversSlotsAndWriteEachChangeAtOnce()
		{
			MainForm form = Open(Sample);
			string[] boxes = { "cbRawCh1", "cbRawCh2", "cbRawCh3", "cbRawCh4", "cbDefaultLeft", "cbDefaultRight", "cbSpeech", "cbComms", "cbLoopbackLeft", "cbLoopbackRight" };
			Assert.That(boxes.Select(b => Find<ComboBox>(form, b).SelectedIndex), Is.EqualTo(new[] { 1, 2, 3, 4, 1, 2, 5, 6, 7, 8 }));
			Find<ComboBox>(form, "cbSpeech").SelectedIndex = 0;
			Find<ComboBox>(form, "cbLoopbackRight").SelectedIndex = 3;
			Click(form, "btnCancel");
			Assert.That(File.ReadAllLines(StatePath), Has.Member("slot 2 0 0").And.Member("slot 4 1 3"));
		}

		/// <summary>
		/// Ok saves the changes in both panels before the form is disposed.
		/// </summary>
		[Test]
		public void OkSavesEveryChangedPanelAndCloses()
		{
			MainForm form = Open(Sample);
			Find<CheckBox>(form, "chkSubwoofer").CheckState = CheckState.Checked;
			Find<RadioButton>(form, "radioButtonSkype").Checked = true;
			Click(form, "btnOk");
			Assert.That(form.IsDisposed, Is.True);
			Assert.That(new[] { Flag("subwoofer"), Flag("nocaptureproc") }, Is.EqualTo(new[] { "1 1 1", "1 1 1" }));
		}
	}
}
