namespace DrateRen
{
    partial class Form1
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Progress1 = new System.Windows.Forms.ProgressBar();
            this.spellTimer1 = new System.Windows.Forms.Label();
            this.Progress2 = new System.Windows.Forms.ProgressBar();
            this.Progress3 = new System.Windows.Forms.ProgressBar();
            this.Progress4 = new System.Windows.Forms.ProgressBar();
            this.spellTimer2 = new System.Windows.Forms.Label();
            this.spellTimer3 = new System.Windows.Forms.Label();
            this.spellTimer4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ErorText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Progress1
            // 
            this.Progress1.ForeColor = System.Drawing.Color.Red;
            this.Progress1.Location = new System.Drawing.Point(12, 12);
            this.Progress1.MarqueeAnimationSpeed = 30000;
            this.Progress1.Maximum = 30000;
            this.Progress1.Name = "Progress1";
            this.Progress1.Size = new System.Drawing.Size(226, 13);
            this.Progress1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.Progress1.TabIndex = 0;
            // 
            // spellTimer1
            // 
            this.spellTimer1.AutoSize = true;
            this.spellTimer1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.spellTimer1.Location = new System.Drawing.Point(244, 12);
            this.spellTimer1.Name = "spellTimer1";
            this.spellTimer1.Size = new System.Drawing.Size(35, 13);
            this.spellTimer1.TabIndex = 1;
            this.spellTimer1.Text = "label1";
            // 
            // Progress2
            // 
            this.Progress2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.Progress2.Location = new System.Drawing.Point(12, 31);
            this.Progress2.Maximum = 24000;
            this.Progress2.Name = "Progress2";
            this.Progress2.Size = new System.Drawing.Size(226, 13);
            this.Progress2.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.Progress2.TabIndex = 2;
            // 
            // Progress3
            // 
            this.Progress3.ForeColor = System.Drawing.Color.Lime;
            this.Progress3.Location = new System.Drawing.Point(12, 50);
            this.Progress3.MarqueeAnimationSpeed = 30000;
            this.Progress3.Maximum = 18000;
            this.Progress3.Name = "Progress3";
            this.Progress3.Size = new System.Drawing.Size(226, 13);
            this.Progress3.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.Progress3.TabIndex = 3;
            // 
            // Progress4
            // 
            this.Progress4.ForeColor = System.Drawing.Color.Yellow;
            this.Progress4.Location = new System.Drawing.Point(12, 69);
            this.Progress4.MarqueeAnimationSpeed = 30000;
            this.Progress4.Maximum = 18000;
            this.Progress4.Name = "Progress4";
            this.Progress4.Size = new System.Drawing.Size(226, 13);
            this.Progress4.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.Progress4.TabIndex = 4;
            // 
            // spellTimer2
            // 
            this.spellTimer2.AutoSize = true;
            this.spellTimer2.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.spellTimer2.Location = new System.Drawing.Point(244, 31);
            this.spellTimer2.Name = "spellTimer2";
            this.spellTimer2.Size = new System.Drawing.Size(35, 13);
            this.spellTimer2.TabIndex = 5;
            this.spellTimer2.Text = "label1";
            // 
            // spellTimer3
            // 
            this.spellTimer3.AutoSize = true;
            this.spellTimer3.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.spellTimer3.Location = new System.Drawing.Point(244, 50);
            this.spellTimer3.Name = "spellTimer3";
            this.spellTimer3.Size = new System.Drawing.Size(35, 13);
            this.spellTimer3.TabIndex = 6;
            this.spellTimer3.Text = "label1";
            // 
            // spellTimer4
            // 
            this.spellTimer4.AutoSize = true;
            this.spellTimer4.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.spellTimer4.Location = new System.Drawing.Point(244, 69);
            this.spellTimer4.Name = "spellTimer4";
            this.spellTimer4.Size = new System.Drawing.Size(35, 13);
            this.spellTimer4.TabIndex = 7;
            this.spellTimer4.Text = "label1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DimGray;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(238, 10);
            this.panel1.TabIndex = 8;
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DarkRed;
            this.panel2.Location = new System.Drawing.Point(235, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(51, 10);
            this.panel2.TabIndex = 9;
            this.panel2.Click += new System.EventHandler(this.panel2_Click);
            // 
            // ErorText
            // 
            this.ErorText.AutoSize = true;
            this.ErorText.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ErorText.Location = new System.Drawing.Point(38, 40);
            this.ErorText.Name = "ErorText";
            this.ErorText.Size = new System.Drawing.Size(100, 13);
            this.ErorText.TabIndex = 10;
            this.ErorText.Text = "ERROR CHECKER";
            this.ErorText.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(282, 94);
            this.Controls.Add(this.ErorText);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.spellTimer4);
            this.Controls.Add(this.spellTimer3);
            this.Controls.Add(this.spellTimer2);
            this.Controls.Add(this.Progress4);
            this.Controls.Add(this.Progress3);
            this.Controls.Add(this.Progress2);
            this.Controls.Add(this.spellTimer1);
            this.Controls.Add(this.Progress1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Form1";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.Form1_Activated);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ProgressBar Progress1;
        private System.Windows.Forms.Label spellTimer1;
        private System.Windows.Forms.ProgressBar Progress2;
        private System.Windows.Forms.ProgressBar Progress3;
        private System.Windows.Forms.ProgressBar Progress4;
        private System.Windows.Forms.Label spellTimer2;
        private System.Windows.Forms.Label spellTimer3;
        private System.Windows.Forms.Label spellTimer4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label ErorText;
    }
}
