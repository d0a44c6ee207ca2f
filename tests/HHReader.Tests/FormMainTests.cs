/*
 * Drives FormMain end to end on its own STA thread against a reader reached through a pty
 * (ReaderOnPty), reaching the private controls by reflection. Once the form is shown, the test
 * picks Vekt and sends a one-line table. After "Sending OK!" it sends a table that does not exist,
 * records each end message, and closes the form after the second message. The test thread waits up
 * to a minute for the UI thread, then checks the messages, fapp and the memory the reader saved.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Melrovik;
using Xunit;

namespace HHReader.Tests
{
    // Needs a display: the test command runs under xvfb-run.
    public class FormMainTests
    {
        static T Get<T>(FormMain form, string name)
        {
            return (T)typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void SendFromTheWindowShowsItsEnd()
        {
            using (ReaderOnPty reader = new ReaderOnPty())
            {
                string table = Path.Combine(reader.Dir, "table.txt");
                File.WriteAllText(table, "NO1;2;3\r\n");
                FormMain.portName = reader.Port;
                List<string> shown = new List<string>();
                Thread ui = new Thread(delegate()
                {
                    FormMain form = new FormMain();
                    Label message = Get<Label>(form, "labelMessage");
                    form.Shown += delegate
                    {
                        // Position 4 maps through appTypes to type 4, which the fapp assert below
                        // checks.
                        Get<ComboBox>(form, "comboApp").SelectedIndex = 4; // Vekt
                        Get<TextBox>(form, "textTable").Text = table;
                        Get<Button>(form, "buttonSend").PerformClick();
                    };
                    // After the good send, a send of a table file that doesn't exist: its message
                    // alone ends it, with no send on the closed port after it.
                    message.TextChanged += delegate
                    {
                        // Each click clears the label, which also raises TextChanged; those empty
                        // texts are skipped.
                        if (message.Text.Length == 0)
                            return;
                        shown.Add(message.Text);
                        if (shown.Count == 1 && message.Text == "Sending OK!")
                        {
                            Get<TextBox>(form, "textTable").Text = Path.Combine(reader.Dir, "missing.txt");
                            // BeginInvoke runs the second click only after this handler, which is
                            // still inside the first end report, has returned.
                            form.BeginInvoke((MethodInvoker)delegate { Get<Button>(form, "buttonSend").PerformClick(); });
                        }
                        else if (shown.Count <= 2)
                            Task.Delay(1500).ContinueWith(t => form.BeginInvoke((MethodInvoker)form.Close));
                    };
                    Application.Run(form);
                });
                ui.SetApartmentState(ApartmentState.STA);
                ui.Start();
                Assert.True(ui.Join(60000));
                Assert.Equal("Sending OK!", shown[0]);
                Assert.Equal("Table file can not be opened!", shown[shown.Count - 1]);
                Assert.Equal(4, FormMain.fapp);
                // Nine ASCII bytes at offset 116 of the saved memory must read ANIM_VEKT, showing
                // that the Vekt image was written.
                Assert.Equal("ANIM_VEKT", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(reader.MemoryFile), 116, 9));
            }
        }
    }
}
