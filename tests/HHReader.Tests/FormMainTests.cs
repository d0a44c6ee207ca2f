using System.IO;
using System.Reflection;
using System.Threading;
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
                string shown = null;
                Thread ui = new Thread(delegate()
                {
                    FormMain form = new FormMain();
                    Label message = Get<Label>(form, "labelMessage");
                    form.Shown += delegate
                    {
                        Get<ComboBox>(form, "comboApp").SelectedIndex = 4; // Vekt
                        Get<TextBox>(form, "textTable").Text = table;
                        Get<Button>(form, "buttonSend").PerformClick();
                    };
                    message.TextChanged += delegate
                    {
                        if (message.Text.Length == 0)
                            return;
                        shown = message.Text;
                        form.Close();
                    };
                    Application.Run(form);
                });
                ui.SetApartmentState(ApartmentState.STA);
                ui.Start();
                Assert.True(ui.Join(60000));
                Assert.Equal("Sending OK!", shown);
                Assert.Equal(4, FormMain.fapp);
                Assert.Equal("ANIM_VEKT", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(reader.MemoryFile), 116, 9));
            }
        }
    }
}
