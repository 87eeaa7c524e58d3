/*
 * Drives Form1 through its menus by dropping texts into phone/inbox and reading phone/sent.txt,
 * and reads Form1's private fields by reflection. The tests check that Start and Stop toggle
 * answering, which text is sent, how senders are listed with contact pictures, the three-row limit
 * and Exit.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Repli.Tests
{
    public class AutoReplyTests : FormTest
    {
        [Fact]
        public void StartSubscribesAndStopUnsubscribes()
        {
            var form = Start();
            var menuStart = Field<MenuItem>(form, "menuStart");
            // Receive returns true once the inbox file has been taken, so this text was read
            // before Start, yet nothing may be sent for it.
            Assert.True(Receive("1.txt", "+1555", "Ann", "before start"));
            Assert.Empty(Sent());

            menuStart.PerformClick();
            Assert.Equal("Stop", menuStart.Text);
            Assert.True(Receive("2.txt", "+1555", "Ann", "hi"));
            // Each sent.txt line holds the To addresses, a tab, then the body; with no
            // messages.txt the first designer text is the reply.
            Assert.Equal(new[] { "+1555\tAuto-reply: I'll be right back." }, Sent());

            menuStart.PerformClick();
            Assert.Equal("Start", menuStart.Text);
            Assert.True(Receive("3.txt", "+1555", "Ann", "after stop"));
            // Still one line, so the text that came after Stop got no answer.
            Assert.Single(Sent());
            form.Close();
        }

        [Fact]
        public void AnswersWithTheComboTextAndListsTheSenderWithTheContactsPicture()
        {
            Directory.CreateDirectory("phone");
            new Bitmap(4, 4).Save(Path.Combine("phone", "ann.png"));
            // Only Ann has a picture, and +1666 matches no contact at all, so that sender's Pic
            // must stay null.
            File.WriteAllLines(Path.Combine("phone", "contacts.txt"), new[] { "Bob", "Ann\tann.png" });
            var form = Start();
            Field<MenuItem>(form, "menuStart").PerformClick();
            Field<ComboBox>(form, "comboBox1").Text = "Typed reply";

            Assert.True(Receive("1.txt", "+1555", "Ann", "hello"));
            Assert.True(Receive("2.txt", "+1666", "+1666", "who?"));

            Assert.Equal(new[] { "+1555\tTyped reply", "+1666\tTyped reply" }, Sent());
            var messages = Field<List<received>>(form, "messages");
            // Newest first: +1666 arrived second, so it heads the list.
            Assert.Equal(new[] { "+1666", "Ann" }, messages.Select(m => m.Name));
            Assert.Equal(new[] { "who?", "hello" }, messages.Select(m => m.Message));
            Assert.Null(messages[0].Pic);
            Assert.Equal(new Size(4, 4), messages[1].Pic.Size);
            var rows = Field<List<Control>>(form, "messagedisplays");
            // Each sender takes three rows: a picture box with empty text, the name label and the
            // message label.
            Assert.Equal(new[] { "", "+1666", "who?", "", "Ann", "hello" }, rows.Select(c => c.Text));
            Assert.Equal(messages[1].Pic, ((PictureBox)rows[3]).Image);
            form.Close();
        }

        [Fact]
        public void FiveSendersShowTheThreeNewestAndTheRestCounted()
        {
            var form = Start();
            Field<MenuItem>(form, "menuStart").PerformClick();
            for (int i = 1; i <= 5; i++)
            {
                Assert.True(Receive(i + ".txt", "+" + i, "Sender " + i, "text " + i));
            }

            // Five senders with three shown leaves 5 - 3 = 2 counted here.
            Assert.Equal("and 2 more", Field<Label>(form, "MessagesOther").Text);
            var names = Field<List<Control>>(form, "messagedisplays").OfType<Label>().Select(l => l.Text);
            Assert.Equal(new[] { "Sender 5", "text 5", "Sender 4", "text 4", "Sender 3", "text 3" }, names);
            form.Close();
        }

        [Fact]
        public void ExitUnsubscribesAndDisposesTheInterceptor()
        {
            var form = Start();
            Field<MenuItem>(form, "menuStart").PerformClick();
            Field<MenuItem>(form, "menuExit").PerformClick();

            Assert.True(form.IsDisposed);
            // False means the file was still in the inbox after five seconds, so no handler took
            // the text.
            Assert.False(Receive("1.txt", "+1555", "Ann", "after exit"));
            Assert.Empty(Sent());
        }
    }
}
