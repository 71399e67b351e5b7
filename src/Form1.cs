/*
 * A form that picks a contact, one of its phone numbers, a photo and a default action, and stores
 * them as registry values under a subkey named by the -pos argument. The photo is saved as a
 * bitmap in the application folder. The constructor parses the arguments, sizes the photo, loads
 * short SMS lines from a text file and then opens the contact chooser at once. Choosing a contact
 * fills the number list with "number, type, id" strings, which the OK handler splits back apart
 * before writing them.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Drawing;
using Microsoft.WindowsMobile.Forms;
using Microsoft.WindowsMobile.PocketOutlook;
using Microsoft.Win32;

namespace ContactManager
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Folder of the running module; the default image, short_sms.txt and the saved photo
        /// bitmaps are all resolved against it.
        /// </summary>
        private string strAppDir;
        /// <summary>
        /// Slot text from "-pos=". It names both the registry subkey and the image file
        /// "i&lt;pos&gt;.bmp". It stays null when the argument is absent.
        /// </summary>
        private string strPos;
        /// <summary>
        /// Photo width and height in pixels, 45 x 60 unless "-pw=" or "-ph=" override them, doubled
        /// on 480 or 640 pixel wide screens.
        /// </summary>
        private int iPW;
        private int iPH;
        /// <summary>
        /// Shown when the chosen contact has no picture.
        /// </summary>
        private Bitmap bmDefImg;

        public Form1(string[] args)
        {
            InitializeComponent();
            // These stay disabled until a contact is chosen; buttonChooseContact_Click enables
            // them.
            menuItemOk.Enabled   = false;
            textBoxContact.Enabled = false;
            comboBoxNumbers.Enabled = false;
            pictureBoxPhoto.Enabled = false;

            strAppDir = Path.GetDirectoryName( Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName );
            iPW = 45;
            iPH = 60;

            // With no arguments strPos stays null, so OK cannot become enabled later.
            if( args.Length == 0 )
            {
                MessageBox.Show( "Неправильные параметры командной строки" );
                menuItemOk.Enabled   = false;
            }
            else
            {
                for( int i = 0; i < args.Length; i++ )
                {
                    // Matching is by prefix at index 0, e.g. "-pw=50" gives Substring(4) = "50".
                    // Unknown arguments are ignored, a repeated one overwrites the earlier value,
                    // and a non-numeric size makes Convert.ToInt32 throw.
                    if( args[i].IndexOf( "-pos=" ) == 0 )
                        strPos = args[i].Substring( 5 );
                    else if( args[i].IndexOf( "-pw=" ) == 0 )
                        iPW = Convert.ToInt32( args[i].Substring( 4 ) );
                    else if( args[i].IndexOf( "-ph=" ) == 0 )
                        iPH = Convert.ToInt32( args[i].Substring( 4 ) );
                }
            }

            // E.g. the default 45 x 60 becomes 90 x 120 here.
            if( Screen.PrimaryScreen.Bounds.Width == 480 ||
                Screen.PrimaryScreen.Bounds.Width == 640 )
            {
                iPW *= 2;
                iPH *= 2;
            }

            pictureBoxPhoto.Width   = iPW;
            pictureBoxPhoto.Height  = iPH;
            bmDefImg = new Bitmap( Path.Combine( strAppDir, "cdefimg.jpg" ) );
            // The image list is sized like the picture box, so every photo routed through it is
            // scaled to iPW x iPH before being shown and saved.
            imageListApps.ImageSize = new Size( iPW, iPH );
            comboBoxDefAction.SelectedIndex = 0;

            string short_sms = Path.Combine( strAppDir, "short_sms.txt" );
            string sms_text;

            comboBoxShortSMS.Enabled = false;
            // The designer items are replaced by the non-empty lines of short_sms.txt. Without the
            // file the list stays empty, and the short SMS action cannot stay selected.
            comboBoxShortSMS.Items.Clear();
            if( File.Exists( short_sms ) )
            {
                using( StreamReader sr = File.OpenText( short_sms ) )
                {
                    comboBoxShortSMS.BeginUpdate();
                    while( ( sms_text = sr.ReadLine() ) != null )
                    {
                        if( sms_text.Length > 0 )
                            comboBoxShortSMS.Items.Add( sms_text );
                    }
                    sr.Close();
                    comboBoxShortSMS.EndUpdate();
                    if( comboBoxShortSMS.Items.Count > 0 )
                        comboBoxShortSMS.SelectedIndex = 0;
                }
            }
            // The chooser opens at startup; the handler ignores sender and e, so null is passed.
            buttonChooseContact_Click( null, null );
        }


        private void menuItemOk_Click(object sender, EventArgs e)
        {
            // DoEvents lets the wait label paint before the save starts.
            labelWait.Visible = true;
            Application.DoEvents();

            string strNum = comboBoxNumbers.Items[comboBoxNumbers.SelectedIndex].ToString();

            // The photo is saved at image list size as "i<pos>.bmp"; the registry "Image" value
            // stores only the pos part.
            pictureBoxPhoto.Image.Save( Path.Combine( strAppDir, "i" + strPos + ".bmp" ), System.Drawing.Imaging.ImageFormat.Bmp );

            RegistryKey rk;
            rk = Registry.CurrentUser.CreateSubKey( "SOFTWARE\\SELVILINContactManager\\Today\\Items\\" + strPos );
            rk.SetValue( "Image", strPos );
            rk.SetValue( "Name", textBoxContact.Text );
            // For an entry "555-0100, <type>, 8" the first split gives Number "555-0100", and the
            // remainder "<type>, 8" then gives NumberType "<type>" and NumberTypeID "8".
            rk.SetValue( "Number", strNum.Substring(0, strNum.IndexOf( ", " )));
            strNum = strNum.Substring(strNum.IndexOf( ", " ) + 2);
            rk.SetValue( "NumberType", strNum.Substring(0, strNum.IndexOf( ", " )));
            rk.SetValue( "NumberTypeID", strNum.Substring(strNum.IndexOf( ", " ) + 2 ));
            // DefAction is the action index 0 to 3. ShortSMS is the chosen line index, or "-1"
            // when no lines were loaded.
            rk.SetValue( "DefAction", comboBoxDefAction.SelectedIndex.ToString() );
            if( comboBoxShortSMS.Items.Count > 0 )
                rk.SetValue( "ShortSMS", comboBoxShortSMS.SelectedIndex.ToString() );
            else
                rk.SetValue( "ShortSMS", "-1" );
            rk.Flush();
            rk.Close();
            Close();
        }

        private void menuItemCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonChooseContact_Click(object sender, EventArgs e)
        {
            ChooseContactDialog cd = new ChooseContactDialog();

            // Any result other than OK leaves the previous contact and controls as they were.
            if( DialogResult.OK == cd.ShowDialog() )
            {
                comboBoxNumbers.Items.Clear();
                Contact c = cd.SelectedContact;
                if( null != c.Picture )
                {
                    // The picture passes through the image list to be rescaled. The list is
                    // cleared afterwards so the next image again lands at index 0.
                    imageListApps.Images.Add( c.Picture );
                    pictureBoxPhoto.Image = imageListApps.Images[0];
                    imageListApps.Images.Clear();
                }
                else
                    pictureBoxPhoto.Image = bmDefImg;

                // Non-empty numbers are added in a fixed order, each with a type label and an id
                // from 0 to 10; that id is what OK stores as NumberTypeID.
                if( c.MobileTelephoneNumber.Length > 0 )
                    comboBoxNumbers.Items.Add( c.MobileTelephoneNumber + ", Мобильный, 0" );
                if( c.BusinessTelephoneNumber.Length > 0 )
                    comboBoxNumbers.Items.Add( c.BusinessTelephoneNumber + ", Рабочий, 1" );
                if( c.Business2TelephoneNumber.Length > 0 )
                    comboBoxNumbers.Items.Add( c.Business2TelephoneNumber + ", Рабочий 2, 2" );
                if( c.BusinessFaxNumber.Length > 0 )
                    comboBoxNumbers.Items.Add( c.BusinessFaxNumber + ", Рабочий факс, 3" );
                if( c.CarTelephoneNumber.Length > 0 )
                    comboBoxNumbers.Items.Add( c.CarTelephoneNumber + ", Машина, 4" );
                if( c.AssistantTelephoneNumber.Length > 0 )
                    comboBoxNumbers.Items.Add( c.AssistantTelephoneNumber + ", Ассистент, 5" );
                if( c.CompanyTelephoneNumber.Length > 0 )
                    comboBoxNumbers.Items.Add( c.CompanyTelephoneNumber + ", Компания, 6" );
                if( c.HomeTelephoneNumber.Length > 0 )
                    comboBoxNumbers.Items.Add( c.HomeTelephoneNumber + ", Домашний, 7" );
                if( c.Home2TelephoneNumber.Length > 0 )
                    comboBoxNumbers.Items.Add( c.Home2TelephoneNumber + ", Домашний 2, 8" );
                if( c.HomeFaxNumber.Length > 0 )
                    comboBoxNumbers.Items.Add( c.HomeFaxNumber + ", Домашний факс, 9" );
                if( c.RadioTelephoneNumber.Length > 0 )
                    comboBoxNumbers.Items.Add( c.RadioTelephoneNumber + ", Радиотелефон, 10" );
                if( comboBoxNumbers.Items.Count > 0 )
                {
                    comboBoxNumbers.SelectedIndex = 0;
                    // OK is enabled only when a slot was given and the contact has at least one
                    // number, because saving reads both.
                    menuItemOk.Enabled = null != strPos;
                }
                else
                    menuItemOk.Enabled = false;
                // FileAs becomes the editable name that OK stores.
                textBoxContact.Text = c.FileAs;

                textBoxContact.Enabled = true;
                comboBoxNumbers.Enabled = true;
                pictureBoxPhoto.Enabled = true;
            }
        }

        private void pictureBoxPhoto_Click(object sender, EventArgs e)
        {
            SelectPictureDialog selp = new SelectPictureDialog();
            if( DialogResult.OK == selp.ShowDialog() )
            {
                // The chosen file takes the same image list route as a contact picture. The loaded
                // bitmap is disposed once the scaled image is in the picture box.
                Bitmap bm = new Bitmap( selp.FileName );
                imageListApps.Images.Add( bm );
                pictureBoxPhoto.Image = imageListApps.Images[0];
                imageListApps.Images.Clear();
                bm.Dispose();
            }
        }

        private void comboBoxDefAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxShortSMS.Enabled = false;
            // Index 3 is the short SMS action, which needs a loaded line. Without any lines the
            // selection falls back to index 2; that re-enters this handler and leaves the short
            // SMS list disabled.
            if( comboBoxDefAction.SelectedIndex == 3 )
            {
                if( comboBoxShortSMS.Items.Count > 0 )
                {
                    comboBoxShortSMS.SelectedIndex = 0;
                    comboBoxShortSMS.Enabled = true;
                }
                else
                    comboBoxDefAction.SelectedIndex = 2;
            }
        }
    }
}
