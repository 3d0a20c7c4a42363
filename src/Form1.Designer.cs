namespace WindowsFormsApplication1
{
    partial class Form1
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.grParameters = new System.Windows.Forms.GroupBox();
            this.trStripes = new System.Windows.Forms.TrackBar();
            this.lblAeroStripes = new System.Windows.Forms.Label();
            this.trAfterGlow = new System.Windows.Forms.TrackBar();
            this.lblAfterGlow = new System.Windows.Forms.Label();
            this.lblBlurBalance = new System.Windows.Forms.Label();
            this.trColor = new System.Windows.Forms.TrackBar();
            this.lblColorBalance = new System.Windows.Forms.Label();
            this.trBlur = new System.Windows.Forms.TrackBar();
            this.grColors = new System.Windows.Forms.GroupBox();
            this.chkOpaqueBlend = new System.Windows.Forms.CheckBox();
            this.lblGlow = new System.Windows.Forms.Label();
            this.pbGlowColor = new System.Windows.Forms.PictureBox();
            this.lblColor = new System.Windows.Forms.Label();
            this.pbColor = new System.Windows.Forms.PictureBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.panel1.SuspendLayout();
            this.grParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trStripes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trAfterGlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trBlur)).BeginInit();
            this.grColors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGlowColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColor)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.grParameters);
            this.panel1.Controls.Add(this.grColors);
            this.panel1.Location = new System.Drawing.Point(13, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(407, 304);
            this.panel1.TabIndex = 4;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel1.Location = new System.Drawing.Point(334, 2);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(66, 13);
            this.linkLabel1.TabIndex = 5;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "glasstweaks.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // grParameters
            // 
            this.grParameters.Controls.Add(this.trStripes);
            this.grParameters.Controls.Add(this.lblAeroStripes);
            this.grParameters.Controls.Add(this.trAfterGlow);
            this.grParameters.Controls.Add(this.lblAfterGlow);
            this.grParameters.Controls.Add(this.lblBlurBalance);
            this.grParameters.Controls.Add(this.trColor);
            this.grParameters.Controls.Add(this.lblColorBalance);
            this.grParameters.Controls.Add(this.trBlur);
            this.grParameters.ForeColor = System.Drawing.Color.RoyalBlue;
            this.grParameters.Location = new System.Drawing.Point(14, 86);
            this.grParameters.Name = "grParameters";
            this.grParameters.Size = new System.Drawing.Size(378, 143);
            this.grParameters.TabIndex = 4;
            this.grParameters.TabStop = false;
            this.grParameters.Text = "Parameters";
            // 
            // trStripes
            // 
            this.trStripes.Location = new System.Drawing.Point(179, 95);
            this.trStripes.Maximum = 100;
            this.trStripes.Name = "trStripes";
            this.trStripes.Size = new System.Drawing.Size(164, 45);
            this.trStripes.TabIndex = 9;
            this.trStripes.TickFrequency = 10;
            this.trStripes.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trStripes.Scroll += new System.EventHandler(this.trColor_Scroll);
            // 
            // lblAeroStripes
            // 
            this.lblAeroStripes.AutoSize = true;
            this.lblAeroStripes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAeroStripes.Location = new System.Drawing.Point(176, 77);
            this.lblAeroStripes.Name = "lblAeroStripes";
            this.lblAeroStripes.Size = new System.Drawing.Size(64, 13);
            this.lblAeroStripes.TabIndex = 8;
            this.lblAeroStripes.Text = "Aero Stripes";
            // 
            // trAfterGlow
            // 
            this.trAfterGlow.Location = new System.Drawing.Point(179, 32);
            this.trAfterGlow.Maximum = 100;
            this.trAfterGlow.Name = "trAfterGlow";
            this.trAfterGlow.Size = new System.Drawing.Size(164, 45);
            this.trAfterGlow.TabIndex = 7;
            this.trAfterGlow.TickFrequency = 10;
            this.trAfterGlow.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trAfterGlow.Scroll += new System.EventHandler(this.trColor_Scroll);
            // 
            // lblAfterGlow
            // 
            this.lblAfterGlow.AutoSize = true;
            this.lblAfterGlow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAfterGlow.Location = new System.Drawing.Point(176, 16);
            this.lblAfterGlow.Name = "lblAfterGlow";
            this.lblAfterGlow.Size = new System.Drawing.Size(125, 13);
            this.lblAfterGlow.TabIndex = 6;
            this.lblAfterGlow.Text = "After Glow Color Balance";
            // 
            // lblBlurBalance
            // 
            this.lblBlurBalance.AutoSize = true;
            this.lblBlurBalance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBlurBalance.Location = new System.Drawing.Point(6, 77);
            this.lblBlurBalance.Name = "lblBlurBalance";
            this.lblBlurBalance.Size = new System.Drawing.Size(67, 13);
            this.lblBlurBalance.TabIndex = 4;
            this.lblBlurBalance.Text = "Blur Balance";
            // 
            // trColor
            // 
            this.trColor.Location = new System.Drawing.Point(9, 32);
            this.trColor.Maximum = 100;
            this.trColor.Name = "trColor";
            this.trColor.Size = new System.Drawing.Size(164, 45);
            this.trColor.TabIndex = 3;
            this.trColor.TickFrequency = 10;
            this.trColor.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trColor.Scroll += new System.EventHandler(this.trColor_Scroll);
            // 
            // lblColorBalance
            // 
            this.lblColorBalance.AutoSize = true;
            this.lblColorBalance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblColorBalance.Location = new System.Drawing.Point(6, 16);
            this.lblColorBalance.Name = "lblColorBalance";
            this.lblColorBalance.Size = new System.Drawing.Size(73, 13);
            this.lblColorBalance.TabIndex = 2;
            this.lblColorBalance.Text = "Color Balance";
            // 
            // trBlur
            // 
            this.trBlur.Location = new System.Drawing.Point(9, 95);
            this.trBlur.Maximum = 100;
            this.trBlur.Name = "trBlur";
            this.trBlur.Size = new System.Drawing.Size(164, 45);
            this.trBlur.TabIndex = 5;
            this.trBlur.TickFrequency = 10;
            this.trBlur.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trBlur.Scroll += new System.EventHandler(this.trColor_Scroll);
            // 
            // grColors
            // 
            this.grColors.Controls.Add(this.chkOpaqueBlend);
            this.grColors.Controls.Add(this.lblGlow);
            this.grColors.Controls.Add(this.pbGlowColor);
            this.grColors.Controls.Add(this.lblColor);
            this.grColors.Controls.Add(this.pbColor);
            this.grColors.ForeColor = System.Drawing.Color.RoyalBlue;
            this.grColors.Location = new System.Drawing.Point(14, 10);
            this.grColors.Name = "grColors";
            this.grColors.Size = new System.Drawing.Size(378, 72);
            this.grColors.TabIndex = 3;
            this.grColors.TabStop = false;
            this.grColors.Text = "Colors";
            // 
            // chkOpaqueBlend
            // 
            this.chkOpaqueBlend.AutoSize = true;
            this.chkOpaqueBlend.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkOpaqueBlend.Location = new System.Drawing.Point(133, 15);
            this.chkOpaqueBlend.Name = "chkOpaqueBlend";
            this.chkOpaqueBlend.Size = new System.Drawing.Size(91, 17);
            this.chkOpaqueBlend.TabIndex = 4;
            this.chkOpaqueBlend.Text = "Transparency";
            this.chkOpaqueBlend.UseVisualStyleBackColor = true;
            this.chkOpaqueBlend.Click += new System.EventHandler(this.chkOpaqueBlend_Click);
            // 
            // lblGlow
            // 
            this.lblGlow.AutoSize = true;
            this.lblGlow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGlow.Location = new System.Drawing.Point(69, 16);
            this.lblGlow.Name = "lblGlow";
            this.lblGlow.Size = new System.Drawing.Size(58, 13);
            this.lblGlow.TabIndex = 3;
            this.lblGlow.Text = "Glow Color";
            // 
            // pbGlowColor
            // 
            this.pbGlowColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbGlowColor.Location = new System.Drawing.Point(72, 32);
            this.pbGlowColor.Name = "pbGlowColor";
            this.pbGlowColor.Size = new System.Drawing.Size(32, 32);
            this.pbGlowColor.TabIndex = 2;
            this.pbGlowColor.TabStop = false;
            this.pbGlowColor.Click += new System.EventHandler(this.pbGlowColor_Click);
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblColor.Location = new System.Drawing.Point(6, 16);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(57, 13);
            this.lblColor.TabIndex = 1;
            this.lblColor.Text = "Main Color";
            // 
            // pbColor
            // 
            this.pbColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbColor.Location = new System.Drawing.Point(9, 32);
            this.pbColor.Name = "pbColor";
            this.pbColor.Size = new System.Drawing.Size(32, 32);
            this.pbColor.TabIndex = 0;
            this.pbColor.TabStop = false;
            this.pbColor.Click += new System.EventHandler(this.pbColor_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 372);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AeroTuner";
            this.AeroGlassCompositionChanged += new Microsoft.WindowsAPICodePack.Shell.AeroGlassCompositionChangedEvent(this.Form1_AeroGlassCompositionChanged);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grParameters.ResumeLayout(false);
            this.grParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trStripes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trAfterGlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trBlur)).EndInit();
            this.grColors.ResumeLayout(false);
            this.grColors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGlowColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grParameters;
        private System.Windows.Forms.TrackBar trStripes;
        private System.Windows.Forms.Label lblAeroStripes;
        private System.Windows.Forms.TrackBar trAfterGlow;
        private System.Windows.Forms.Label lblAfterGlow;
        private System.Windows.Forms.Label lblBlurBalance;
        private System.Windows.Forms.TrackBar trColor;
        private System.Windows.Forms.Label lblColorBalance;
        private System.Windows.Forms.TrackBar trBlur;
        private System.Windows.Forms.GroupBox grColors;
        private System.Windows.Forms.CheckBox chkOpaqueBlend;
        private System.Windows.Forms.Label lblGlow;
        private System.Windows.Forms.PictureBox pbGlowColor;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.PictureBox pbColor;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}
