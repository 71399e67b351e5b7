/*
 * Tests Form1 by building it with command-line arguments, showing it, and answering each modal
 * dialog it opens from a queue that a WinForms timer drains. The constructor writes contacts.txt
 * with two contacts, "Empty" with only a name and "Full" with every field and red.png as its
 * photo, plus a 10x10 red red.png beside the assembly. Tests read Form1's private fields by
 * reflection and check what OK saves in an image file and under HKEY_CURRENT_USER. Answers must be
 * queued before the call that opens their dialog, and Dispose deletes every file recorded in
 * written.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ContactManager.Tests
{
    /// <summary>
    /// Drives Form1 as Program.Main starts it; the phone's pickers and message boxes are answered
    /// from a timer, in the order they open. The README's test command fixes an 800x600 screen, so
    /// the slot size is not doubled.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Registry path under HKEY_CURRENT_USER holding one subkey per slot, named by the -pos
        /// number, e.g. Items + "7".
        /// </summary>
        private const string Items = "SOFTWARE\\SELVILINContactManager\\Today\\Items\\";
        private static readonly string strAppDir = Path.GetDirectoryName( typeof( Form1 ).Assembly.Location );
        /// <summary>
        /// A contacts.txt line in the field order ChooseContactDialog reads: the name, eleven
        /// numbers, then the photo file the constructor creates.
        /// </summary>
        private static readonly string[] Full =
        {
            "Full", "m", "b", "b2", "bf", "car", "as", "co", "h", "h2", "hf", "r", "red.png"
        };

        /// <summary>
        /// One action per modal dialog, dequeued in the order the dialogs open.
        /// </summary>
        private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        /// <summary>
        /// Files deleted in Dispose, including ones the code under test writes, such as i7.bmp.
        /// </summary>
        private readonly List<string> written = new List<string>();
        private readonly List<Form1> forms = new List<Form1>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public Form1Tests()
        {
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // The tick runs inside the dialog's modal message loop, so the open dialog is
                // found through Application.OpenForms; Modal and Visible keep Form1 itself from
                // being picked.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault( f => f.Modal && f.Visible );
                // A dialog that no answer is left for is closed, so a broken job fails instead of hanging.
                if( dialog != null )
                {
                    if( answers.Count > 0 )
                        answers.Dequeue()( dialog );
                    else
                        dialog.Close();
                }
            };
            timer.Start();
            // "Empty" has no separators; ChooseContactDialog pads the line, so all its numbers and
            // its photo are empty strings.
            Write( "contacts.txt", "Empty", string.Join( ";", Full ) );
            // Recorded before the file is saved, so cleanup covers it once it exists.
            written.Add( "red.png" );
            using( Bitmap red = new Bitmap( 10, 10 ) )
            {
                using( Graphics g = Graphics.FromImage( red ) )
                    g.Clear( Color.Red );
                red.Save( Path.Combine( strAppDir, "red.png" ) );
            }
        }

        public void Dispose()
        {
            timer.Dispose();
            forms.ForEach( form => form.Dispose() );
            foreach( string file in written )
                File.Delete( Path.Combine( strAppDir, file ) );
        }

        private void Write( string file, params string[] lines )
        {
            written.Add( file );
            File.WriteAllLines( Path.Combine( strAppDir, file ), lines );
        }

        /// <summary>
        /// If the item is absent, FindStringExact gives -1, OK's handler returns without closing,
        /// and the picker stays open for the next tick.
        /// </summary>
        private static Action<Form> Pick( string item )
        {
            return dialog =>
            {
                ListBox list = dialog.Controls.OfType<ListBox>().Single();
                list.SelectedIndex = list.FindStringExact( item );
                Click( dialog, "OK" );
            };
        }

        private static void Click( Form dialog, string button )
        {
            dialog.Controls.OfType<Button>().Single( b => b.Text == button ).PerformClick();
        }

        /// <summary>
        /// Form1's constructor and Show open the pickers modally, so every queued answer must be
        /// used up by the time Show returns.
        /// </summary>
        private Form1 Start( string[] args, params Action<Form>[] dialogs )
        {
            foreach( Action<Form> dialog in dialogs )
                answers.Enqueue( dialog );
            Form1 form = new Form1( args );
            form.Show();
            forms.Add( form );
            Assert.Empty( answers );
            return form;
        }

        private static T Get<T>( Form1 form, string name )
        {
            return (T)typeof( Form1 ).GetField( name, BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( form );
        }

        /// <summary>
        /// Checks the size and that the centre pixel is red, proving red.png was drawn scaled to
        /// width x height.
        /// </summary>
        private static void AssertRed( Image image, int width, int height )
        {
            Assert.Equal( new Size( width, height ), image.Size );
            Assert.Equal( Color.Red.ToArgb(), ( (Bitmap)image ).GetPixel( width / 2, height / 2 ).ToArgb() );
        }

        [Fact]
        public void ArgumentsSetSlotAndPhotoSize()
        {
            // Contact picker is answered once; strPos keeps the -pos text as given.
            Form1 form = Start( new[] { "-pos=5", "-pw=50", "-ph=70" }, Pick( "Full" ) );
            Assert.Equal( "5", Get<string>( form, "strPos" ) );
            Assert.Equal( new Size( 50, 70 ), Get<PictureBox>( form, "pictureBoxPhoto" ).Size );

            string message = null;
            // Without arguments a message box opens first, read through its private msgbox_text
            // field (null if the field is absent, failing the check), then the picker is
            // cancelled; the photo falls back to 45x60 and OK stays disabled.
            form = Start( new string[0],
                dialog =>
                {
                    message = dialog.GetType().GetField( "msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance )?.GetValue( dialog ) as string;
                    dialog.Close();
                },
                dialog => Click( dialog, "Cancel" ) );
            Assert.Equal( "Неправильные параметры командной строки", message );
            Assert.Equal( new Size( 45, 60 ), Get<PictureBox>( form, "pictureBoxPhoto" ).Size );
            Assert.False( Get<MenuItem>( form, "menuItemOk" ).Enabled );
        }

        [Fact]
        public void ShortMessagesAreTheNonEmptyLines()
        {
            // The blank middle line is dropped and the first message is selected.
            Write( "short_sms.txt", "Call me", "", "Busy" );
            ComboBox messages = Get<ComboBox>( Start( new[] { "-pos=1" }, Pick( "Full" ) ), "comboBoxShortSMS" );
            Assert.Equal( new object[] { "Call me", "Busy" }, messages.Items.Cast<object>() );
            Assert.Equal( 0, messages.SelectedIndex );
        }

        [Fact]
        public void ChosenContactFillsNameNumbersAndPhoto()
        {
            // A contact with no numbers leaves the number list empty, shows the default bmDefImg
            // and keeps OK disabled.
            Form1 form = Start( new[] { "-pos=1" }, Pick( "Empty" ) );
            Assert.Equal( "Empty", Get<TextBox>( form, "textBoxContact" ).Text );
            Assert.Empty( Get<ComboBox>( form, "comboBoxNumbers" ).Items );
            Assert.Same( Get<Bitmap>( form, "bmDefImg" ), Get<PictureBox>( form, "pictureBoxPhoto" ).Image );
            Assert.False( Get<MenuItem>( form, "menuItemOk" ).Enabled );

            // Queued before the click because the click opens the picker modally and returns only
            // after it closes.
            answers.Enqueue( Pick( "Full" ) );
            Get<Button>( form, "buttonChooseContact" ).PerformClick();
            Assert.Equal( "Full", Get<TextBox>( form, "textBoxContact" ).Text );
            // Each entry is "number, type, id", where the id runs 0 to 10 in Full's order of
            // numbers.
            Assert.Equal( new object[]
                {
                    "m, Мобильный, 0", "b, Рабочий, 1", "b2, Рабочий 2, 2", "bf, Рабочий факс, 3",
                    "car, Машина, 4", "as, Ассистент, 5", "co, Компания, 6", "h, Домашний, 7",
                    "h2, Домашний 2, 8", "hf, Домашний факс, 9", "r, Радиотелефон, 10"
                },
                Get<ComboBox>( form, "comboBoxNumbers" ).Items.Cast<object>() );
            Assert.Equal( 0, Get<ComboBox>( form, "comboBoxNumbers" ).SelectedIndex );
            // The 10x10 red.png is scaled to the default 45x60 slot.
            AssertRed( Get<PictureBox>( form, "pictureBoxPhoto" ).Image, 45, 60 );
            Assert.True( Get<MenuItem>( form, "menuItemOk" ).Enabled );

            answers.Enqueue( Pick( "Empty" ) );
            Get<Button>( form, "buttonChooseContact" ).PerformClick();
            // Choosing a contact without numbers again disables OK.
            Assert.False( Get<MenuItem>( form, "menuItemOk" ).Enabled );
        }

        [Fact]
        public void ClickOnPhotoPutsChosenPicture()
        {
            Form1 form = Start( new[] { "-pos=1", "-pw=30", "-ph=40" }, Pick( "Empty" ) );
            answers.Enqueue( Pick( "red.png" ) );
            // PictureBox has no PerformClick, so the protected OnClick is invoked by reflection to
            // raise Click.
            typeof( Control ).GetMethod( "OnClick", BindingFlags.NonPublic | BindingFlags.Instance )
                .Invoke( Get<PictureBox>( form, "pictureBoxPhoto" ), new object[] { EventArgs.Empty } );
            AssertRed( Get<PictureBox>( form, "pictureBoxPhoto" ).Image, 30, 40 );
        }

        [Fact]
        public void ShortSmsActionNeedsMessages()
        {
            Write( "short_sms.txt", "Call me", "Busy" );
            Form1 form = Start( new[] { "-pos=1" }, Pick( "Full" ) );
            Get<ComboBox>( form, "comboBoxShortSMS" ).SelectedIndex = 1;
            // With messages present, action 3 is accepted, enables the short message list and
            // resets its choice to 0.
            Get<ComboBox>( form, "comboBoxDefAction" ).SelectedIndex = 3;
            Assert.True( Get<ComboBox>( form, "comboBoxShortSMS" ).Enabled );
            Assert.Equal( 0, Get<ComboBox>( form, "comboBoxShortSMS" ).SelectedIndex );

            // An empty short_sms.txt: action 3 is refused and becomes 2, and the short message
            // list stays disabled.
            Write( "short_sms.txt" );
            form = Start( new[] { "-pos=1" }, Pick( "Full" ) );
            Get<ComboBox>( form, "comboBoxDefAction" ).SelectedIndex = 3;
            Assert.Equal( 2, Get<ComboBox>( form, "comboBoxDefAction" ).SelectedIndex );
            Assert.False( Get<ComboBox>( form, "comboBoxShortSMS" ).Enabled );
        }

        [Fact]
        public void OkSavesPhotoAndChoice()
        {
            Write( "short_sms.txt", "Call me", "Busy" );
            // OK writes the photo as i<pos>.bmp; it is recorded here for cleanup.
            written.Add( "i7.bmp" );
            Form1 form = Start( new[] { "-pos=7", "-pw=50", "-ph=70" }, Pick( "Full" ) );
            Get<ComboBox>( form, "comboBoxNumbers" ).SelectedIndex = 1;
            Get<ComboBox>( form, "comboBoxDefAction" ).SelectedIndex = 3;
            Get<ComboBox>( form, "comboBoxShortSMS" ).SelectedIndex = 1;
            Get<MenuItem>( form, "menuItemOk" ).PerformClick();
            Assert.True( form.IsDisposed );
            using( Bitmap saved = new Bitmap( Path.Combine( strAppDir, "i7.bmp" ) ) )
                AssertRed( saved, 50, 70 );
            using( RegistryKey rk = Registry.CurrentUser.OpenSubKey( Items + "7" ) )
            {
                // Number index 1 gives "b" and type "Рабочий" with id 1; action 3 and short
                // message 1 are stored as text.
                Assert.Equal( new[] { "7", "Full", "b", "Рабочий", "1", "3", "1" },
                    new[] { "Image", "Name", "Number", "NumberType", "NumberTypeID", "DefAction", "ShortSMS" }.Select( v => rk.GetValue( v ) ) );
            }

            // Without short_sms.txt the defaults are saved: number index 0 ("m"), action 3 falling
            // back to 2, and short message -1.
            File.Delete( Path.Combine( strAppDir, "short_sms.txt" ) );
            form = Start( new[] { "-pos=7" }, Pick( "Full" ) );
            Get<ComboBox>( form, "comboBoxDefAction" ).SelectedIndex = 3;
            Get<MenuItem>( form, "menuItemOk" ).PerformClick();
            using( RegistryKey rk = Registry.CurrentUser.OpenSubKey( Items + "7" ) )
            {
                Assert.Equal( "m", rk.GetValue( "Number" ) );
                Assert.Equal( "2", rk.GetValue( "DefAction" ) );
                Assert.Equal( "-1", rk.GetValue( "ShortSMS" ) );
            }
            // Removes slot 7 so no registry key outlives the test.
            Registry.CurrentUser.DeleteSubKeyTree( Items + "7" );
        }

        [Fact]
        public void CancelWritesNothing()
        {
            // false skips the error when the key is absent; clearing it first keeps a leftover key
            // from failing the null check below.
            Registry.CurrentUser.DeleteSubKeyTree( Items + "8", false );
            Form1 form = Start( new[] { "-pos=8" }, Pick( "Full" ) );
            Get<MenuItem>( form, "menuItemCancel" ).PerformClick();
            Assert.True( form.IsDisposed );
            // Cancel closes the form without creating the slot's key.
            Assert.Null( Registry.CurrentUser.OpenSubKey( Items + "8" ) );
        }
    }
}
