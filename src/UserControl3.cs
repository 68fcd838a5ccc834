/*
 * Shows a summary of one selected console model in five labels. SummRev takes a model number from
 * 1 to 5, stores it in feedbackRev and rewrites four of the labels: the model name, its
 * motherboard revisions, the memory-stick requirements and the battery requirements.
 * InitializeComponent lays the labels out in two columns and gives them the placeholder texts that
 * show until the first SummRev call. label6 starts with empty text and nothing here writes to it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jig_Replicator
{
    public class UserControl3 : UserControl
    {
        /// <summary>
        /// Holds the last value passed to SummRev, starting at 0. It is stored even when the value
        /// matches none of the five cases.
        /// </summary>
        public byte feedbackRev = 0;

        private IContainer components = null;

        private Label label1;

        private Label label2;

        private Label label5;

        /// <summary>
        /// Has zero width and empty text, at the same spot as label7 (202, 42), so it shows
        /// nothing.
        /// </summary>
        private Label label6;

        private Label label7;

        public UserControl3()
        {
            InitializeComponent();
        }

        private void UserControl3_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every matching case sets label1, label2, label5 and label7 together, so switching models
        /// leaves no text from the previous one. A value outside 1 to 5, such as 0 or 6, changes no
        /// label and keeps the old texts. The checks are separate ifs, but each compares the same
        /// value, so at most one runs.
        /// </summary>
        public void SummRev(byte revision)
        {
            this.feedbackRev = revision;
            if (revision == 1)
            {
                this.label1.Text = "Selected model: PSP-1000 (FAT)";
                this.label2.Text = "Motherboard revisions: TA-079, TA-081, TA-082, TA-086.";
                // label5 (left column) gets the memory-stick text and label7 (right column) the
                // battery text. Each "\n" starts a new line, and AutoSize grows the label to fit.
                this.label5.Text = "✓ Supports Magic Memory Stick.\nNo need to dump MSID.\n\nRequirements:\nMS size: 512 MB (or bigger).";
                this.label7.Text = "✓ Supports Pandora battery.\nNo need to create a battery emulator.\n\nRequirements:\na PSP capable of writing battery's EEPROM\nOR\nanything to open the battery;\na knife;\na graphite pencil.";
            }
            if (revision == 2)
            {
                this.label1.Text = "Selected model: PSP-2000 (SLIM)";
                this.label2.Text = "Motherboard revisions: TA-085, TA-088, TA-090 (only v1).";
                this.label5.Text = "! Supports Magic Memory Stick.\nHowever, TA-088v3 (DATE CODE 8C)\nrequires JigKick MS.\n\nRequirements:\nMS size:512 MB (or bigger);\nIF TA-088v3: working PSP with CFW or\ncompatible microSD to MS adapter with\na cardreader.";
                this.label7.Text = "✓ Supports Pandora battery.\nNo need to create a battery emulator.\n\nRequirements:\na PSP capable of writing battery's EEPROM\nOR\nanything to open the battery;\na knife;\na graphite pencil.";
            }
            if (revision == 3)
            {
                this.label1.Text = "Selected model: PSP-3000 (BRITE)";
                this.label2.Text = "Motherboard revisions: TA-090 (only v2), TA-092, TA-093, TA-095.";
                this.label5.Text = "!! Supports only JigKick MS.\nYou have to dump MSID.\n\nRequirements:\nMS size: 64 MB (or bigger);\nworking PSP with CFW\nOR\ncompatible microSD to MS adapter;\na cardreader.";
                this.label7.Text = "!!! Requires battery emulator.\n\nRequirements:\nsoldering equipment;\nUSB-TTL adapter;\none 10k resistor and 1N4148 diode;\na 3.7-4.2V power source (2 Amp limit);\na way to connect wires to battery terminals.\n❌ You can't restore TA-093, TA-095 yet.";
            }
            if (revision == 4)
            {
                this.label1.Text = "Selected model: PSP-N1000 (GO)";
                this.label2.Text = "Motherboard revisions: TA-091.";
                this.label5.Text = "!! Supports only JigKick MS (M2).\nYou have to dump MSID.\n\nRequirements:\nM2 MS size: 64 MB (or bigger);\nworking PSPgo with CFW\nor M2 to fullsize MS Pro Duo adapter\nand working PSP with CFW.";
                // For models 4 and 5, label7 says service mode cannot be entered yet, not what the
                // battery needs.
                this.label7.Text = "❌ You can't enter FSM on this console yet.\nFSM keycombo/entry condition unknown.";
            }
            if (revision == 5)
            {
                this.label1.Text = "Selected model: PSP-E1000 (STREET)";
                this.label2.Text = "Motherboard revisions: TA-096, TA-097.";
                this.label5.Text = "!! Supports only JigKick MS.\nYou have to dump MSID.\n\nRequirements:\nMS size: 64 MB (or bigger);\nworking PSP with CFW\nOR\ncompatible microSD to MS adapter;\na cardreader.";
                this.label7.Text = "❌ You can't enter FSM on this console yet.\nChallenge AES key unknown.";
            }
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
        /// Both requirement labels sit at y = 42, with label5 at x = 4 and label7 at x = 202. This
        /// keeps the two texts side by side in the 416 × 170 control.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new Size(83, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Selected model:";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(4, 17);
            this.label2.Name = "label2";
            this.label2.Size = new Size(114, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Motherboard revisions:";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(4, 42);
            this.label5.Name = "label5";
            this.label5.Size = new Size(167, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "*pandora service pack or JigKick*";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(202, 42);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0, 13);
            this.label6.TabIndex = 5;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(202, 42);
            this.label7.Name = "label7";
            this.label7.Size = new Size(182, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "*pandora battery or Baryon Sweeper*";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.label7);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Name = "UserControl3";
            base.Size = new Size(416, 170);
            base.Load += new EventHandler(this.UserControl3_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
