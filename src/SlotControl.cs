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
		/// True only while code fills a box, since setting SelectedIndex in code raises
		/// SelectedIndexChanged just as a user choice does.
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
			// AifSlot is reused for every read, so a failed read leaves its box empty rather than
			// showing the previous channel's slot. A slot value above 8 would be out of range for
			// the nine-item boxes, and setting SelectedIndex would throw.
			uint AifSlot = 0;
			this.cbRawCh1.SelectedIndex = ZenvaVelUser.GetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_RAW, 0, ref AifSlot) ? (int)AifSlot : -1;
			this.cbRawCh2.SelectedIndex = ZenvaVelUser.GetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_RAW, 1, ref AifSlot) ? (int)AifSlot : -1;
			this.cbRawCh3.SelectedIndex = ZenvaVelUser.GetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_RAW, 2, ref AifSlot) ? (int)AifSlot : -1;
			this.cbRawCh4.SelectedIndex = ZenvaVelUser.GetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_RAW, 3, ref AifSlot) ? (int)AifSlot : -1;
			this.cbDefaultLeft.SelectedIndex = ZenvaVelUser.GetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_DEFAULT, 0, ref AifSlot) ? (int)AifSlot : -1;
			this.cbDefaultRight.SelectedIndex = ZenvaVelUser.GetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_DEFAULT, 1, ref AifSlot) ? (int)AifSlot : -1;
			this.cbSpeech.SelectedIndex = ZenvaVelUser.GetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_SPEECH, 0, ref AifSlot) ? (int)AifSlot : -1;
			this.cbComms.SelectedIndex = ZenvaVelUser.GetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_COMMS, 0, ref AifSlot) ? (int)AifSlot : -1;
			this.cbLoopbackLeft.SelectedIndex = ZenvaVelUser.GetAifSlotForChannel(STREAM_MODE.STREAM_MODE_RENDER_LOOPBACK, 0, ref AifSlot) ? (int)AifSlot : -1;
			this.cbLoopbackRight.SelectedIndex = ZenvaVelUser.GetAifSlotForChannel(STREAM_MODE.STREAM_MODE_RENDER_LOOPBACK, 1, ref AifSlot) ? (int)AifSlot : -1;
			// Cleared only after all ten boxes are loaded, so from here on only user changes write
			// to the driver.
			dontRunSetAIFEvent = false;
		}
		#region Event Handlers
		/// <summary>
		/// Each handler sends the selected index as the slot. For example, picking "Slot 5" here
		/// calls SetAifSlotForChannel(CAPTURE_RAW, 0, 5), and "Disabled" sends 0. If the driver
		/// rejects the write, the box goes back to the slot the driver holds.
		/// </summary>
		private void RawCh1_SlotSelect_CB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dontRunSetAIFEvent) { return; }
			if (!ZenvaVelUser.SetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_RAW, 0, (uint)this.cbRawCh1.SelectedIndex)) { ShowDriverSlot(this.cbRawCh1, STREAM_MODE.STREAM_MODE_CAPTURE_RAW, 0); }
		}
		private void RawCh2_SlotSelect_CB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dontRunSetAIFEvent) { return; }
			if (!ZenvaVelUser.SetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_RAW, 1, (uint)this.cbRawCh2.SelectedIndex)) { ShowDriverSlot(this.cbRawCh2, STREAM_MODE.STREAM_MODE_CAPTURE_RAW, 1); }
		}
		private void RawCh3_SlotSelect_CB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dontRunSetAIFEvent) { return; }
			if (!ZenvaVelUser.SetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_RAW, 2, (uint)this.cbRawCh3.SelectedIndex)) { ShowDriverSlot(this.cbRawCh3, STREAM_MODE.STREAM_MODE_CAPTURE_RAW, 2); }
		}
		/// <summary>
		/// Channel numbers are zero-based, so Raw Channel 4 is channel 3.
		/// </summary>
		private void RawCh4_SlotSelect_CB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dontRunSetAIFEvent) { return; }
			if (!ZenvaVelUser.SetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_RAW, 3, (uint)this.cbRawCh4.SelectedIndex)) { ShowDriverSlot(this.cbRawCh4, STREAM_MODE.STREAM_MODE_CAPTURE_RAW, 3); }
		}
		/// <summary>
		/// The default capture stream has two channels, with left as 0 and right as 1.
		/// </summary>
		private void DefaultLeft_SlotSelect_CB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dontRunSetAIFEvent) { return; }
			if (!ZenvaVelUser.SetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_DEFAULT, 0, (uint)this.cbDefaultLeft.SelectedIndex)) { ShowDriverSlot(this.cbDefaultLeft, STREAM_MODE.STREAM_MODE_CAPTURE_DEFAULT, 0); }
		}
		private void DefaultRight_SlotSelect_CB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dontRunSetAIFEvent) { return; }
			if (!ZenvaVelUser.SetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_DEFAULT, 1, (uint)this.cbDefaultRight.SelectedIndex)) { ShowDriverSlot(this.cbDefaultRight, STREAM_MODE.STREAM_MODE_CAPTURE_DEFAULT, 1); }
		}
		/// <summary>
		/// Speech and communication streams each map a single channel, channel 0.
		/// </summary>
		private void Speech_SlotSelect_CB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dontRunSetAIFEvent) { return; }
			if (!ZenvaVelUser.SetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_SPEECH, 0, (uint)this.cbSpeech.SelectedIndex)) { ShowDriverSlot(this.cbSpeech, STREAM_MODE.STREAM_MODE_CAPTURE_SPEECH, 0); }
		}
		private void Comms_SlotSelect_CB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dontRunSetAIFEvent) { return; }
			if (!ZenvaVelUser.SetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_COMMS, 0, (uint)this.cbComms.SelectedIndex)) { ShowDriverSlot(this.cbComms, STREAM_MODE.STREAM_MODE_CAPTURE_COMMS, 0); }
		}
		/// <summary>
		/// Loopback belongs to the render stream, with left as 0 and right as 1.
		/// </summary>
		private void LoopbackLeft_SlotSelect_CB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dontRunSetAIFEvent) { return; }
			if (!ZenvaVelUser.SetAifSlotForChannel(STREAM_MODE.STREAM_MODE_RENDER_LOOPBACK, 0, (uint)this.cbLoopbackLeft.SelectedIndex)) { ShowDriverSlot(this.cbLoopbackLeft, STREAM_MODE.STREAM_MODE_RENDER_LOOPBACK, 0); }
		}
		private void LoopbackRight_SlotSelect_CB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (dontRunSetAIFEvent) { return; }
			if (!ZenvaVelUser.SetAifSlotForChannel(STREAM_MODE.STREAM_MODE_RENDER_LOOPBACK, 1, (uint)this.cbLoopbackRight.SelectedIndex)) { ShowDriverSlot(this.cbLoopbackRight, STREAM_MODE.STREAM_MODE_RENDER_LOOPBACK, 1); }
		}
		/// <summary>
		/// Shows the driver's slot for the channel, or no selection when it can't be read, without
		/// writing it back.
		/// </summary>
		private void ShowDriverSlot(ComboBox box, STREAM_MODE aStreamMode, int aChannel)
		{
			uint AifSlot = 0;
			dontRunSetAIFEvent = true;
			box.SelectedIndex = ZenvaVelUser.GetAifSlotForChannel(aStreamMode, aChannel, ref AifSlot) ? (int)AifSlot : -1;
			dontRunSetAIFEvent = false;
		}
		#endregion
	}
}
