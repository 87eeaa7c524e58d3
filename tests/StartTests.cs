/*
 * Checks what Form1's combo box holds at start: the designer's four texts when there is no
 * messages.txt, otherwise the file's lines with the first one selected. The assembly attribute
 * keeps xUnit from running test classes in parallel, because each test changes the process-wide
 * working folder.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Repli.Tests
{
    public class StartTests : FormTest
    {
        [Fact]
        public void StartFillsComboBoxFromMessagesTxtOrTheDesignersFour()
        {
            var form = Start();
            var combo = Field<ComboBox>(form, "comboBox1");
            Assert.Equal(4, combo.Items.Count);
            Assert.Equal("Auto-reply: I'll be right back.", combo.Text);
            Assert.Equal("Start", Field<MenuItem>(form, "menuStart").Text);
            form.Close();

            // Written after the first form has closed, so the second start reads it.
            File.WriteAllLines("messages.txt", new[] { "Busy", "Call later" });
            form = Start();
            combo = Field<ComboBox>(form, "comboBox1");
            Assert.Equal(new[] { "Busy", "Call later" }, combo.Items.Cast<string>());
            Assert.Equal(0, combo.SelectedIndex);
            Assert.Equal("Busy", combo.Text);
            form.Close();
        }
    }
}
