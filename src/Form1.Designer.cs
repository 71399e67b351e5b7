namespace ContactManager
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.ImageList imageListApps;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxNumbers;
        private System.Windows.Forms.TextBox textBoxContact;
        private System.Windows.Forms.PictureBox pictureBoxPhoto;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox comboBoxDefAction;
        private System.Windows.Forms.ComboBox comboBox1;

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
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.panel = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBoxDefAction = new System.Windows.Forms.ComboBox();
            this.comboBoxNumbers = new System.Windows.Forms.ComboBox();
            this.textBoxContact = new System.Windows.Forms.TextBox();
            this.pictureBoxPhoto = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.imageListApps = new System.Windows.Forms.ImageList();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add( this.menuItem1 );
            this.mainMenu1.MenuItems.Add( this.menuItem2 );
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Ok";
            this.menuItem1.Click += new System.EventHandler( this.menuItem1_Click );
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Отмена";
            this.menuItem2.Click += new System.EventHandler( this.menuItem2_Click );
            // 
            // panel
            // 
            this.panel.Controls.Add( this.comboBox1 );
            this.panel.Controls.Add( this.comboBoxDefAction );
            this.panel.Controls.Add( this.comboBoxNumbers );
            this.panel.Controls.Add( this.textBoxContact );
            this.panel.Controls.Add( this.pictureBoxPhoto );
            this.panel.Controls.Add( this.button1 );
            this.panel.Controls.Add( this.label1 );
            this.panel.Location = new System.Drawing.Point( 0, 0 );
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size( 240, 265 );
            // 
            // comboBox1
            // 
            this.comboBox1.Items.Add( "Выбор акции при клике" );
            this.comboBox1.Items.Add( "Звонок контакту" );
            this.comboBox1.Items.Add( "Новое SMS для контакта" );
            this.comboBox1.Location = new System.Drawing.Point( 18, 114 );
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size( 207, 22 );
            this.comboBox1.TabIndex = 9;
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
            // button1
            // 
            this.button1.Location = new System.Drawing.Point( 18, 3 );
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size( 207, 22 );
            this.button1.TabIndex = 2;
            this.button1.Text = "Выбрать другой контакт...";
            this.button1.Click += new System.EventHandler( this.button1_Click );
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font( "Tahoma", 14F, System.Drawing.FontStyle.Regular );
            this.label1.Location = new System.Drawing.Point( 14, 205 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 211, 60 );
            this.label1.Text = "Обновление вкладки... Ждите...";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label1.Visible = false;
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
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Text = "Менеджер контактов";
            this.panel.ResumeLayout( false );
            this.ResumeLayout( false );
        }
    }
}
