using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.WindowsMobile.PocketOutlook;
using Microsoft.WindowsMobile.PocketOutlook.MessageInterception;
using System.IO;
using System.Drawing;

namespace Repli
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Created on load, but it only delivers messages while Start has attached
        /// SmsInterceptor_MessageReceived.
        /// </summary>
        private MessageInterceptor _smsInterceptor;

        /// <summary>
        /// Senders answered, newest first.
        /// </summary>
        private List<received> messages = new List<received>();
        /// <summary>
        /// Controls built by Form1_Resize, disposed and rebuilt on every call.
        /// </summary>
        private List<Control> messagedisplays = new List<Control>();

        public List<Contact> whitelist = new List<Contact>();
        public List<Contact> blacklist = new List<Contact>();

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            _smsInterceptor = new MessageInterceptor();

            readMessages();
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            foreach (Control ctrl in messagedisplays) // Delete all the old pictures, labels, etc.
            {
                ctrl.Dispose();
            }
            messagedisplays.Clear();

            int formWidth, formHeight, scaleFactor, howmany;
            formWidth = Screen.PrimaryScreen.WorkingArea.Width;
            formHeight = Screen.PrimaryScreen.WorkingArea.Height;

            scaleFactor = 2; // Used for determining screen size (and scaling up or down)

            if (formHeight < 400) // If screen height < 400px, use smaller bounds
            {
                scaleFactor = 1;
            }

            // Each row is budgeted 55*scaleFactor px, though rows are placed 50*scaleFactor apart.
            // With scaleFactor 1, a 320 px work area, label2.Bottom 69 and MessagesOther.Height
            // 19: (320-69-19-30)/55 = 3 rows.
            howmany = (formHeight - label2.Bottom - MessagesOther.Height - 30 * scaleFactor) / (55 * scaleFactor); //Determine how many messages can fit

            MessagesOther.Top = formHeight - MessagesOther.Height - 40 * scaleFactor;
            MessagesOther.Width = Screen.PrimaryScreen.WorkingArea.Width;

            if (messages.Count > howmany)
            {
                // With 5 messages and 3 rows this reads "and 2 more".
                MessagesOther.Text = "and " + (messages.Count - howmany) + " more"; // Show # of messages that don't fit on screen
            }
            else if (messages.Count==0)
            {
                MessagesOther.Text = "No one yet.";
            }
            else
            {
                MessagesOther.Text = ""; // Hide the message, because it won't be necessary
            }

            // Associate controls with contact pictures, names, and last messages

            for (int q=0; q<howmany; q++) // Boxes for all the messages
            {
                if (messages.Count > q) // If there are any messages
                {
                    PictureBox newpicture = new PictureBox();

                    newpicture.Size = new Size(50 * scaleFactor, 50 * scaleFactor);
                    newpicture.Top = label2.Bottom + 5 * scaleFactor + (50 * scaleFactor) * q;
                    newpicture.Left = 5 * scaleFactor;
                    newpicture.SizeMode = PictureBoxSizeMode.StretchImage;

                    newpicture.Image = messages.ElementAt(q).Pic;
                    newpicture.Parent = MessagesOther.Parent;

                    // A zero-width picture pulls the name and message left. With scaleFactor 1
                    // they start at 10 px instead of 60.
                    if (newpicture.Image == null) // If there's no caller pic, delete it.
                    {
                        newpicture.Width = 0;
                    }

                    messagedisplays.Add(newpicture);

                    Label newlabel = new Label();

                    newlabel.Top = newpicture.Top;
                    newlabel.Left = newpicture.Right + 5 * scaleFactor;
                    newlabel.Width = formWidth - newlabel.Left - 10 * scaleFactor;
                    newlabel.Height = 20 * scaleFactor;

                    if (scaleFactor > 1)
                    {
                        newlabel.Font = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Regular);
                    }
                    else
                    {
                        newlabel.Font = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular);
                    }

                    newlabel.Text = messages.ElementAt(q).Name;

                    newlabel.Parent = MessagesOther.Parent;

                    messagedisplays.Add(newlabel);

                    Label newmessage = new Label();

                    newmessage.Top = newlabel.Bottom;
                    newmessage.Left = newpicture.Right + 5 * scaleFactor;
                    newmessage.Width = formWidth - newmessage.Left - 5*scaleFactor;
                    // The message fills the row below the 20*scaleFactor name label, which is 30
                    // px at scaleFactor 1.
                    newmessage.Height = newpicture.Height - 20 * scaleFactor;

                    if (scaleFactor==1)
                    { 
                        newmessage.Font = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular);
                    }

                    newmessage.Text = messages.ElementAt(q).Message;

                    newmessage.Parent = MessagesOther.Parent;

                    messagedisplays.Add(newmessage);
                }
            }

        }

        private void SmsInterceptor_MessageReceived(object sender, MessageInterceptorEventArgs e)
        {
            var sms = e.Message as SmsMessage; //Get the message that was received

            if (sms != null)
            {
                received newmessage = new received();

                newmessage.Name = sms.From.Name;
                newmessage.Message = sms.Body;

                using (OutlookSession session = new OutlookSession())
                {
                    ContactCollection cons = session.Contacts.Items; // Get all contacts

                    foreach (Contact c in cons) // for each contact
                    {
                        // Matches when the contact's FileAs text equals the sender's name. The first
                        // match wins, and with none Pic stays null and the picture is hidden.
                        if (c.FileAs==sms.From.Name) // Find out what contact it was from
                        {
                            newmessage.Pic = c.Picture; // Assign their picture to the message, later to be displayed
                            break; // Now go on to deal with the message
                        }
                    }
                }


                messages.Insert(0, newmessage); // Put it at the top of the list of messages

                // Called directly so the new sender shows at once.
                Form1_Resize(sender, EventArgs.Empty); // Update the form to display it.

                // Now send an auto-reply.

                SmsMessage smSend = new SmsMessage();

                smSend.To.Add(new Recipient(sms.From.Address));
                // Sends whatever the combo box holds. Its DropDown style lets the user type text
                // that isn't in the list.
                smSend.Body = comboBox1.Text;

                smSend.Send();
            }

        }

        private void Form1_Closed(object sender, EventArgs e)
        {
            if (_smsInterceptor != null)
            {
                // The menu text doubles as the subscription flag: "Stop" means the handler is
                // attached.
                if (menuStart.Text == "Stop")
                {
                    _smsInterceptor.MessageReceived -= SmsInterceptor_MessageReceived;
                }
                
                _smsInterceptor.Dispose();
            }
        }

        private void menuStart_Click(object sender, EventArgs e)
        {
            // Both branches and Form1_Closed compare against these exact labels, so renaming them
            // breaks the toggle.
            if (menuStart.Text == "Start")
            {
                _smsInterceptor.MessageReceived += SmsInterceptor_MessageReceived;
                menuStart.Text = "Stop";
            }
            else
            {
                _smsInterceptor.MessageReceived -= SmsInterceptor_MessageReceived;
                menuStart.Text = "Start";
            }
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menuWhite_Click(object sender, EventArgs e)
        {
            // Whitelist/Blacklist Menu
            Whitelist windowWhite = new Whitelist();
            windowWhite.Show();
        }

        private void menuCustom_Click(object sender, EventArgs e) // Just read the file everytime, in order to save variables
        {
            // Show window
            var window = new Custom();
            // ShowDialog blocks until Custom closes, and Custom writes messages.txt in its Closed
            // handler, so the re-read sees the saved list.
            window.ShowDialog();

            readMessages(); // Update messages in comboBox
        }

        private void readMessages()
        {
            // Rather than having a variable (where I'll have to save it each time) - just re-read it in from the file; do it after edits with the Custom menu though

            // Read in settings
            try
            {
                // Load messages into text

                StreamReader sr = File.OpenText("messages.txt");

                // Clearing only after the file opened keeps the designer defaults when
                // messages.txt doesn't exist yet.
                comboBox1.Items.Clear();

                string input;
                while ((input = sr.ReadLine()) != null)
                {
                    comboBox1.Items.Add(input);
                }

                sr.Close();

            }
            catch (Exception) { }

            // Needs at least one item. Custom disables Delete at one message to keep it so.
            comboBox1.SelectedIndex = 0; // Make sure the default message is selected
        }

    }

}
