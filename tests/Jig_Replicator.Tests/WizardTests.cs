/*
 * Drives the wizard through its buttons with xUnit. Each test builds a new Form2, stores it in
 * Program.frm2 so the pages can reach it, and shows it. It then picks a model and clicks Back and
 * Next, checking page visibility, label text, which radio buttons are enabled, and fsmtype.
 * Parallel runs are turned off because every test writes the same static field.
 */
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Jig_Replicator.Tests
{
    public class WizardTests
    {
        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches nested controls too, so controls inside the pages are found; a missing name
            // throws IndexOutOfRangeException instead of returning null.
            return (T)parent.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ChoosingTheModelShowsItsSummary()
        {
            var form = Program.frm2 = new Form2();
            form.Show();
            var next = Find<Button>(form, "button2");
            Assert.False(next.Enabled);
            Assert.False(Find<Button>(form, "button1").Enabled);

            Find<ComboBox>(form, "comboBox1").SelectedIndex = 2;
            next.PerformClick();

            Assert.True(Find<UserControl3>(form, "userControl31").Visible);
            Assert.Equal("Selected model: PSP-3000 (BRITE)", Find<Label>(form, "label1").Text);
            Assert.StartsWith("!!! Requires battery emulator", Find<Label>(form, "label7").Text);
            form.Close();
        }

        [Fact]
        public void ChoosingTheBatteryMethodFollowsTheModel()
        {
            var form = Program.frm2 = new Form2();
            form.Show();
            var next = Find<Button>(form, "button2");
            Find<ComboBox>(form, "comboBox1").SelectedIndex = 2;
            next.PerformClick();
            next.PerformClick();
            // Index 2 gives revision 3, for which methods 1, 2 and 5 are expected to be
            // unavailable and Next stays off until a method is chosen.
            Assert.False(Find<RadioButton>(form, "radioButton1").Enabled);
            Assert.False(Find<RadioButton>(form, "radioButton2").Enabled);
            Assert.False(Find<RadioButton>(form, "radioButton5").Enabled);
            Assert.False(next.Enabled);

            // radioButton3 yields code 3 here, while radioButton5 yields 4 below, so button
            // numbers and codes differ.
            Find<RadioButton>(form, "radioButton3").PerformClick();
            Assert.Equal(3, form.fsmtype);
            Assert.True(next.Enabled);

            var back = Find<Button>(form, "button1");
            back.PerformClick();
            back.PerformClick();
            Assert.False(back.Enabled);
            // Two Backs return to step 1. Revision 1 then enables all five methods.
            Find<ComboBox>(form, "comboBox1").SelectedIndex = 0;
            next.PerformClick();
            next.PerformClick();
            for (int i = 1; i <= 5; i++)
            {
                Assert.True(Find<RadioButton>(form, "radioButton" + i).Enabled);
            }
            Find<RadioButton>(form, "radioButton5").PerformClick();
            Assert.Equal(4, form.fsmtype);

            // On step 3, Next closes the form, and fsmtype keeps its value after the close.
            next.PerformClick();
            Assert.False(form.Visible);
            Assert.Equal(4, form.fsmtype);
        }
    }
}
