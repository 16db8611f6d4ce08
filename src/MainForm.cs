/*
 * Hosts the settings panels in a top-down flow layout and passes OK, Apply and close on to each
 * panel through ISettingsPanel. On load it adds a panel only for features the driver reports, and
 * records each one in m_settingsPanels. Apply persists the panels that have changes. Closing the
 * form by any route tells every panel to cancel, which undoes only what has not been saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace obmero
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Panels in the order they were added; when it is empty, the no-features panel is shown.
        /// </summary>
        List<ISettingsPanel> m_settingsPanels = new List<ISettingsPanel>();

        public MainForm()
        {
            InitializeComponent();
            this.Icon = obmero.Properties.Resources.icon;
        }

        private void ApplyChanges()
        {
            if (HasChanges())
            {
                // Only panels that report changes are asked to apply; the form's HasChanges is
                // true when any one does.
                foreach (ISettingsPanel panel in m_settingsPanels)
                {
                    if (panel.HasChanges())
                    {
                        panel.ApplyChanges();
                    }
                }
            }
        }

        private void CancelChanges()
        {
            // Every panel is called, and each checks for itself whether it has anything to
            // restore.
            foreach (ISettingsPanel panel in m_settingsPanels)
            {
                panel.CancelChanges();
            }
        }

        private bool HasChanges()
        {
            foreach (ISettingsPanel panel in m_settingsPanels)
            {
                if (panel.HasChanges())
                {
                    return true;
                }
            }
            return false;
        }

        #region UI Events
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Close still runs CancelChanges through FormClosing. Panels that saved successfully
            // no longer differ from their baseline, so only unsaved temporary states are reverted.
            ApplyChanges();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            ApplyChanges();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Controls are added in display order: logo first, then feature panels, then the
            // buttons last, because the top-down flow stacks them in that order.
            this.flowLayoutPanel.Controls.Clear(); //get rid of any existing controls

            this.flowLayoutPanel.Controls.Add(this.picMiratiaLogo);

            //show subwoofer/headphone settings only if its supported
            if (true == ZenvaVelUser.FlagIsAvailable("subwoofer"))
            {
                SpeakerControl controlSpeaker = new SpeakerControl();
                m_settingsPanels.Add(controlSpeaker);
                this.flowLayoutPanel.Controls.Add(controlSpeaker);
            }

            // MicrophoneControl reads both flags directly, so it is created only when both are
            // available.
            if ((true == ZenvaVelUser.FlagIsAvailable("aec")) && (true == ZenvaVelUser.FlagIsAvailable("nocaptureproc")))
            {
                MicrophoneControl controlMicrophone = new MicrophoneControl();
                m_settingsPanels.Add(controlMicrophone);
                this.flowLayoutPanel.Controls.Add(controlMicrophone);
            }

            uint slot = 0;

            // Only the boolean result decides whether the slot panel is added.
            if (ZenvaVelUser.GetAifSlotForChannel(STREAM_MODE.STREAM_MODE_CAPTURE_DEFAULT, 1, ref slot))
            {
                SlotControl controlSlot = new SlotControl();
                m_settingsPanels.Add(controlSlot);
                this.flowLayoutPanel.Controls.Add(controlSlot);
            }

            // Add the audio algorithm checkboxes according the driver capabilities
            if (
                (ZenvaVelUser.FlagIsAvailable("ez2ctrl") == true) || 
                (ZenvaVelUser.FlagIsAvailable("spkprot") == true) ||
                (ZenvaVelUser.FlagIsAvailable("defaultcaptureproc") == true) ||
                (ZenvaVelUser.FlagIsAvailable("commscaptureproc") == true) ||
                (ZenvaVelUser.FlagIsAvailable("speechcaptureproc") == true))
            {
                AlgoControl controlEz2Ctrl = new AlgoControl();
                m_settingsPanels.Add(controlEz2Ctrl);
                this.flowLayoutPanel.Controls.Add(controlEz2Ctrl);
            }

            if (m_settingsPanels.Count == 0)
            {
                this.flowLayoutPanel.Controls.Add(noFeaturesPanel);
            }

            this.flowLayoutPanel.Controls.Add(this.panelButtons);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for OK, Cancel and the window's close box alike.
            CancelChanges(); //make sure we get rid of the temporary settings
        }
        #endregion
    }
}
