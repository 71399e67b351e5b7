// Stand-in for the phone's Microsoft.WindowsMobile.PocketOutlook.Contact: a contact of the
// phone's contacts store, as ChooseContactDialog reads it from contacts.txt.
using System.Drawing;

namespace Microsoft.WindowsMobile.PocketOutlook
{
    public class Contact
    {
        public string FileAs { get; set; } = "";
        public string MobileTelephoneNumber { get; set; } = "";
        public string BusinessTelephoneNumber { get; set; } = "";
        public string Business2TelephoneNumber { get; set; } = "";
        public string BusinessFaxNumber { get; set; } = "";
        public string CarTelephoneNumber { get; set; } = "";
        public string AssistantTelephoneNumber { get; set; } = "";
        public string CompanyTelephoneNumber { get; set; } = "";
        public string HomeTelephoneNumber { get; set; } = "";
        public string Home2TelephoneNumber { get; set; } = "";
        public string HomeFaxNumber { get; set; } = "";
        public string RadioTelephoneNumber { get; set; } = "";

        /// <summary>
        /// The contact's photo, or null when it has none.
        /// </summary>
        public Bitmap Picture { get; set; }
    }
}
