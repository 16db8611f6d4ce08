/*
 * Shows which interface slot each capture and loopback stream channel uses and writes any new
 * choice to the driver at once. The constructor reads all ten slots into their combo boxes, and
 * each box's handler writes its own index back. The combo index is the slot number, so index 0 is
 * "Disabled" and index 3 is "Slot 3". A shared flag keeps the constructor's own loading from being
 * written back. Because every change is applied immediately, the ISettingsPanel methods have
 * nothing to apply, cancel or report.
 */
using System;
using System.Windows.Forms;
namespace obmero
{
	public partial class SlotControl : UserControl, ISettingsPanel
	{
		/// <summary>
		/// True only while the constructor fills the boxes, since setting SelectedIndex in code
		/// raises SelectedIndexChanged just as a user choice does.
		/// </summary>
		private bool dontRunSetAIFEvent;
		/// <summary>
		/// Selections reach the driver the moment they change, so there is never a pending edit to
		/// apply or undo.
		/// </summary>
		public void ApplyChanges() { }
		public void CancelChanges() { }
		public bool HasChanges() { return false; }
		public SlotControl() 
		{
			InitializeComponent();
			// Set before the first SelectedIndex assignment so that loading ten values does not
			// trigger ten immediate writes back to the driver.
			dontRunSetAIFEvent = true;
			// AifSlot is reused for every read and the Get results are not checked. A slot value
			// above 8 would be out of range for the nine-item boxes, and setting SelectedIndex
			// would throw.
			uint AifSlot = 0;
			ZenvaVelUser.GetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_RAW, 0, ref AifSlot);
			this.cbRawCh1.SelectedIndex = (int)AifSlot;
			ZenvaVelUser.GetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_RAW, 1, ref AifSlot);
			this.cbRawCh2.SelectedIndex = (int)AifSlot;
			ZenvaVelUser.GetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_RAW, 2, ref AifSlot);
			this.cbRawCh3.SelectedIndex = (int)AifSlot;
			ZenvaVelUser.GetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_RAW, 3, ref AifSlot);
			this.cbRawCh4.SelectedIndex = (int)AifSlot;
			ZenvaVelUser.GetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_DEFAULT, 0, ref AifSlot);
			this.cbDefaultLeft.SelectedIndex = (int)AifSlot;
			ZenvaVelUser.GetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_DEFAULT, 1, ref AifSlot);
			this.cbDefaultRight.SelectedIndex = (int)AifSlot;
			ZenvaVelUser.GetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_SPEECH, 0, ref AifSlot);
			this.cbSpeech.SelectedIndex = (int)AifSlot;
			ZenvaVelUser.GetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_COMMS, 0, ref AifSlot);
			this.cbComms.SelectedIndex = (int)AifSlot;
			ZenvaVelUser.GetAifSlotForChannel(STREAM_MODE.STREAM_MODE_RENDER_LOOPBACK, 0, ref AifSlot);
			this.cbLoopbackLeft.SelectedIndex = (int)AifSlot;
			ZenvaVelUser.GetAifSlotForChannel(STREAM_MODE.STREAM_MODE_RENDER_LOOPBACK, 1, ref AifSlot);
			this.cbLoopbackRight.SelectedIndex = (int)AifSlot;
			// Cleared only after all ten boxes are loaded, so from here on only user changes write
			// to the driver.
			dontRunSetAIFEvent = false;
		}
		#region Event Handlers
		/// <summary>
		/// Each handler sends the selected index as the slot. For example, picking "Slot 5" here
		/// calls SetAifSlotForChannel(CAPTURE_RAW, 0, 5), and "Disabled" sends 0. The bool result
		/// is ignored, so the box keeps the new choice whatever the driver returns.
		/// </summary>
		private void RawCh1_SlotSelect_CB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dontRunSetAIFEvent) { return; }
			ZenvaVelUser.SetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_RAW, 0, (uint)this.cbRawCh1.SelectedIndex);
		}
		private void RawCh2_SlotSelect_CB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dontRunSetAIFEvent) { return; }
			ZenvaVelUser.SetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_RAW, 1, (uint)this.cbRawCh2.SelectedIndex);
		}
		private void RawCh3_SlotSelect_CB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dontRunSetAIFEvent) { return; }
			ZenvaVelUser.SetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_RAW, 2, (uint)this.cbRawCh3.SelectedIndex);
		}
		/// <summary>
		/// Channel numbers are zero-based, so Raw Channel 4 is channel 3.
		/// </summary>
		private void RawCh4_SlotSelect_CB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dontRunSetAIFEvent) { return; }
			ZenvaVelUser.SetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_RAW, 3, (uint)this.cbRawCh4.SelectedIndex);
		}
		/// <summary>
		/// The default capture stream has two channels, with left as 0 and right as 1.
		/// </summary>
		private void DefaultLeft_SlotSelect_CB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dontRunSetAIFEvent) { return; }
			ZenvaVelUser.SetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_DEFAULT, 0, (uint)this.cbDefaultLeft.SelectedIndex);
		}
		private void DefaultRight_SlotSelect_CB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dontRunSetAIFEvent) { return; }
			ZenvaVelUser.SetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_DEFAULT, 1, (uint)this.cbDefaultRight.SelectedIndex);
		}
		/// <summary>
		/// Speech and communication streams each map a single channel, channel 0.
		/// </summary>
		private void Speech_SlotSelect_CB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dontRunSetAIFEvent) { return; }
			ZenvaVelUser.SetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_SPEECH, 0, (uint)this.cbSpeech.SelectedIndex);
		}
		private void Comms_SlotSelect_CB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dontRunSetAIFEvent) { return; }
			ZenvaVelUser.SetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_COMMS, 0, (uint)this.cbComms.SelectedIndex);
		}
		/// <summary>
		/// Loopback belongs to the render stream, with left as 0 and right as 1.
		/// </summary>
		private void LoopbackLeft_SlotSelect_CB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dontRunSetAIFEvent) { return; }
			ZenvaVelUser.SetAifSlotForChannel(STREAM_MODE.STREAM_MODE_RENDER_LOOPBACK, 0, (uint)this.cbLoopbackLeft.SelectedIndex);
		}
		private void LoopbackRight_SlotSelect_CB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dontRunSetAIFEvent) { return; }
			ZenvaVelUser.SetAifSlotForChannel(STREAM_MODE.STREAM_MODE_RENDER_LOOPBACK, 1, (uint)this.cbLoopbackRight.SelectedIndex);
		}
		#endregion
	}
}
