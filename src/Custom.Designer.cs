namespace Repli
{
    partial class Custom
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox messageBox;
        private System.Windows.Forms.MenuItem menuAddNew;
        private System.Windows.Forms.MenuItem menuDeleteRoot;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuDelete;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textEdit;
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
            this.menuAddNew = new System.Windows.Forms.MenuItem();
            this.menuDeleteRoot = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuDelete = new System.Windows.Forms.MenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.messageBox = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textEdit = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuAddNew);
            this.mainMenu1.MenuItems.Add(this.menuDeleteRoot);
            // 
            // menuAddNew
            // 
            this.menuAddNew.Text = "Add new";
            this.menuAddNew.Click += new System.EventHandler(this.menuAddNew_Click);
            // 
            // menuDeleteRoot
            // 
            this.menuDeleteRoot.Enabled = false;
            this.menuDeleteRoot.MenuItems.Add(this.menuItem3);
            this.menuDeleteRoot.Text = "Delete";
            // 
            // menuItem3
            // 
            this.menuItem3.MenuItems.Add(this.menuDelete);
            this.menuItem3.Text = "Are you sure?";
            // 
            // menuDelete
            // 
            this.menuDelete.Text = "Yes";
            this.menuDelete.Click += new System.EventHandler(this.menuDelete_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "Messages:";
            // 
            // messageBox
            // 
            this.messageBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.messageBox.Items.Add("Auto-reply: I\'ll be right back.");
            this.messageBox.Items.Add("Auto-reply: I\'m in the shower, I\'ll reply shortly.");
            this.messageBox.Items.Add("Auto-reply: I\'m driving at the moment, I\'ll reply later.");
            this.messageBox.Items.Add("Auto-reply: I\'m sleeping, I\'ll reply when I wake up.");
            this.messageBox.Location = new System.Drawing.Point(5, 28);
            this.messageBox.Name = "messageBox";
            this.messageBox.Size = new System.Drawing.Size(232, 184);
            this.messageBox.TabIndex = 1;
            this.messageBox.SelectedIndexChanged += new System.EventHandler(this.messageBox_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label2.Location = new System.Drawing.Point(5, 221);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.Text = "Edit:";
            // 
            // textEdit
            // 
            this.textEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textEdit.Location = new System.Drawing.Point(5, 244);
            this.textEdit.MaxLength = 160;
            this.textEdit.Name = "textEdit";
            this.textEdit.Size = new System.Drawing.Size(231, 21);
            this.textEdit.TabIndex = 3;
            this.textEdit.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            // 
            // Custom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.textEdit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.messageBox);
            this.Controls.Add(this.label1);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "Custom";
            this.Text = "Custom Messages";
            this.Load += new System.EventHandler(this.Custom_Load);
            this.Closed += new System.EventHandler(this.Custom_Closed);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
