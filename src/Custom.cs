/*
 * Lets the user edit the reply messages kept one per line in "messages.txt". Load replaces the
 * designer's default entries with the file's lines when the file opens, and Closed overwrites the
 * file with every list entry. Selecting an entry copies it into the edit box, and typing there
 * rewrites the selected entry. The Delete menu is enabled on selection while more than one entry
 * exists, and disabled when a delete leaves one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Microsoft.WindowsMobile.PocketOutlook;

namespace Repli
{
    public partial class Custom : Form
    {
        public Custom()
        {
            InitializeComponent();
        }

        private void messageBox_SelectedIndexChanged(object sender, EventArgs e)
        {
                if (messageBox.SelectedIndex > -1)
                {
                    textEdit.Text = (string)messageBox.SelectedItem;
                }
                if (messageBox.Items.Count > 1)
                {
                    menuDeleteRoot.Enabled = true;
                }
        }

        private void textEdit_TextChanged(object sender, EventArgs e)
        {
            if (messageBox.SelectedIndex > -1)
            { 
                if (textEdit.Text.Length > 0)
                {
                    // Replaces the selected entry in place, so it stays selected and the others
                    // keep their places.
                    messageBox.Items[messageBox.SelectedIndex] = textEdit.Text;
                }
                else
                {
                    // An emptied edit box stores "New message" instead, so no entry is saved as a
                    // blank line.
                    messageBox.Items[messageBox.SelectedIndex] = "New message";
                }
            }
        }

        private void menuAddNew_Click(object sender, EventArgs e)
        {
            messageBox.Items.Add("New message");
            // Selecting the new last entry fires SelectedIndexChanged, which copies "New message"
            // into the edit box; SelectAll then lets typing replace it.
            messageBox.SelectedIndex = messageBox.Items.Count - 1;
            textEdit.SelectAll();
            textEdit.Focus();
        }

        private void menuDelete_Click(object sender, EventArgs e)
        {
            if (messageBox.SelectedIndex > -1)
            {
                messageBox.Items.Remove(messageBox.SelectedItem);
            }
            // Disabling at one entry keeps at least one line in the file, which Form1's
            // readMessages selects as index 0.
            if (messageBox.Items.Count == 1)
            {
                menuDeleteRoot.Enabled = false;
            }
        }

        private void Custom_Closed(object sender, EventArgs e)
        {
            // Write out the messages

            try
            {
                using (StreamWriter outputFile = File.CreateText("messages.txt"))
                {
                    foreach (string message in messageBox.Items)
                    {
                        outputFile.WriteLine(message);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed write is only reported, and this session's edits are not saved.
                MessageBox.Show(ex.Message);
            }
        }

        private void Custom_Load(object sender, EventArgs e)
        {
            // Read in the messages
            try
            {
                // Load messages into text
                StreamReader sr = File.OpenText("messages.txt");

                // Clearing happens only after the file opened, so a missing file leaves the four
                // default messages and the catch below hides the error.
                messageBox.Items.Clear();

                string input;
                while ((input = sr.ReadLine()) != null)
                {
                    messageBox.Items.Add(input);
                }

                sr.Close();

            }
            catch (Exception) { }

        }


    }
}
