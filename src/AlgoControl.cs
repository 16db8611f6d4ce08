/*
 * Presents five driver audio-processing flags as checkboxes: each change is tried out at once,
 * saved on apply and put back on cancel. The constructor reads each flag's saved state from
 * ZenvaVelUser into a per-flag baseline field and into its checkbox, and gives a flag the driver
 * lacks a disabled checkbox. Each checkbox change writes its flag without persisting and leaves
 * the baseline alone, so HasChanges sees the checkbox differ from it. ApplyChanges persists the
 * differing boxes and moves their baselines on success, and CancelChanges resends the baselines
 * without persisting. All writes go through ChangeAlgoFeatureFlag.
 */
using System;
using System.Windows.Forms;

namespace obmero
{
    public partial class AlgoControl : UserControl, ISettingsPanel
    {
        /// <summary>
        /// Picks the source of the value ChangeAlgoFeatureFlag writes: the checkbox state or the
        /// baseline field.
        /// </summary>
        enum GUI_OR_DRIVER
        {
            FOLLOW_DRIVER = 0,
            FOLLOW_GUI = 1
        };

        /// <summary>
        /// Baselines hold the last saved state of each flag. HasChanges compares them with the
        /// checkboxes, and only a successful persisted write moves them.
        /// </summary>
        private bool m_ez2ControlWasChecked;
        private bool m_speakerProtectionWasChecked;
        private bool m_DefaultCaptureWasChecked;
        private bool m_CommsCapturWasChecked;
        private bool m_SpeechCaptureWasChecked;

        /// <summary>
        /// Maps FOLLOW_GUI to true and any other value to false; ChangeAlgoFeatureFlag takes true
        /// to mean write the checkbox state.
        /// </summary>
        private bool convGuiOrDriverEnum(GUI_OR_DRIVER guiOrDriverState)
        {
            switch (guiOrDriverState)
            {
                case GUI_OR_DRIVER.FOLLOW_GUI:
                    {
                        return true;
                    }
                case GUI_OR_DRIVER.FOLLOW_DRIVER:
                    {
                        return false;
                    }
                default:
                    {
                        return false;
                    }
            }
        }

        public AlgoControl()
        {
            InitializeComponent();

            // Handlers are wired by InitializeComponent, so setting Checked raises
            // CheckStateChanged when the value changes. A true flag is then rewritten at once,
            // unpersisted, with the state just read.
            if (ZenvaVelUser.FlagIsAvailable("ez2ctrl"))
            {
                m_ez2ControlWasChecked = ZenvaVelUser.GetFlagState("ez2ctrl");
                chkEz2ctrl.Checked = m_ez2ControlWasChecked;
            }
            else
            {
                // With the flag unavailable the baseline copies the checkbox default, and since
                // the box is disabled it never counts as a change.
                chkEz2ctrl.Enabled = false;
                m_ez2ControlWasChecked = chkEz2ctrl.Checked;
            }

            if (ZenvaVelUser.FlagIsAvailable("spkprot"))
            {
                m_speakerProtectionWasChecked = ZenvaVelUser.GetFlagState("spkprot");
                chkSpkprot.Checked = m_speakerProtectionWasChecked;
            }
            else
            {
                chkSpkprot.Enabled = false;
                m_speakerProtectionWasChecked = chkSpkprot.Checked;
            }

            if (ZenvaVelUser.FlagIsAvailable("defaultcaptureproc"))
            {
                m_DefaultCaptureWasChecked = ZenvaVelUser.GetFlagState("defaultcaptureproc");
                chkDfltcaptureproc.Checked = m_DefaultCaptureWasChecked;
            }
            else
            {
                chkDfltcaptureproc.Enabled = false;
                m_DefaultCaptureWasChecked = chkDfltcaptureproc.Checked;
            }

            if (ZenvaVelUser.FlagIsAvailable("commscaptureproc"))
            {
                m_CommsCapturWasChecked = ZenvaVelUser.GetFlagState("commscaptureproc");
                chkDfltcommsproc.Checked = m_CommsCapturWasChecked;
            }
            else
            {
                chkDfltcommsproc.Enabled = false;
                m_CommsCapturWasChecked = chkDfltcommsproc.Checked;
            }

            if (ZenvaVelUser.FlagIsAvailable("speechcaptureproc"))
            {
                m_SpeechCaptureWasChecked = ZenvaVelUser.GetFlagState("speechcaptureproc");
                chkDfltspeechproc.Checked = m_SpeechCaptureWasChecked;
            }
            else
            {
                chkDfltspeechproc.Enabled = false;
                m_SpeechCaptureWasChecked = chkDfltspeechproc.Checked;
            }
        }

        #region ISettingsPanel Implementation

        /// <summary>
        /// Persists only the boxes that differ from their baseline. A failed write keeps its old
        /// baseline, so HasChanges stays true and the cancel run when the form closes reverts that
        /// flag's temporary state.
        /// </summary>
        public void ApplyChanges()
        {
            if (HasChanges())
            {
                ChangeAlgoState(GUI_OR_DRIVER.FOLLOW_GUI, true);
            }
        }

        /// <summary>
        /// Writes each of the five flags back to its baseline without persisting, including
        /// unchanged ones, because persist false skips the difference test in
        /// ChangeAlgoFeatureFlag.
        /// </summary>
        public void CancelChanges()
        {
            if (HasChanges())
            {
                ChangeAlgoState(GUI_OR_DRIVER.FOLLOW_DRIVER, false);
            }
        }

