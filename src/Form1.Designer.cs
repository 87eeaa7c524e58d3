namespace Repli
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.MenuItem menuStart;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label MessagesOther;
        private System.Windows.Forms.MenuItem menuCustom;
        private System.Windows.Forms.MenuItem menuWhite;
        private System.Windows.Forms.MenuItem menuExit;
        private System.Windows.Forms.MenuItem menuAbout;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem menuItem9;
        private System.Windows.Forms.MenuItem menuItem8;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

	                #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuStart = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuAbout = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuCustom = new System.Windows.Forms.MenuItem();
            this.menuWhite = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuExit = new System.Windows.Forms.MenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.MessagesOther = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuStart);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // menuStart
            // 
            this.menuStart.Text = "Start";
            this.menuStart.Click += new System.EventHandler(this.menuStart_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.MenuItems.Add(this.menuAbout);
            this.menuItem2.MenuItems.Add(this.menuItem9);
            this.menuItem2.MenuItems.Add(this.menuCustom);
            this.menuItem2.MenuItems.Add(this.menuWhite);
            this.menuItem2.MenuItems.Add(this.menuItem8);
            this.menuItem2.MenuItems.Add(this.menuExit);
            this.menuItem2.Text = "Settings";
            // 
            // menuAbout
            // 
            this.menuAbout.MenuItems.Add(this.menuItem1);
            this.menuAbout.MenuItems.Add(this.menuItem3);
            this.menuAbout.MenuItems.Add(this.menuItem4);
            this.menuAbout.MenuItems.Add(this.menuItem5);
            this.menuAbout.MenuItems.Add(this.menuItem6);
            this.menuAbout.MenuItems.Add(this.menuItem7);
            this.menuAbout.Text = "About";
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Repli";
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "v 0.1.1";
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "build date 5/31/10";
            // 
            // menuItem5
            // 
            this.menuItem5.Text = "-";
            // 
            // menuItem6
            // 
            this.menuItem6.Text = "Contact:";
            // 
            // menuItem7
            // 
            this.menuItem7.Text = "example-user on XDA";
            // 
            // menuItem9
            // 
            this.menuItem9.Text = "-";
            // 
            // menuCustom
            // 
            this.menuCustom.Text = "Custom Messages";
            this.menuCustom.Click += new System.EventHandler(this.menuCustom_Click);
            // 
            // menuWhite
            // 
            this.menuWhite.Enabled = false;
            this.menuWhite.Text = "Whitelist/Blacklist";
            this.menuWhite.Click += new System.EventHandler(this.menuWhite_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.Text = "-";
            // 
            // menuExit
            // 
            this.menuExit.Text = "Exit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 18);
            this.label1.Text = "Responding with this message:";
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox1.Items.Add("Auto-reply: I\'ll be right back.");
            this.comboBox1.Items.Add("Auto-reply: I\'m in the shower, I\'ll reply shortly.");
            this.comboBox1.Items.Add("Auto-reply: I\'m driving at the moment, I\'ll reply later.");
            this.comboBox1.Items.Add("Auto-reply: I\'m sleeping, I\'ll reply when I wake up.");
            this.comboBox1.Location = new System.Drawing.Point(7, 25);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(230, 22);
            this.comboBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(7, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(230, 19);
            this.label2.Text = "I\'ve responded to:";
            // 
            // MessagesOther
            // 
            this.MessagesOther.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.MessagesOther.Location = new System.Drawing.Point(0, 76);
            this.MessagesOther.Name = "MessagesOther";
            this.MessagesOther.Size = new System.Drawing.Size(228, 19);
            this.MessagesOther.Tag = "0";
            this.MessagesOther.Text = "No one yet...";
            this.MessagesOther.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.MessagesOther);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label1);
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Text = "Repli";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Closed += new System.EventHandler(this.Form1_Closed);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
