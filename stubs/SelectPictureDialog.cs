// Stand-in for the phone's Microsoft.WindowsMobile.Forms.SelectPictureDialog: picks one of the
// pictures in the program's folder.
using System;
using System.IO;

namespace Microsoft.WindowsMobile.Forms
{
    public class SelectPictureDialog : PickerForm
    {
        private static readonly string[] extensions = { ".jpg", ".jpeg", ".png", ".bmp", ".gif" };

        public SelectPictureDialog() : base( "Pictures" )
        {
            foreach( string file in Directory.GetFiles( strAppDir ) )
            {
                if( Array.IndexOf( extensions, Path.GetExtension( file ).ToLowerInvariant() ) >= 0 )
                    listBox.Items.Add( Path.GetFileName( file ) );
            }
        }

        /// <summary>
        /// Full path of the chosen picture.
        /// </summary>
        public string FileName { get; private set; }

        protected override void Choose( int index )
        {
            FileName = Path.Combine( strAppDir, (string)listBox.Items[index] );
        }
    }
}
