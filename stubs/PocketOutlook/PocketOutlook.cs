// Stand-in for the phone's messaging and contacts API (Microsoft.WindowsMobile.PocketOutlook),
// which only exists on a Windows Mobile phone. Only the members that Repli calls. The phone is
// the folder phone/ in the working folder:
//   phone/inbox/*.txt   one incoming SMS a file: the sender's address, the sender's name, the body
//   phone/contacts.txt  one contact a line: its FileAs text, optionally a tab and a picture in phone/
//   phone/sent.txt      one line per SMS sent: the To addresses joined with ';', a tab, the body
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Microsoft.WindowsMobile.PocketOutlook
{
    public class Recipient
    {
        public Recipient(string address) : this(null, address) { }

        public Recipient(string name, string address)
        {
            Name = name;
            Address = address;
        }

        public string Name { get; private set; }
        public string Address { get; private set; }
    }

    public abstract class Message
    {
    }

    public class SmsMessage : Message
    {
        public Recipient From { get; set; }
        public List<Recipient> To { get; } = new List<Recipient>();
        public string Body { get; set; }

        public void Send()
        {
            File.AppendAllText(Path.Combine("phone", "sent.txt"),
                string.Join(";", To.Select(r => r.Address)) + "\t" + Body + Environment.NewLine);
        }
    }

    public class Contact
    {
        private readonly string pictureFile;

        public Contact(string fileAs, string pictureFile)
        {
            FileAs = fileAs;
            this.pictureFile = pictureFile;
        }

        public string FileAs { get; private set; }

        public Bitmap Picture
        {
            get { return string.IsNullOrEmpty(pictureFile) ? null : new Bitmap(Path.Combine("phone", pictureFile)); }
        }
    }

    public class ContactCollection : List<Contact>
    {
    }

    public class ContactFolder
    {
        public ContactCollection Items
        {
            get
            {
                var items = new ContactCollection();
                string file = Path.Combine("phone", "contacts.txt");
                if (File.Exists(file))
                {
                    foreach (string line in File.ReadAllLines(file).Where(l => l.Length > 0))
                    {
                        string[] parts = line.Split('\t');
                        items.Add(new Contact(parts[0], parts.Length > 1 ? parts[1] : null));
                    }
                }
                return items;
            }
        }
    }

    public class OutlookSession : IDisposable
    {
        public ContactFolder Contacts { get { return new ContactFolder(); } }

        /// <summary>The phone's session holds native resources; this one holds nothing open.</summary>
        public void Dispose()
        {
        }
    }
}

namespace Microsoft.WindowsMobile.PocketOutlook.MessageInterception
{
    public class MessageInterceptorEventArgs : EventArgs
    {
        public Message Message { get; set; }
    }

    /// <summary>
    /// Polls phone/inbox every half second on the UI thread and raises MessageReceived for each
    /// text, oldest name first. A text that no handler takes is still taken from the inbox.
    /// </summary>
    public class MessageInterceptor : IDisposable
    {
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public event EventHandler<MessageInterceptorEventArgs> MessageReceived;

        public MessageInterceptor()
        {
            timer.Interval = 500;
            timer.Tick += Poll;
            timer.Start();
        }

        private void Poll(object sender, EventArgs e)
        {
            string inbox = Path.Combine("phone", "inbox");
            if (!Directory.Exists(inbox))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(inbox, "*.txt").OrderBy(f => f, StringComparer.Ordinal))
            {
                string[] lines = File.ReadAllLines(file);
                File.Delete(file);
                var sms = new SmsMessage();
                sms.From = new Recipient(lines[1], lines[0]);
                sms.Body = string.Join(Environment.NewLine, lines.Skip(2));
                if (MessageReceived != null)
                {
                    MessageReceived(this, new MessageInterceptorEventArgs { Message = sms });
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
