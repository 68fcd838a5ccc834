/*
 * Offers five radio-button choices for how the user will get the needed battery hardware. Each
 * CheckedChanged handler calls Program.frm2.NextState(true) and then sets frm2.fsmtype to a code:
 * radioButton1 gives 1, radioButton2 gives 2, radioButton3 gives 3, radioButton5 gives 4, and
 * radioButton4 gives 0. revdependent_uc4 turns choices on or off for the given model number.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jig_Replicator
{
    public class UserControl4 : UserControl
    {
        private IContainer components = null;

        private RadioButton radioButton1;

        private RadioButton radioButton2;

        private RadioButton radioButton3;

        private RadioButton radioButton4;

        private RadioButton radioButton5;

        public UserControl4()
        {
            InitializeComponent();
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // NextState runs before fsmtype is assigned, so during that call frm2 still holds the
            // previous code. The same order is used in every handler.
            Program.frm2.NextState(true);
            Program.frm2.fsmtype = 1;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            Program.frm2.NextState(true);
            Program.frm2.fsmtype = 2;
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            Program.frm2.NextState(true);
            Program.frm2.fsmtype = 3;
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            Program.frm2.NextState(true);
            Program.frm2.fsmtype = 0;
        }

        /// <summary>
        /// For model 3, only radioButton3 (emulator) and radioButton4 (own hardware) stay enabled.
        /// Any other value, including 0, enables all five.
        /// </summary>
        public void revdependent_uc4(byte rev)
        {
            if (rev == 3)
            {
                this.radioButton1.Enabled = false;
                this.radioButton2.Enabled = false;
                this.radioButton5.Enabled = false;
            }
            else
            {
                this.radioButton1.Enabled = true;
                this.radioButton2.Enabled = true;
                this.radioButton5.Enabled = true;
            }
        }

        private void UserControl4_Load(object sender, EventArgs e)
        {
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            Program.frm2.NextState(true);
            Program.frm2.fsmtype = 4;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// radioButton5 is placed at y = 72, between radioButton2 and radioButton3. This gives the
        /// on-screen order 1, 2, 5, 3, 4.
        /// </summary>
        private void InitializeComponent()
        {
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.radioButton5 = new RadioButton();
            base.SuspendLayout();
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new Point(0, 0);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(403, 30);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Help me with making Pandora battery the software way.\r\n(requires original battery and PSP FAT or PSP SLIM with DATE CODE 7C or 7D)";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(0, 36);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(379, 30);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Help me with making Pandora battery the hardware way out of FAT battery.\r\n(requires opening original battery, lifting one chip leg and soldering it back)";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new Point(0, 108);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(308, 30);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Help me with making a battery emulator.\r\n(requires a USB-TTL, 1N4148 diode and a 10KOhm resistor)";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new EventHandler(this.radioButton3_CheckedChanged);
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new Point(0, 144);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new Size(351, 17);
            this.radioButton4.TabIndex = 3;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "I have the hardware required to enter service mode. Leave me alone.";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new EventHandler(this.radioButton4_CheckedChanged);
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new Point(0, 72);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new Size(401, 30);
            this.radioButton5.TabIndex = 4;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "Help me with making Pandora battery the hardware way out of SLIM battery.\r\n(requires opening original battery, cutting one trace and restoring it with graphite)";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new EventHandler(this.radioButton5_CheckedChanged);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.radioButton5);
            base.Controls.Add(this.radioButton4);
            base.Controls.Add(this.radioButton3);
            base.Controls.Add(this.radioButton2);
            base.Controls.Add(this.radioButton1);
            base.Name = "UserControl4";
            base.Size = new Size(416, 170);
            base.Load += new EventHandler(this.UserControl4_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
