/*
 * Checks that TTMessageBox shows the caption "CYLADEX Domotic System" and turns the two characters
 * backslash and n into a real line break. A timer finds the open dialog and answers Yes.
 */
using System.Reflection;
using System.Windows.Forms;
using be.cyladex.nbtbase.usercontrols;
using Xunit;

public class MessageBoxTests
{
    [Fact]
    public void ShowsTheBrandedCaptionAndBreaksLines()
    {
        string caption = null, text = null;
        // A WinForms timer ticks on the UI thread inside the modal dialog's own loop, so it can
        // reach the open form.
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType().Name != "MessageBoxForm")
                    continue;
                timer.Stop();
                caption = form.Text;
                // Mono keeps the message in a private field.
                text = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // Setting DialogResult closes the modal form and makes Show return Yes.
                form.DialogResult = DialogResult.Yes;
                return;
            }
        };
        timer.Start();
        DialogResult result = TTMessageBox.Show("first\\nsecond", MessageBoxButtons.YesNo);
        timer.Dispose();
        Assert.Equal(DialogResult.Yes, result);
        Assert.Equal("CYLADEX Domotic System", caption);
        Assert.Equal("first\nsecond", text);
    }
}
