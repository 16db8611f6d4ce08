using System;
namespace obmero
{
	partial class SlotControl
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
			this.SlotSelect_GB = new System.Windows.Forms.GroupBox();
			this.cbLoopbackRight = new System.Windows.Forms.ComboBox();
			this.cbLoopbackLeft = new System.Windows.Forms.ComboBox();
			this.cbComms = new System.Windows.Forms.ComboBox();
			this.cbSpeech = new System.Windows.Forms.ComboBox();
			this.cbDefaultRight = new System.Windows.Forms.ComboBox();
			this.cbDefaultLeft = new System.Windows.Forms.ComboBox();
			this.cbRawCh4 = new System.Windows.Forms.ComboBox();
			this.cbRawCh3 = new System.Windows.Forms.ComboBox();
			this.cbRawCh2 = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cbRawCh1 = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.SlotSelect_GB.SuspendLayout();
			this.SuspendLayout();
			// 
			// SlotSelect_GB
			// 
			this.SlotSelect_GB.Controls.Add(this.cbLoopbackRight);
			this.SlotSelect_GB.Controls.Add(this.cbLoopbackLeft);
			this.SlotSelect_GB.Controls.Add(this.cbComms);
			this.SlotSelect_GB.Controls.Add(this.cbSpeech);
			this.SlotSelect_GB.Controls.Add(this.cbDefaultRight);
			this.SlotSelect_GB.Controls.Add(this.cbDefaultLeft);
			this.SlotSelect_GB.Controls.Add(this.cbRawCh4);
			this.SlotSelect_GB.Controls.Add(this.cbRawCh3);
			this.SlotSelect_GB.Controls.Add(this.cbRawCh2);
			this.SlotSelect_GB.Controls.Add(this.label10);
			this.SlotSelect_GB.Controls.Add(this.label9);
			this.SlotSelect_GB.Controls.Add(this.label8);
			this.SlotSelect_GB.Controls.Add(this.label7);
			this.SlotSelect_GB.Controls.Add(this.label6);
			this.SlotSelect_GB.Controls.Add(this.label5);
			this.SlotSelect_GB.Controls.Add(this.label4);
			this.SlotSelect_GB.Controls.Add(this.label3);
			this.SlotSelect_GB.Controls.Add(this.label2);
			this.SlotSelect_GB.Controls.Add(this.cbRawCh1);
			this.SlotSelect_GB.Controls.Add(this.label1);
			this.SlotSelect_GB.Location = new System.Drawing.Point(8, 0);
			this.SlotSelect_GB.Margin = new System.Windows.Forms.Padding(0);
			this.SlotSelect_GB.Name = "SlotSelect_GB";
			this.SlotSelect_GB.Padding = new System.Windows.Forms.Padding(0);
			this.SlotSelect_GB.Size = new System.Drawing.Size(384, 180);
			this.SlotSelect_GB.TabIndex = 0;
			this.SlotSelect_GB.TabStop = false;
			this.SlotSelect_GB.Text = "Slot Select";
			// 
			// cbLoopbackRight
			// 
			this.cbLoopbackRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLoopbackRight.FormattingEnabled = true;
			this.cbLoopbackRight.Items.AddRange(new object[] {
            "Disabled",
            "Slot 1",
            "Slot 2",
            "Slot 3",
            "Slot 4",
            "Slot 5",
            "Slot 6",
            "Slot 7",
            "Slot 8"});
			this.cbLoopbackRight.Location = new System.Drawing.Point(304, 146);
			this.cbLoopbackRight.Name = "cbLoopbackRight";
			this.cbLoopbackRight.Size = new System.Drawing.Size(69, 21);
			this.cbLoopbackRight.TabIndex = 19;
			this.cbLoopbackRight.SelectedIndexChanged += new System.EventHandler(LoopbackRight_SlotSelect_CB_SelectedIndexChanged);
			// 
			// cbLoopbackLeft
			// 
			this.cbLoopbackLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLoopbackLeft.FormattingEnabled = true;
			this.cbLoopbackLeft.Items.AddRange(new object[] {
            "Disabled",
            "Slot 1",
            "Slot 2",
            "Slot 3",
            "Slot 4",
            "Slot 5",
            "Slot 6",
            "Slot 7",
            "Slot 8"});
			this.cbLoopbackLeft.Location = new System.Drawing.Point(106, 146);
			this.cbLoopbackLeft.Name = "cbLoopbackLeft";
			this.cbLoopbackLeft.Size = new System.Drawing.Size(69, 21);
			this.cbLoopbackLeft.TabIndex = 18;
			this.cbLoopbackLeft.SelectedIndexChanged += new System.EventHandler(LoopbackLeft_SlotSelect_CB_SelectedIndexChanged);
			// 
			// cbComms
			// 
			this.cbComms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbComms.FormattingEnabled = true;
			this.cbComms.Items.AddRange(new object[] {
            "Disabled",
            "Slot 1",
            "Slot 2",
            "Slot 3",
            "Slot 4",
            "Slot 5",
            "Slot 6",
            "Slot 7",
            "Slot 8"});
			this.cbComms.Location = new System.Drawing.Point(304, 116);
			this.cbComms.Name = "cbComms";
			this.cbComms.Size = new System.Drawing.Size(69, 21);
			this.cbComms.TabIndex = 17;
			this.cbComms.SelectedIndexChanged += new System.EventHandler(Comms_SlotSelect_CB_SelectedIndexChanged);
			// 
			// cbSpeech
			// 
			this.cbSpeech.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSpeech.FormattingEnabled = true;
			this.cbSpeech.Items.AddRange(new object[] {
            "Disabled",
            "Slot 1",
            "Slot 2",
            "Slot 3",
            "Slot 4",
            "Slot 5",
            "Slot 6",
            "Slot 7",
            "Slot 8"});
			this.cbSpeech.Location = new System.Drawing.Point(106, 116);
			this.cbSpeech.Name = "cbSpeech";
			this.cbSpeech.Size = new System.Drawing.Size(69, 21);
			this.cbSpeech.TabIndex = 16;
			this.cbSpeech.SelectedIndexChanged += new System.EventHandler(Speech_SlotSelect_CB_SelectedIndexChanged);
			// 
			// cbDefaultRight
			// 
			this.cbDefaultRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDefaultRight.FormattingEnabled = true;
			this.cbDefaultRight.Items.AddRange(new object[] {
            "Disabled",
            "Slot 1",
            "Slot 2",
            "Slot 3",
            "Slot 4",
            "Slot 5",
            "Slot 6",
            "Slot 7",
            "Slot 8"});
			this.cbDefaultRight.Location = new System.Drawing.Point(304, 86);
			this.cbDefaultRight.Name = "cbDefaultRight";
			this.cbDefaultRight.Size = new System.Drawing.Size(69, 21);
			this.cbDefaultRight.TabIndex = 15;
			this.cbDefaultRight.SelectedIndexChanged += new System.EventHandler(DefaultRight_SlotSelect_CB_SelectedIndexChanged);
			// 
			// cbDefaultLeft
			// 
			this.cbDefaultLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDefaultLeft.FormattingEnabled = true;
			this.cbDefaultLeft.Items.AddRange(new object[] {
            "Disabled",
            "Slot 1",
            "Slot 2",
            "Slot 3",
            "Slot 4",
            "Slot 5",
            "Slot 6",
            "Slot 7",
            "Slot 8"});
			this.cbDefaultLeft.Location = new System.Drawing.Point(106, 86);
			this.cbDefaultLeft.Name = "cbDefaultLeft";
			this.cbDefaultLeft.Size = new System.Drawing.Size(69, 21);
			this.cbDefaultLeft.TabIndex = 14;
			this.cbDefaultLeft.SelectedIndexChanged += new System.EventHandler(DefaultLeft_SlotSelect_CB_SelectedIndexChanged);
			// 
			// cbRawCh4
			// 
			this.cbRawCh4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRawCh4.FormattingEnabled = true;
			this.cbRawCh4.Items.AddRange(new object[] {
            "Disabled",
            "Slot 1",
            "Slot 2",
            "Slot 3",
            "Slot 4",
            "Slot 5",
            "Slot 6",
            "Slot 7",
            "Slot 8"});
			this.cbRawCh4.Location = new System.Drawing.Point(304, 56);
			this.cbRawCh4.Name = "cbRawCh4";
			this.cbRawCh4.Size = new System.Drawing.Size(69, 21);
			this.cbRawCh4.TabIndex = 13;
			this.cbRawCh4.SelectedIndexChanged += new System.EventHandler(RawCh4_SlotSelect_CB_SelectedIndexChanged);
			// 
			// cbRawCh3
			// 
			this.cbRawCh3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRawCh3.FormattingEnabled = true;
			this.cbRawCh3.Items.AddRange(new object[] {
            "Disabled",
            "Slot 1",
            "Slot 2",
            "Slot 3",
            "Slot 4",
            "Slot 5",
            "Slot 6",
            "Slot 7",
            "Slot 8"});
			this.cbRawCh3.Location = new System.Drawing.Point(106, 56);
			this.cbRawCh3.Name = "cbRawCh3";
			this.cbRawCh3.Size = new System.Drawing.Size(69, 21);
			this.cbRawCh3.TabIndex = 12;
			this.cbRawCh3.SelectedIndexChanged += new System.EventHandler(RawCh3_SlotSelect_CB_SelectedIndexChanged);
			// 
			// cbRawCh2
			// 
			this.cbRawCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRawCh2.FormattingEnabled = true;
			this.cbRawCh2.Items.AddRange(new object[] {
            "Disabled",
            "Slot 1",
            "Slot 2",
            "Slot 3",
            "Slot 4",
            "Slot 5",
            "Slot 6",
            "Slot 7",
            "Slot 8"});
			this.cbRawCh2.Location = new System.Drawing.Point(304, 26);
			this.cbRawCh2.Name = "cbRawCh2";
			this.cbRawCh2.Size = new System.Drawing.Size(69, 21);
			this.cbRawCh2.TabIndex = 11;
			this.cbRawCh2.SelectedIndexChanged += new System.EventHandler(RawCh2_SlotSelect_CB_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(201, 149);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(83, 13);
			this.label10.TabIndex = 10;
			this.label10.Text = "Loopback Right";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(3, 149);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(76, 13);
			this.label9.TabIndex = 9;
			this.label9.Text = "Loopback Left";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(201, 119);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(79, 13);
			this.label8.TabIndex = 8;
			this.label8.Text = "Communication";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(3, 119);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(44, 13);
			this.label7.TabIndex = 7;
			this.label7.Text = "Speech";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(201, 89);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(69, 13);
			this.label6.TabIndex = 6;
			this.label6.Text = "Default Right";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(3, 89);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(62, 13);
			this.label5.TabIndex = 5;
			this.label5.Text = "Default Left";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(201, 59);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(80, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "Raw Channel 4";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 59);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "Raw Channel 3";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(201, 29);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Raw Channel 2";
			// 
			// cbRawCh1
			// 
			this.cbRawCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRawCh1.FormattingEnabled = true;
			this.cbRawCh1.Items.AddRange(new object[] {
            "Disabled",
            "Slot 1",
            "Slot 2",
            "Slot 3",
            "Slot 4",
            "Slot 5",
            "Slot 6",
            "Slot 7",
            "Slot 8"});
			this.cbRawCh1.Location = new System.Drawing.Point(106, 26);
			this.cbRawCh1.Name = "cbRawCh1";
			this.cbRawCh1.Size = new System.Drawing.Size(69, 21);
			this.cbRawCh1.TabIndex = 1;
			this.cbRawCh1.SelectedIndexChanged += new System.EventHandler(RawCh1_SlotSelect_CB_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Raw Channel 1";
			// 
			// SlotControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.SlotSelect_GB);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.Name = "SlotControl";
			this.Size = new System.Drawing.Size(400, 180);
			this.SlotSelect_GB.ResumeLayout(false);
			this.SlotSelect_GB.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		private System.Windows.Forms.GroupBox SlotSelect_GB;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cbRawCh1;
		private System.Windows.Forms.ComboBox cbLoopbackRight;
		private System.Windows.Forms.ComboBox cbLoopbackLeft;
		private System.Windows.Forms.ComboBox cbComms;
		private System.Windows.Forms.ComboBox cbSpeech;
		private System.Windows.Forms.ComboBox cbDefaultRight;
		private System.Windows.Forms.ComboBox cbDefaultLeft;
		private System.Windows.Forms.ComboBox cbRawCh4;
		private System.Windows.Forms.ComboBox cbRawCh3;
		private System.Windows.Forms.ComboBox cbRawCh2;
	}
}
