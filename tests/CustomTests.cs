/*
 * Opens the Custom Messages dialog from Form1's menu and checks how entries are selected, edited,
 * added, deleted and saved to messages.txt. WithCustom runs each check on the open dialog and then
 * closes it.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

namespace Repli.Tests
{
    public class CustomTests : FormTest
    {
        /// <summary>
        /// The four texts the dialog lists when there is no messages.txt, in the order the tests
        /// expect.
        /// </summary>
        private static readonly string[] designers = {
            "Auto-reply: I'll be right back.",
            "Auto-reply: I'm in the shower, I'll reply shortly.",
            "Auto-reply: I'm driving at the moment, I'll reply later.",
            "Auto-reply: I'm sleeping, I'll reply when I wake up." };

        /// <summary>Opens Settings > Custom Messages as a user does, runs act on it, then closes it.</summary>
        private static void WithCustom(Form1 form, Action<ListBox, TextBox, Custom> act)
        {
            // An exception thrown inside the Tick handler would not reach the test, so it is kept
            // here and rethrown later with its original stack.
            ExceptionDispatchInfo error = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                var custom = Application.OpenForms.OfType<Custom>().FirstOrDefault();
                // Ticks that come before the dialog is open do nothing, and the timer keeps
                // checking every 100 ms.
                if (custom == null) return;
                // Disposed before act runs, so a later tick cannot run act a second time.
                timer.Dispose();
                try { act(Field<ListBox>(custom, "messageBox"), Field<TextBox>(custom, "textEdit"), custom); }
                catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
                // Closed even when act fails, so the menu click can return.
                custom.Close();
            };
            timer.Start();
            Field<MenuItem>(form, "menuCustom").PerformClick();
            // Rethrown only after the click has returned, so a failed Assert fails the test
            // itself.
            if (error != null) error.Throw();
        }

        [Fact]
        public void SelectingAnEntryAndTypingReplacesOnlyThatEntry()
        {
            WithCustom(Start(), (list, edit, custom) =>
            {
                list.SelectedIndex = 1;
                // Selecting an entry loads its text into the edit box.
                Assert.Equal(designers[1], edit.Text);
                Assert.Equal(designers, list.Items.Cast<string>());

                edit.Text = "Edited";
                // Typing rewrites entry 1 in place and leaves it selected.
                Assert.Equal(new[] { designers[0], "Edited", designers[2], designers[3] }, list.Items.Cast<string>());
                Assert.Equal(1, list.SelectedIndex);
            });
        }

        [Fact]
        public void EmptyingTheEditStoresNewMessage()
        {
            WithCustom(Start(), (list, edit, custom) =>
            {
                list.SelectedIndex = 2;
                edit.Text = "";
                // An emptied edit box is stored as New message rather than as an empty line.
                Assert.Equal(new[] { designers[0], designers[1], "New message", designers[3] }, list.Items.Cast<string>());
            });
        }

        [Fact]
        public void AddNewAppendsNewMessageAndSelectsIt()
        {
            WithCustom(Start(), (list, edit, custom) =>
            {
                Field<MenuItem>(custom, "menuAddNew").PerformClick();
                Assert.Equal(designers.Concat(new[] { "New message" }), list.Items.Cast<string>());
                // Four entries already exist, so the new one lands at index 4.
                Assert.Equal(4, list.SelectedIndex);
                Assert.Equal("New message", edit.Text);
            });
        }

        [Fact]
        public void DeleteRemovesTheSelectedEntryAndIsDisabledAtOne()
        {
            // With two entries, Delete stays off until one is selected and goes off again once
            // only one entry is left.
            File.WriteAllLines("messages.txt", new[] { "One", "Two" });
            WithCustom(Start(), (list, edit, custom) =>
            {
                var delete = Field<MenuItem>(custom, "menuDeleteRoot");
                Assert.False(delete.Enabled);
                list.SelectedIndex = 1;
                Assert.True(delete.Enabled);
                Field<MenuItem>(custom, "menuDelete").PerformClick();
                Assert.Equal(new[] { "One" }, list.Items.Cast<string>());
                Assert.False(delete.Enabled);
            });
        }

        [Fact]
        public void ClosingWritesMessagesTxtAndTheComboReloads()
        {
            var form = Start();
            WithCustom(form, (list, edit, custom) =>
            {
                list.SelectedIndex = 0;
                edit.Text = "Back soon";
            });

            string[] saved = { "Back soon", designers[1], designers[2], designers[3] };
            // Closing the dialog wrote the list with entry 0 replaced.
            Assert.Equal(saved, File.ReadAllLines("messages.txt"));
            var combo = Field<ComboBox>(form, "comboBox1");
            Assert.Equal(saved, combo.Items.Cast<string>());
            // The combo box reloads from the file and shows its first line.
            Assert.Equal("Back soon", combo.Text);
        }
    }
}
