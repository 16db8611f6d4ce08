namespace obmero
{
    partial class MicrophoneControl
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonOff = new System.Windows.Forms.RadioButton();
            this.radioButtonOther = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButtonSkype = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonOff);
            this.groupBox1.Controls.Add(this.radioButtonOther);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.radioButtonSkype);
            this.groupBox1.Location = new System.Drawing.Point(8, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(384, 187);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Microphone";
            // 
            // radioButtonOff
            // 
            this.radioButtonOff.AutoSize = true;
            this.radioButtonOff.Location = new System.Drawing.Point(12, 140);
            this.radioButtonOff.Name = "radioButtonOff";
            this.radioButtonOff.Padding = new System.Windows.Forms.Padding(0, 10, 225, 10);
            this.radioButtonOff.Size = new System.Drawing.Size(360, 37);
            this.radioButtonOff.TabIndex = 3;
            this.radioButtonOff.TabStop = true;
            this.radioButtonOff.Text = "Turn off enhancements";
            this.radioButtonOff.UseVisualStyleBackColor = true;
            this.radioButtonOff.CheckedChanged += new System.EventHandler(this.radioButtonOff_CheckedChanged);
            // 
            // radioButtonOther
            // 
            this.radioButtonOther.AutoSize = true;
            this.radioButtonOther.Location = new System.Drawing.Point(12, 97);
            this.radioButtonOther.Name = "radioButtonOther";
            this.radioButtonOther.Padding = new System.Windows.Forms.Padding(0, 10, 227, 10);
            this.radioButtonOther.Size = new System.Drawing.Size(360, 37);
            this.radioButtonOther.TabIndex = 2;
            this.radioButtonOther.TabStop = true;
            this.radioButtonOther.Text = "Optimise for other apps";
            this.radioButtonOther.UseVisualStyleBackColor = true;
            this.radioButtonOther.CheckedChanged += new System.EventHandler(this.radioButtonOther_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 18);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.label1.Size = new System.Drawing.Size(215, 33);
            this.label1.TabIndex = 1;
            this.label1.Text = "Recording can be enhanced for VOIP apps.";
            // 
            // radioButtonSkype
            // 
            this.radioButtonSkype.AutoSize = true;
            this.radioButtonSkype.Location = new System.Drawing.Point(12, 54);
            this.radioButtonSkype.Name = "radioButtonSkype";
            this.radioButtonSkype.Padding = new System.Windows.Forms.Padding(0, 10, 181, 10);
            this.radioButtonSkype.Size = new System.Drawing.Size(360, 37);
            this.radioButtonSkype.TabIndex = 0;
            this.radioButtonSkype.TabStop = true;
            this.radioButtonSkype.Text = "Optimise for Skype-certified apps";
            this.radioButtonSkype.UseVisualStyleBackColor = true;
            this.radioButtonSkype.CheckedChanged += new System.EventHandler(this.radioButtonSkype_CheckedChanged);
            // 
            // MicrophoneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.Name = "MicrophoneControl";
            this.Size = new System.Drawing.Size(400, 187);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonOff;
        private System.Windows.Forms.RadioButton radioButtonOther;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButtonSkype;
    }
}
