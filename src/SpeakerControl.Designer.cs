namespace obmero
{
	partial class SpeakerControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chkSubwoofer = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chkSubwoofer);
			this.groupBox1.Location = new System.Drawing.Point(8, 0);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
			this.groupBox1.Size = new System.Drawing.Size(384, 64);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Speaker";
			// 
			// chkSubwoofer
			// 
			this.chkSubwoofer.AutoSize = true;
			this.chkSubwoofer.Location = new System.Drawing.Point(12, 17);
			this.chkSubwoofer.Name = "chkSubwoofer";
			this.chkSubwoofer.Padding = new System.Windows.Forms.Padding(0, 10, 249, 10);
			this.chkSubwoofer.Size = new System.Drawing.Size(360, 37);
			this.chkSubwoofer.TabIndex = 0;
			this.chkSubwoofer.Text = "Enable subwoofer";
			this.chkSubwoofer.UseVisualStyleBackColor = true;
			this.chkSubwoofer.CheckStateChanged += new System.EventHandler(this.chkSubwoofer_CheckStateChanged);
			// 
			// SpeakerControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.Name = "SpeakerControl";
			this.Size = new System.Drawing.Size(400, 64);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox chkSubwoofer;
	}
}