        /// <summary>
        /// True when any checkbox differs from its baseline; disabled boxes always match theirs.
        /// </summary>
        public bool HasChanges()
        {
            bool hasChanges = false;

            hasChanges = (((chkEz2ctrl.Checked != m_ez2ControlWasChecked))
                ||  ((chkSpkprot.Checked != m_speakerProtectionWasChecked))
                ||  ((chkDfltcaptureproc.Checked != m_DefaultCaptureWasChecked))
                ||  ((chkDfltcommsproc.Checked != m_CommsCapturWasChecked))
                ||  ((chkDfltspeechproc.Checked != m_SpeechCaptureWasChecked)));

            return hasChanges;
        }

        #endregion

        /// <summary>
        /// Each baseline field is passed by ref, so a successful persisted write updates it in
        /// place.
        /// </summary>
        private void ChangeAlgoState(GUI_OR_DRIVER guiOrDriverState, bool persist)
        {
            //ez2ctrl
            ChangeAlgoFeatureFlag(
                chkEz2ctrl.Checked,
                ref m_ez2ControlWasChecked,
                "ez2ctrl",
                persist,
                guiOrDriverState);

            //speaker protection
            ChangeAlgoFeatureFlag(
                chkSpkprot.Checked,
                ref m_speakerProtectionWasChecked,
                "spkprot",
                persist,
                guiOrDriverState);

            //Default Capture
            ChangeAlgoFeatureFlag(
                chkDfltcaptureproc.Checked,
                ref m_DefaultCaptureWasChecked,
                "defaultcaptureproc",
                persist,
                guiOrDriverState);

            //Comms Capture
            ChangeAlgoFeatureFlag(
                chkDfltcommsproc.Checked,
                ref m_CommsCapturWasChecked,
                "commscaptureproc",
                persist,
                guiOrDriverState);

            //Speech Capture
            ChangeAlgoFeatureFlag(
                chkDfltspeechproc.Checked,
                ref m_SpeechCaptureWasChecked,
                "speechcaptureproc",
                persist,
                guiOrDriverState);
        }

        /// <summary>
        /// Example: the baseline is false and the user ticks the box. The handler calls here with
        /// persist false and FOLLOW_GUI, so EnableFlag(flag, false) runs and the baseline stays
        /// false. Apply then calls with persist true; true differs from false, EnableFlag(flag,
        /// true) succeeds and the baseline becomes true, so a later cancel finds no change.
        /// </summary>
        private void ChangeAlgoFeatureFlag(
            bool guiState, 
            ref bool driverState,
            string featureFlag,
            bool persist,
            GUI_OR_DRIVER guiOrDriverState)
        {
            // Persisted writes run only when checkbox and baseline differ; unpersisted writes
            // always run.
            if (((guiState != driverState) && persist != false) || persist == false)
            {
                // The chosen value, checkbox or baseline, decides between EnableFlag and
                // DisableFlag.
                if ((convGuiOrDriverEnum(guiOrDriverState) ? guiState : driverState))
                {
                    if (ZenvaVelUser.EnableFlag(featureFlag, persist))
                    {
                        // The baseline moves only on a persisted success; temporary writes leave
                        // it as the value to restore.
                        if (persist)
                        {
                            driverState = true;
                        }
                    }
                }
                else
                {
                    if (ZenvaVelUser.DisableFlag(featureFlag, persist))
                    {
                        if (persist)
                        {
                            driverState = false;
                        }
                    }
                }
            }
        }

        #region Checkbox event handlers
        /// <summary>
        /// Tries the new state at once without persisting; ApplyChanges or CancelChanges settles it
        /// later.
        /// </summary>
        private void chkEz2ctrl_CheckStateChanged(object sender, EventArgs e)
        {
            ChangeAlgoFeatureFlag(
                chkEz2ctrl.Checked,
                ref m_ez2ControlWasChecked,
                "ez2ctrl",
                false,
                GUI_OR_DRIVER.FOLLOW_GUI);
        }

        private void chkSpkprot_CheckStateChanged(object sender, EventArgs e)
        {
            ChangeAlgoFeatureFlag(
                chkSpkprot.Checked,
                ref m_speakerProtectionWasChecked,
                "spkprot",
                false,
                GUI_OR_DRIVER.FOLLOW_GUI);
        }

        private void chkDfltcaptureproc_CheckStateChanged(object sender, EventArgs e)
        {
            ChangeAlgoFeatureFlag(
                chkDfltcaptureproc.Checked,
                ref m_DefaultCaptureWasChecked,
                "defaultcaptureproc",
                false,
                GUI_OR_DRIVER.FOLLOW_GUI);
        }

        private void chkDfltcommsproc_CheckStateChanged(object sender, EventArgs e)
        {
            ChangeAlgoFeatureFlag(
                chkDfltcommsproc.Checked,
                ref m_CommsCapturWasChecked,
                "commscaptureproc",
                false,
                GUI_OR_DRIVER.FOLLOW_GUI);
        }

        private void chkDfltspeechproc_CheckStateChanged(object sender, EventArgs e)
        {
            ChangeAlgoFeatureFlag(
                chkDfltspeechproc.Checked,
                ref m_SpeechCaptureWasChecked,
                "speechcaptureproc",
                false,
                GUI_OR_DRIVER.FOLLOW_GUI);
        }
        #endregion

        private void chkDfltcommsproc_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
