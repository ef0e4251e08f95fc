/*
 * Builds an Outlook mail item and saves it without sending it. The constructor starts Outlook,
 * logs on and keeps the inbox folder, and SaveEmail then builds each item from that shared
 * application and folder.
 */
using Microsoft.Office.Interop.Outlook;

namespace HotelMaster
{
    internal sealed class OutlookEmailHelper
    {
        Application outlookApp;
        _NameSpace mapiNamespace;
        MAPIFolder inboxFolder;
        public OutlookEmailHelper()
        {
            outlookApp = new ApplicationClass();
            mapiNamespace = outlookApp.GetNamespace(HotelMaster.ReservationPopUp.DecryptString(96537581, 8));
            // The third and fourth arguments ask Outlook to show its logon dialog and start a new
            // session.
            mapiNamespace.Logon(null, null, true, true);
            inboxFolder = mapiNamespace.GetDefaultFolder(OlDefaultFolders.olFolderInbox);
        }

        static OutlookEmailHelper()
        {
            HotelMaster.ReservationRow.ႣႭ();
        }

        public void SaveEmail(string to, string bcc, string subject, string body, string attachmentPath)
        {
            _MailItem mailItem = (_MailItem)outlookApp.CreateItem(OlItemType.olMailItem);

            mailItem.To = to;
            mailItem.BCC = bcc;
            mailItem.Subject = subject;
            mailItem.Body = body;
            // Once the item is sent, the sent copy goes to the inbox instead of the default sent
            // folder.
            mailItem.SaveSentMessageFolder = this.inboxFolder;
            OlAttachmentType attachmentType = OlAttachmentType.olByValue;
            // A null path skips the attachment, and the item is still saved.
            if (attachmentPath != null)
                if (HotelMaster.SecurityRow.AreDifferent(attachmentPath, HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101071, 1), 779, 788))
                    mailItem.Attachments.Add(attachmentPath, attachmentType, 1, attachmentPath);

            mailItem.Save();

            // Processes pending window messages so the form keeps responding after the Outlook
            // calls.
            System.Windows.Forms.Application.DoEvents();
        }
    }
}
