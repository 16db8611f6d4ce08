/*
 * Mirrors the driver's "subwoofer" flag in a check box. Each toggle is sent to the driver at once
 * without persisting, and only ApplyChanges persists it. The baseline field holds the last read or
 * persisted state; CancelChanges restores the driver to that state.
 */
using System;
using System.Windows.Forms;
namespace obmero
{
	public partial class SpeakerControl : UserControl, ISettingsPanel
	{
		/// <summary>
		/// Baseline for HasChanges, updated only by a successful persisted write.
		/// </summary>
		private bool m_subwooferWasChecked;
		public SpeakerControl()
		{
			InitializeComponent();
			// A failed read returns false, so the box starts unchecked. Setting Checked to true
			// raises CheckStateChanged, which sends a non-persisted enable of the same value.
			m_subwooferWasChecked = ZenvaVelUser.GetFlagState("subwoofer");
			chkSubwoofer.Checked = m_subwooferWasChecked;
		}
		public void ApplyChanges()
		{
			if (HasChanges())
			{
				ChangeSubwooferState(chkSubwoofer.Checked, true);
			}
		}
		public void CancelChanges()
		{
			// Compares the driver's live state rather than the box, because toggles have already
			// changed the driver.
			if (ZenvaVelUser.GetFlagState("subwoofer") != m_subwooferWasChecked)
			{
				ChangeSubwooferState(m_subwooferWasChecked, false);
			}
		}
		public bool HasChanges() { return ((this.chkSubwoofer.Checked == this.m_subwooferWasChecked) ? false : true); }
		#region Event Handlers and Helpers
		/// <summary>
		/// A failed driver call returns early and leaves the baseline unchanged, so HasChanges
		/// still reports the edit.
		/// </summary>
		private void ChangeSubwooferState(bool subwooferEnabled, bool persist)
		{
			if (true == subwooferEnabled)
			{
				if (!ZenvaVelUser.EnableFlag("subwoofer", persist))
				{
					return;
				}
				if (true == persist)
				{
					m_subwooferWasChecked = true;
				}
			}
			else
			{
				if (!ZenvaVelUser.DisableFlag("subwoofer", persist))
				{
					return;
				}
				if (true == persist)
				{
					m_subwooferWasChecked = false;
				}
			}
		}
		private void chkSubwoofer_CheckStateChanged(object sender, EventArgs e)
		{
			ChangeSubwooferState(chkSubwoofer.Checked, false);
		}
		#endregion
	}
}
