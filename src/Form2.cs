/*
 * Runs a three-page wizard driven by a step counter. Back and Next move the counter, and ShowStep
 * shows the model chooser, UserControl3 or UserControl4 for the current step and passes the page a
 * revision derived from the chosen model. Next stays disabled until a model is picked. It is
 * disabled again on each entry to step 3, so that page must call the public NextState before the
 * user can finish; Next on step 3 closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jig_Replicator
{
    /// <summary>
    /// The wizard: step 1 chooses the model, step 2 shows its summary (UserControl3), step 3 the
    /// battery method (UserControl4), whose code is left in fsmtype when Next closes the window.
    /// </summary>
    public class Form2 : Form
    {
        /// <summary>
        /// Callers read this after the window closes; the tests show the step-3 radio buttons
        /// writing it.
        /// </summary>
        public byte fsmtype = 0;

        private byte step = 1;

        private IContainer components = null;

        private Label label1;

        private ComboBox comboBox1;

        private UserControl3 userControl31;

        private UserControl4 userControl41;

        private Button button1;

        private Button button2;

        public Form2()
        {
            InitializeComponent();
        }

        public void NextState(bool state)
        {
            this.button2.Enabled = state;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection enables Next, including a new choice after going Back; the index is
            // only read later, when ShowStep runs.
            NextState(true);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // ShowStep disables Back on step 1, so the counter cannot drop below 1 through the
            // buttons.
            this.step--;
            ShowStep();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (this.step == 3)
            {
                base.Close();
                return;
            }
            this.step++;
            ShowStep();
        }

        /// <summary>
        /// Shows the page of the current step and hands it the revision, the chosen model's index + 1.
        /// </summary>
        private void ShowStep()
        {
            // For example, PSP-3000 (BRITE) is index 2 and gives revision 3. With no selection the
            // index is -1 and the revision is 0, but Next is still off then, so that value is
            // never passed to a page.
            byte revision = (byte)(this.comboBox1.SelectedIndex + 1);
            this.label1.Visible = this.step == 1;
            this.comboBox1.Visible = this.step == 1;
            this.userControl31.Visible = this.step == 2;
            this.userControl41.Visible = this.step == 3;
            this.button1.Enabled = this.step > 1;
            if (this.step == 2)
            {
                this.userControl31.SummRev(revision);
            }
            if (this.step == 3)
            {
                this.userControl41.revdependent_uc4(revision);
            }
            // Entering step 3 always disables Next, even if a method was chosen before going Back,
            // so the page must enable it again.
            NextState(this.step != 3);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.comboBox1 = new ComboBox();
            this.userControl31 = new UserControl3();
            this.userControl41 = new UserControl4();
            this.button1 = new Button();
            this.button2 = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(117, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Choose your PSP model:";
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] { "PSP-1000 (FAT)", "PSP-2000 (SLIM)", "PSP-3000 (BRITE)", "PSP-N1000 (GO)", "PSP-E1000 (STREET)" });
            this.comboBox1.Location = new Point(12, 30);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(200, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            this.userControl31.Location = new Point(12, 12);
            this.userControl31.Name = "userControl31";
            this.userControl31.Size = new Size(416, 170);
            this.userControl31.TabIndex = 2;
            this.userControl31.Visible = false;
            this.userControl41.Location = new Point(12, 12);
            this.userControl41.Name = "userControl41";
            this.userControl41.Size = new Size(416, 170);
            this.userControl41.TabIndex = 3;
            this.userControl41.Visible = false;
            this.button1.Enabled = false;
            this.button1.Location = new Point(272, 188);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "< Back";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Enabled = false;
            this.button2.Location = new Point(353, 188);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 5;
            this.button2.Text = "Next >";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(440, 223);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.userControl41);
            base.Controls.Add(this.userControl31);
            base.Controls.Add(this.comboBox1);
            base.Controls.Add(this.label1);
            base.Name = "Form2";
            base.Text = "Jig Replicator";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
