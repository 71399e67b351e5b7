namespace ContactManager
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu;
        private System.Windows.Forms.MenuItem menuItemOk;
        private System.Windows.Forms.MenuItem menuItemCancel;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.ImageList imageListApps;
        private System.Windows.Forms.Label labelWait;
        private System.Windows.Forms.ComboBox comboBoxNumbers;
        private System.Windows.Forms.TextBox textBoxContact;
        private System.Windows.Forms.PictureBox pictureBoxPhoto;
        private System.Windows.Forms.Button buttonChooseContact;
        private System.Windows.Forms.ComboBox comboBoxDefAction;
        private System.Windows.Forms.ComboBox comboBoxShortSMS;

        protected override void Dispose(bool disposing)
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.menuItemOk = new System.Windows.Forms.MenuItem();
            this.menuItemCancel = new System.Windows.Forms.MenuItem();
            this.panel = new System.Windows.Forms.Panel();
            this.comboBoxShortSMS = new System.Windows.Forms.ComboBox();
            this.comboBoxDefAction = new System.Windows.Forms.ComboBox();
            this.comboBoxNumbers = new System.Windows.Forms.ComboBox();
            this.textBoxContact = new System.Windows.Forms.TextBox();
            this.pictureBoxPhoto = new System.Windows.Forms.PictureBox();
            this.buttonChooseContact = new System.Windows.Forms.Button();
            this.labelWait = new System.Windows.Forms.Label();
            this.imageListApps = new System.Windows.Forms.ImageList();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.Add( this.menuItemOk );
            this.mainMenu.MenuItems.Add( this.menuItemCancel );
            // 
            // menuItemOk
            // 
            this.menuItemOk.Text = "Ok";
            this.menuItemOk.Click += new System.EventHandler( this.menuItemOk_Click );
            // 
            // menuItemCancel
            // 
            this.menuItemCancel.Text = "Отмена";
            this.menuItemCancel.Click += new System.EventHandler( this.menuItemCancel_Click );
            // 
            // panel
            // 
            this.panel.Controls.Add( this.comboBoxShortSMS );
            this.panel.Controls.Add( this.comboBoxDefAction );
            this.panel.Controls.Add( this.comboBoxNumbers );
            this.panel.Controls.Add( this.textBoxContact );
            this.panel.Controls.Add( this.pictureBoxPhoto );
            this.panel.Controls.Add( this.buttonChooseContact );
            this.panel.Controls.Add( this.labelWait );
            this.panel.Location = new System.Drawing.Point( 0, 0 );
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size( 240, 265 );
            // 
            // comboBoxShortSMS
            // 
            this.comboBoxShortSMS.Items.Add( "Выбор акции при клике" );
            this.comboBoxShortSMS.Items.Add( "Звонок контакту" );
            this.comboBoxShortSMS.Items.Add( "Новое SMS для контакта" );
            this.comboBoxShortSMS.Location = new System.Drawing.Point( 18, 114 );
            this.comboBoxShortSMS.Name = "comboBoxShortSMS";
            this.comboBoxShortSMS.Size = new System.Drawing.Size( 207, 22 );
            this.comboBoxShortSMS.TabIndex = 9;
            // 
            // comboBoxDefAction
            // 
            this.comboBoxDefAction.Items.Add( "Форма \"Акция контакта\"" );
            this.comboBoxDefAction.Items.Add( "Звонок контакту" );
            this.comboBoxDefAction.Items.Add( "Новое SMS для контакта" );
            this.comboBoxDefAction.Items.Add( "Короткое SMS для контакта" );
            this.comboBoxDefAction.Location = new System.Drawing.Point( 18, 86 );
            this.comboBoxDefAction.Name = "comboBoxDefAction";
            this.comboBoxDefAction.Size = new System.Drawing.Size( 207, 22 );
            this.comboBoxDefAction.TabIndex = 8;
            this.comboBoxDefAction.SelectedIndexChanged += new System.EventHandler( this.comboBoxDefAction_SelectedIndexChanged );
            // 
            // comboBoxNumbers
            // 
            this.comboBoxNumbers.Location = new System.Drawing.Point( 18, 58 );
            this.comboBoxNumbers.Name = "comboBoxNumbers";
            this.comboBoxNumbers.Size = new System.Drawing.Size( 207, 22 );
            this.comboBoxNumbers.TabIndex = 5;
            // 
            // textBoxContact
            // 
            this.textBoxContact.Location = new System.Drawing.Point( 18, 31 );
            this.textBoxContact.Name = "textBoxContact";
            this.textBoxContact.Size = new System.Drawing.Size( 207, 21 );
            this.textBoxContact.TabIndex = 4;
            // 
            // pictureBoxPhoto
            // 
            this.pictureBoxPhoto.Location = new System.Drawing.Point( 18, 142 );
            this.pictureBoxPhoto.Name = "pictureBoxPhoto";
            this.pictureBoxPhoto.Size = new System.Drawing.Size( 95, 102 );
            this.pictureBoxPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPhoto.Click += new System.EventHandler( this.pictureBoxPhoto_Click );
            // 
            // buttonChooseContact
            // 
            this.buttonChooseContact.Location = new System.Drawing.Point( 18, 3 );
            this.buttonChooseContact.Name = "buttonChooseContact";
            this.buttonChooseContact.Size = new System.Drawing.Size( 207, 22 );
            this.buttonChooseContact.TabIndex = 2;
            this.buttonChooseContact.Text = "Выбрать другой контакт...";
            this.buttonChooseContact.Click += new System.EventHandler( this.buttonChooseContact_Click );
            // 
            // labelWait
            // 
            this.labelWait.BackColor = System.Drawing.Color.Transparent;
            this.labelWait.Font = new System.Drawing.Font( "Tahoma", 14F, System.Drawing.FontStyle.Regular );
            this.labelWait.Location = new System.Drawing.Point( 14, 205 );
            this.labelWait.Name = "labelWait";
            this.labelWait.Size = new System.Drawing.Size( 211, 60 );
            this.labelWait.Text = "Обновление вкладки... Ждите...";
            this.labelWait.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelWait.Visible = false;
            // 
            // imageListApps
            // 
            this.imageListApps.ImageSize = new System.Drawing.Size( 45, 60 );
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size( 240, 268 );
            this.Controls.Add( this.panel );
            this.Menu = this.mainMenu;
            this.Name = "Form1";
            this.Text = "Менеджер контактов";
            this.panel.ResumeLayout( false );
            this.ResumeLayout( false );
        }
    }
}
