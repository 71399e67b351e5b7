// Stand-in for the phone's Microsoft.WindowsMobile.Forms.ChooseContactDialog: picks a contact
// from contacts.txt beside the program, one contact a line, fields separated by ';':
// FileAs; mobile; business; business 2; business fax; car; assistant; company; home; home 2;
// home fax; radio; photo file name. Fields left off at the end are empty.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Microsoft.WindowsMobile.PocketOutlook;

namespace Microsoft.WindowsMobile.Forms
{
    public class ChooseContactDialog : PickerForm
    {
        private List<string> photos = new List<string>();

        public ChooseContactDialog() : base( "Contacts" )
        {
            string file = Path.Combine( strAppDir, "contacts.txt" );
            listBox.DisplayMember = "FileAs";
            if( !File.Exists( file ) )
                return;
            foreach( string line in File.ReadAllLines( file ) )
            {
                if( line.Trim().Length == 0 )
                    continue;
                string[] f = ( line + new string( ';', 12 ) ).Split( ';' );
                listBox.Items.Add( new Contact
                {
                    FileAs = f[0], MobileTelephoneNumber = f[1], BusinessTelephoneNumber = f[2],
                    Business2TelephoneNumber = f[3], BusinessFaxNumber = f[4], CarTelephoneNumber = f[5],
                    AssistantTelephoneNumber = f[6], CompanyTelephoneNumber = f[7], HomeTelephoneNumber = f[8],
                    Home2TelephoneNumber = f[9], HomeFaxNumber = f[10], RadioTelephoneNumber = f[11]
                } );
                photos.Add( f[12] );
            }
        }

        public Contact SelectedContact { get; private set; }

        protected override void Choose( int index )
        {
            SelectedContact = (Contact)listBox.Items[index];
            if( photos[index].Length > 0 )
                SelectedContact.Picture = new Bitmap( Path.Combine( strAppDir, photos[index] ) );
        }
    }
}
