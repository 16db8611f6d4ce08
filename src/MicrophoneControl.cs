/*
 * Maps two driver flags, aec and nocaptureproc, onto three radio choices. radioButtonSkype sets
 * both to 1, radioButtonOther sets aec 1 and nocaptureproc 0, and radioButtonOff sets aec 0 and
 * nocaptureproc 1. Selecting a button writes its pair at once without persisting. ApplyChanges
 * persists the pair for the selected button, and CancelChanges rewrites the saved pair when the
 * driver's live state has moved away from it. The two baseline fields hold the last saved pair.
 */
using System;
using System.Windows.Forms;

namespace obmero
{
    public partial class MicrophoneControl : UserControl, ISettingsPanel
    {
        /// <summary>
        /// Last saved pair; only a successful persisted write in ChangeState moves it.
        /// </summary>
        private bool m_aecWasEnabled;
        private bool m_enhancementWasDisabled;

        public MicrophoneControl()
        {
            InitializeComponent();

            m_aecWasEnabled = ZenvaVelUser.GetFlagState("aec");
            m_enhancementWasDisabled = ZenvaVelUser.GetFlagState("nocaptureproc");

            // Setting Checked raises CheckedChanged, which writes that button's pair unpersisted.
            // With both flags 0 no button matches, so the code falls to Off, which writes
            // nocaptureproc 1 temporarily and makes HasChanges true from the start.
            if ((m_enhancementWasDisabled == false) && (m_aecWasEnabled == true))
            {
                radioButtonOther.Checked = true;
            }
            else if ((m_aecWasEnabled == true) && (m_enhancementWasDisabled == true))
            {
                radioButtonSkype.Checked = true;
            }
            else
            {
                radioButtonOff.Checked = true;
            }
        }

        #region ISettingsPanel Implementation

        public void ApplyChanges()
        {
            if (HasChanges())
            {
                bool desiredAecEnableState = false;
                bool desiredEnhancementDisableState = false;

                if (radioButtonSkype.Checked)
                {
                    desiredAecEnableState = true;
                    desiredEnhancementDisableState = true;
                }
                else if (radioButtonOther.Checked)
                {
                    desiredAecEnableState = true;
                }
                else
                {
                    desiredEnhancementDisableState = true;
                }
                
                ChangeState(desiredAecEnableState,desiredEnhancementDisableState,true);
            }
        }

        public void CancelChanges()
        {
            // Unlike HasChanges, this compares the driver's live flags with the baseline, not the
            // radio selection.
            if ((ZenvaVelUser.GetFlagState("aec") != m_aecWasEnabled) || (ZenvaVelUser.GetFlagState("nocaptureproc") != m_enhancementWasDisabled))
            {
                ChangeState(m_aecWasEnabled, m_enhancementWasDisabled, false);
            }
        }

        public bool HasChanges()
        {
            bool desiredAecEnableState = false;
            bool desiredEnhancementDisableState = false;

            if (radioButtonSkype.Checked)
            {
                desiredAecEnableState = true;
                desiredEnhancementDisableState = true;
            }
            else if (radioButtonOther.Checked)
            {
                desiredAecEnableState = true;
            }
            else
            {
                desiredEnhancementDisableState = true;
            }

            // Uses the same button-to-pair mapping as ApplyChanges and compares the result with
            // the baseline pair.
            return (desiredAecEnableState != m_aecWasEnabled) || (desiredEnhancementDisableState != m_enhancementWasDisabled);
        }

        #endregion

        /// <summary>
        /// Each flag is written and checked separately. If aec fails, nocaptureproc is still
        /// written, and under persist only the flag that succeeded updates its baseline. Any
        /// failure is shown to the user afterwards.
        /// </summary>
        private void ChangeState(bool aecEnabeled, bool enhancementsDisabled, bool persist)
        {
            string err = "";

            if (ZenvaVelUser.SetFlag("aec", persist, (aecEnabeled == true) ? 1 : 0) != true)
            {
                err += string.Format("Unable to {0} aec.\n", aecEnabeled == true ? "enable" : "disable");
            }
            else
            {
                if (persist == true)
                {
                    m_aecWasEnabled = aecEnabeled;
                }
            }

            if (ZenvaVelUser.SetFlag("nocaptureproc", persist, (enhancementsDisabled == true) ? 1 : 0) != true)
            {
                err += string.Format("Unable to {0} nocaptureproc.\n", enhancementsDisabled == true ? "enable" : "disable");
            }
            else
            {
                if (persist == true)
                {
                    m_enhancementWasDisabled = enhancementsDisabled;
                }
            }

            if (err != "")
            {
                MessageBox.Show(err);
            }
        }

        #region Radio button event hanlders
        private void radioButtonSkype_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button losing selection; this test keeps the write
            // to the newly selected one.
            if(radioButtonSkype.Checked)
            {
                ChangeState(true, true, false);
            }
        }

        private void radioButtonOther_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonOther.Checked)
            {
                ChangeState(true, false, false);
            }
        }

        private void radioButtonOff_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonOff.Checked)
            {
                ChangeState(false, true, false);
            }
        }
        #endregion
    }
}
