namespace obmero
{
    partial class AlgoControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.chkEz2ctrl = new System.Windows.Forms.CheckBox();
            this.chkSpkprot = new System.Windows.Forms.CheckBox();
            this.chkDfltcaptureproc = new System.Windows.Forms.CheckBox();
            this.chkDfltcommsproc = new System.Windows.Forms.CheckBox();
            this.chkDfltspeechproc = new System.Windows.Forms.CheckBox();
            this.Algorithm_gb = new System.Windows.Forms.GroupBox();
            this.Algorithm_gb.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkEz2ctrl
            // 
            this.chkEz2ctrl.AutoSize = true;
            this.chkEz2ctrl.Location = new System.Drawing.Point(3, 16);
            this.chkEz2ctrl.Name = "chkEz2ctrl";
            this.chkEz2ctrl.Size = new System.Drawing.Size(80, 17);
            this.chkEz2ctrl.TabIndex = 0;
            this.chkEz2ctrl.Text = "Ez2 Control";
            this.chkEz2ctrl.UseVisualStyleBackColor = true;
            this.chkEz2ctrl.CheckStateChanged += new System.EventHandler(this.chkEz2ctrl_CheckStateChanged);
            // 
            // chkSpkprot
            // 
            this.chkSpkprot.AutoSize = true;
            this.chkSpkprot.Location = new System.Drawing.Point(113, 16);
            this.chkSpkprot.Name = "chkSpkprot";
            this.chkSpkprot.Size = new System.Drawing.Size(117, 17);
            this.chkSpkprot.TabIndex = 1;
            this.chkSpkprot.Text = "Speaker Protection";
            this.chkSpkprot.UseVisualStyleBackColor = true;
            this.chkSpkprot.CheckStateChanged += new System.EventHandler(this.chkSpkprot_CheckStateChanged);
            // 
            // chkDfltcaptureproc
            // 
            this.chkDfltcaptureproc.AutoSize = true;
            this.chkDfltcaptureproc.Location = new System.Drawing.Point(247, 16);
            this.chkDfltcaptureproc.Name = "chkDfltcaptureproc";
            this.chkDfltcaptureproc.Size = new System.Drawing.Size(100, 17);
            this.chkDfltcaptureproc.TabIndex = 2;
            this.chkDfltcaptureproc.Text = "Default Capture";
            this.chkDfltcaptureproc.UseVisualStyleBackColor = true;
            this.chkDfltcaptureproc.CheckStateChanged += new System.EventHandler(this.chkDfltcaptureproc_CheckStateChanged);
            // 
            // chkDfltcommsproc
            // 
            this.chkDfltcommsproc.AutoSize = true;
            this.chkDfltcommsproc.Location = new System.Drawing.Point(3, 39);
            this.chkDfltcommsproc.Name = "chkDfltcommsproc";
            this.chkDfltcommsproc.Size = new System.Drawing.Size(100, 17);
            this.chkDfltcommsproc.TabIndex = 3;
            this.chkDfltcommsproc.Text = "Comms Capture";
            this.chkDfltcommsproc.UseVisualStyleBackColor = true;
            this.chkDfltcommsproc.CheckedChanged += new System.EventHandler(this.chkDfltcommsproc_CheckedChanged);
            this.chkDfltcommsproc.CheckStateChanged += new System.EventHandler(this.chkDfltcommsproc_CheckStateChanged);
            // 
            // chkDfltspeechproc
            // 
            this.chkDfltspeechproc.AutoSize = true;
            this.chkDfltspeechproc.Location = new System.Drawing.Point(113, 39);
            this.chkDfltspeechproc.Name = "chkDfltspeechproc";
            this.chkDfltspeechproc.Size = new System.Drawing.Size(103, 17);
            this.chkDfltspeechproc.TabIndex = 4;
            this.chkDfltspeechproc.Text = "Speech Capture";
            this.chkDfltspeechproc.UseVisualStyleBackColor = true;
            this.chkDfltspeechproc.CheckStateChanged += new System.EventHandler(this.chkDfltspeechproc_CheckStateChanged);
            // 
            // Algorithm_gb
            // 
            this.Algorithm_gb.Controls.Add(this.chkEz2ctrl);
            this.Algorithm_gb.Controls.Add(this.chkDfltspeechproc);
            this.Algorithm_gb.Controls.Add(this.chkSpkprot);
            this.Algorithm_gb.Controls.Add(this.chkDfltcommsproc);
            this.Algorithm_gb.Controls.Add(this.chkDfltcaptureproc);
            this.Algorithm_gb.Location = new System.Drawing.Point(8, 0);
            this.Algorithm_gb.Margin = new System.Windows.Forms.Padding(0);
            this.Algorithm_gb.Name = "Algorithm_gb";
            this.Algorithm_gb.Padding = new System.Windows.Forms.Padding(0);
            this.Algorithm_gb.Size = new System.Drawing.Size(384, 64);
            this.Algorithm_gb.TabIndex = 5;
            this.Algorithm_gb.TabStop = false;
            this.Algorithm_gb.Text = "Algorithm";
            // 
            // AlgoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Algorithm_gb);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.Name = "AlgoControl";
            this.Size = new System.Drawing.Size(400, 64);
            this.Algorithm_gb.ResumeLayout(false);
            this.Algorithm_gb.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.CheckBox chkEz2ctrl;
        private System.Windows.Forms.CheckBox chkSpkprot;
        private System.Windows.Forms.CheckBox chkDfltcaptureproc;
        private System.Windows.Forms.CheckBox chkDfltcommsproc;
        private System.Windows.Forms.CheckBox chkDfltspeechproc;
        private System.Windows.Forms.GroupBox Algorithm_gb;
    }
}
