// Stand-in for the phone's own pickers: the list with OK and Cancel that ChooseContactDialog
// and SelectPictureDialog show. The folder of this assembly, beside ContactManager.exe, stands
// in for the phone's storage.
using System;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.WindowsMobile.Forms
{
    public abstract class PickerForm : Form
    {
        protected static readonly string strAppDir = Path.GetDirectoryName( typeof( PickerForm ).Assembly.Location );
        protected ListBox listBox = new ListBox();

        protected PickerForm( string title )
        {
            Button buttonOk = new Button();
            Button buttonCancel = new Button();
            Text = title;
            ClientSize = new System.Drawing.Size( 240, 268 );
            listBox.Bounds = new System.Drawing.Rectangle( 0, 0, 240, 236 );
            buttonOk.Bounds = new System.Drawing.Rectangle( 18, 240, 100, 24 );
            buttonOk.Text = "OK";
            buttonOk.Click += new EventHandler( buttonOk_Click );
            buttonCancel.Bounds = new System.Drawing.Rectangle( 124, 240, 100, 24 );
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            Controls.Add( listBox );
            Controls.Add( buttonOk );
            Controls.Add( buttonCancel );
            CancelButton = buttonCancel;
        }

        /// <summary>
        /// Takes the item at the selected index as the dialog's answer.
        /// </summary>
        protected abstract void Choose( int index );

        private void buttonOk_Click( object sender, EventArgs e )
        {
            if( listBox.SelectedIndex < 0 )
                return;
            Choose( listBox.SelectedIndex );
            DialogResult = DialogResult.OK;
        }
    }
}
