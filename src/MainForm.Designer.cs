namespace obmero
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.picMiratiaLogo = new System.Windows.Forms.PictureBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.noFeaturesPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picMiratiaLogo)).BeginInit();
            this.flowLayoutPanel.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.noFeaturesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // picMiratiaLogo
            // 
            this.picMiratiaLogo.Image = global::obmero.Properties.Resources.bannerlogo;
            this.picMiratiaLogo.InitialImage = null;
            this.picMiratiaLogo.Location = new System.Drawing.Point(400, 0);
            this.picMiratiaLogo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.picMiratiaLogo.Name = "picMiratiaLogo";
            this.picMiratiaLogo.Size = new System.Drawing.Size(400, 65);
            this.picMiratiaLogo.TabIndex = 1;
            this.picMiratiaLogo.TabStop = false;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(155, 0);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(236, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(317, 0);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 4;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.AutoSize = true;
            this.flowLayoutPanel.Controls.Add(this.noFeaturesPanel);
            this.flowLayoutPanel.Controls.Add(this.picMiratiaLogo);
            this.flowLayoutPanel.Controls.Add(this.panelButtons);
            this.flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(400, 104);
            this.flowLayoutPanel.TabIndex = 5;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnApply);
            this.panelButtons.Controls.Add(this.btnOk);
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Location = new System.Drawing.Point(400, 73);
            this.panelButtons.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(400, 23);
            this.panelButtons.TabIndex = 6;
            // 
            // noFeaturesPanel
            // 
            this.noFeaturesPanel.Controls.Add(this.label1);
            this.noFeaturesPanel.Location = new System.Drawing.Point(0, 0);
            this.noFeaturesPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.noFeaturesPanel.Name = "noFeaturesPanel";
            this.noFeaturesPanel.Size = new System.Drawing.Size(400, 64);
            this.noFeaturesPanel.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(234, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "[No User-Controllable Features]";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(400, 104);
            this.Controls.Add(this.flowLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Miratia Audio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picMiratiaLogo)).EndInit();
            this.flowLayoutPanel.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.noFeaturesPanel.ResumeLayout(false);
            this.noFeaturesPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox picMiratiaLogo;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Panel noFeaturesPanel;
        private System.Windows.Forms.Label label1;
    }
}
