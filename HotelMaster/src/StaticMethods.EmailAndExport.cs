using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

using Elist = Microsoft.Office.Interop.Excel;

namespace HotelMaster
{
    public static partial class StaticMethods
    {
        #region General methods

        #region SendEmail

        /// <summary>
        /// Sends email via SMTP if enabled in System Settings, otherwise offers to open
        /// the email in Outlook for the user to send manually.
        /// </summary>
        /// <param name="emailAddress">Destination email address</param>
        /// <param name="subject">Email subject text</param>
        /// <param name="body">Email text in body</param>
        /// <param name="attachmentFilename">Name of file to attach, empty if 
        /// email has no attachment</param>
        /// <returns>True if email sent, handed to Outlook or declined by user, otherwise false</returns>
        public static bool SendEmail(string emailAddress, string subject,
                string body, string attachmentFilename)
        {
            MailAddress fromAddress;
            string emailAttemptOutcome;
            DialogResult response;
            OutlookEmailHelper oMail;
            ProcessStartInfo pInfo;

            // Hotel name and hotel email address must be set before sending email.
            if (Globals.HotelName == "" || Globals.Email == "")
            {
                MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The outer catch reports any error not handled by the inner blocks, including errors
            // from the Outlook prompt, and returns false.
            try
            {
                // Check destination email address.
                if (emailAddress == null || emailAddress == ""
                    || !emailAddress.Contains("") || !emailAddress.Contains(""))
                {
                    MessageBox.Show("" + emailAddress + "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (Globals.SMTPEmail)
                {
                    // Create message for plain text emails.
                    MailMessage mailMessage = new MailMessage();
                    Attachment at;

                    // Any failure while building the message ends here with false. This includes a
                    // badly formed destination address rejected by To.Add and an attachment file
                    // that cannot be opened.
                    try
                    {
                        // Destination email address.
                        mailMessage.To.Add(emailAddress);

                        // From hotel email address.
                        try
                        {
                            fromAddress = new MailAddress(Globals.Email, Globals.HotelName);
                            mailMessage.From = fromAddress;
                            // Sender and ReplyTo repeat the From address so any reply from the
                            // guest goes back to the hotel mailbox.
                            mailMessage.Sender = fromAddress;
                            mailMessage.ReplyTo = fromAddress;
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        // Subject, body, attachment for email.
                        mailMessage.Subject = subject;
                        mailMessage.IsBodyHtml = false;
                        mailMessage.Body = body;

                        // Attach file if exists.
                        if (attachmentFilename != "")
                        {
                            // Note no need to dispose of Attachment, 
                            // see http://msdn.microsoft.com/en-us/library/system.net.mail.attachment.dispose.aspx
                            at = new Attachment(attachmentFilename, "");
                            mailMessage.Attachments.Add(at);
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("", "SMTP Client", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    try
                    {
                        SmtpClient smtpClient = new SmtpClient();
                        smtpClient.Host = Globals.SMTPServer;
                        smtpClient.Port = Globals.SMTPPort;
                        smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                        smtpClient.Credentials = new System.Net.NetworkCredential(Globals.SMTPUserName,
                                                                                    Globals.SMTPPassword);
                        // SSL is always turned on, so the configured server and port must accept
                        // an encrypted connection or every send fails into the catch below.
                        smtpClient.EnableSsl = true;

                        smtpClient.Send(mailMessage);
                        // Send blocks the UI thread; this lets pending window messages run before
                        // the confirmation box appears.
                        Application.DoEvents();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("SendMail failed to send message " + emailAddress +
                            ". Please check internet connectivity and SMTP server settings in System Settings menu.",
                            "SMTP Client", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    MessageBox.Show("" + emailAddress, "",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return true;
                }

                // SMTP email not enabled, so offer to open the email in Outlook.
                emailAttemptOutcome = "Unable to send email using settings of email address property value in System Settings." +
                    emailAddress + "";
                if (attachmentFilename != "")
                {
                    emailAttemptOutcome += "";
                }
                emailAttemptOutcome += "Do you want Hotel Master to attempt to open the email in Outlook for you to send manually?";
                // OK means open in Outlook. Cancel or closing the box ends the method.
                response = MessageBox.Show(emailAttemptOutcome,
                    "Unable to send email",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                Application.DoEvents();

                // If user chooses Cancel, nothing more to do. Otherwise, try to open email in Outlook.
                if (response != DialogResult.OK)
                {
                    // Declining the offer still counts as success, as the summary says, so callers
                    // treat it the same as a handed-off email and do not report a failure.
                    return true;
                }

                try
                {
                    // Create new email item in Outlook.
                    oMail = new OutlookEmailHelper();
                    if (attachmentFilename != "")
                    {
                        // With no attachment, null is passed rather than the empty name.
                        oMail.SaveEmail(emailAddress, "", subject, body, attachmentFilename);
                    }
                    else
                    {
                        oMail.SaveEmail(emailAddress, "", subject, body, null);
                    }

                    // Open Outlook for the user to send the email.
                    pInfo = new ProcessStartInfo();
                    pInfo.Verb = "open";
                    pInfo.FileName = "Outlook.exe";
                    // Outlook is started through the shell so the user can find the prepared item
                    // and send it by hand.
                    Process.Start(pInfo);
                }
                catch (Exception)
                {
                    MessageBox.Show("Unable to open Outlook.", "Program Error",
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                MessageBox.Show("Please send email manually.", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("", "",
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion

        #region ExportDataToExcel

                /// <summary>
                /// Exports the table and its data to an Excel file.
                /// </summary>
                /// <param name="exportDataFileTemplate">The Excel Template file.</param>
                /// <param name="dataDestinationFilename">The data destination filename.</param>
                /// <param name="heading">The heading text.</param>
                /// <param name="subHeading">The sub heading text.</param>
                /// <param name="columnHeaders">The column headers.</param>
                /// <param name="startLine">The start line.</param>
                /// <param name="fieldCount">The field count.</param>
                /// <param name="dataRowList">The data row list.</param>
                /// <param name="saveFile">if set to <c>true</c> [save file].</param>
                /// <param name="viewFile">if set to <c>true</c> [view file].</param>
                public static void ExportDataToExcel(string exportDataFileTemplate,
                        string dataDestinationFilename, string heading, string subHeading,
                        List<string> columnHeaders, int startLine, int fieldCount,
                        List<string[]> dataRowList, bool saveFile, bool viewFile)
                {
                    // Excel stays hidden while cells are filled, so the user does not watch it
                    // being written cell by cell.
                    Elist.ApplicationClass excelApplication = new Elist.ApplicationClass();
                    excelApplication.Visible = false;
                    object m = System.Reflection.Missing.Value;
                    bool x = false;

                    // Adding a workbook from the template leaves the template file unchanged. All
                    // output goes to the new workbook.
                    Elist.Workbook excelWorkbook = excelApplication.Workbooks.Add(exportDataFileTemplate);
                    Elist.Worksheet excelWorksheet = (Elist.Worksheet)excelWorkbook.ActiveSheet;

                    // The layout is fixed by the template: heading in row 1, sub heading in row 3
                    // and column headers in row 5, all starting at column A.
                    if (heading != "")
                    {
                        excelWorksheet.Cells[1, 1] = heading;
                    }

                    if (subHeading != "")
                    {
                        excelWorksheet.Cells[3, 1] = subHeading;
                    }

                    if (columnHeaders != null && columnHeaders.Count > 0)
                    {
                        for (int j = 0; j < columnHeaders.Count; j++)
                        {
                            excelWorksheet.Cells[5, j + 1] = columnHeaders[j];
                        }
                    }

                    int rowCount = startLine;
                    // A row is inserted below each written row except the last, so template
                    // content under startLine is pushed down and never overwritten. For example,
                    // with startLine 7 and 3 rows, data goes to rows 7, 8 and 9, and rows are
                    // inserted at 8 and 9.
                    for (int i = 0; i <= dataRowList.Count - 1; i++)
                    {
                        for (int j = 0; j < fieldCount; j++)
                        {
                            // Every row array must hold at least fieldCount values, or indexing
                            // throws and Excel is left running hidden.
                            excelWorksheet.Cells[rowCount, j + 1] = dataRowList[i][j];
                        }

                        // Insert a new row for the next line of data, except after the last line.
                        if (i < dataRowList.Count - 1)
                        {
                            rowCount += 1;
                            Elist.Range tRange =
                               (Elist.Range)excelWorksheet.Cells[rowCount, 1];
                            Elist.Range wRange =
                               (Elist.Range)tRange.EntireRow;
                            // The row is inserted before it is written, so the new row takes the
                            // next data line and the rows below move down.
                            wRange.Insert(Elist.XlInsertShiftDirection.xlShiftDown, false);
                        }
                    }

                    // Showing Excel here lets the user see the finished sheet. If the file is also
                    // saved, the workbook is then closed.
                    if (viewFile)
                    {
                        excelApplication.Visible = true;
                    }

                    // Only save data if required.
                    if (saveFile)
                    {
                        try
                        {
                            excelWorkbook.SaveAs(dataDestinationFilename, m, m, m, m, m, Elist.XlSaveAsAccessMode.xlNoChange, m, m, m, m, m);
                        }
                        catch (Exception ex)
                        {
                            // The workbook is closed without saving before the exception is
                            // rethrown, so the save failure still reaches the caller.
                            excelWorkbook.Close(x, m, m);
                            throw ex;
                        }
                        excelWorkbook.Close(x, m, m);
                        // Excel is quit only on the saving path. When only viewing, it stays open
                        // for the user.
                        excelApplication.Quit();
                    }
                }

        #endregion

        #region ExportDataToExcel

                /// <summary>
                /// Exports the data to excel.
                /// </summary>
                /// <param name="exportDataFileTemplate">The export data file template.</param>
                /// <param name="dataDestinationFilename">The data destination filename.</param>
                /// <param name="fieldCount">The field count.</param>
                /// <param name="dataRowList">The data row list.</param>
                /// <param name="titleRow">The title row.</param>
                /// <param name="startRow">The start row.</param>
                public static void ExportDataToExcel(string exportDataFileTemplate,
                        string dataDestinationFilename,
                        int fieldCount, List<string[]> dataRowList, int titleRow, int startRow)
                {
                    Elist.ApplicationClass excelApplication = new Elist.ApplicationClass();
                    excelApplication.Visible = false;
                    object m = System.Reflection.Missing.Value;
                    bool x = false;

                    Elist.Workbook excelWorkbook = excelApplication.Workbooks.Add(exportDataFileTemplate);
                    Elist.Worksheet excelWorksheet = (Elist.Worksheet)excelWorkbook.ActiveSheet;

                    int rowCount2 = 1;
                    int i = 0;
                    // A positive titleRow means the first list entry is a title line, not data. It
                    // is written to that row and skipped by the data loop. dataRowList must then
                    // hold at least one entry.
                    if (titleRow > 0)
                    {
                        rowCount2 = titleRow;
                        var values = dataRowList[0];
                        for (int j = 0; j < fieldCount; j++)
                        {
                            excelWorksheet.Cells[rowCount2, j + 1] = values[j];
                        }

                        i++;
                    }

                    // Data rows are written one per row from startRow with no row insertion, so
                    // they overwrite whatever the template has there. For example, with titleRow 1
                    // and startRow 3, entry 0 goes to row 1 and entries 1, 2 go to rows 3, 4. With
                    // titleRow 0, entry 0 goes to row 3.
                    rowCount2 = startRow;
                    for (; i < dataRowList.Count; i++, rowCount2++)
                    {
                        var values = dataRowList[i];
                        // Each row array must hold at least fieldCount values.
                        for (int j = 0; j < fieldCount; j++)
                        {
                            excelWorksheet.Cells[rowCount2, j + 1] = values[j];
                        }
                    }

                    // A destination name means save and close. Otherwise Excel is made visible
                    // with the unsaved workbook for the user.
                    if (dataDestinationFilename != "")
                    {
                        try
                        {
                            excelWorkbook.SaveAs(dataDestinationFilename, m, m, m, m, m, Elist.XlSaveAsAccessMode.xlNoChange, m, m, m, m, m);
                        }
                        catch (Exception ex)
                        {
                            // The workbook is closed unsaved, as in the other overload, before the
                            // error is passed on.
                            excelWorkbook.Close(x, m, m);
                            throw ex;
                        }

                        excelWorkbook.Close(x, m, m);
                        excelApplication.Quit();
                    }
                    else
                    {
                        excelApplication.Visible = true;
                    }
                }

        #endregion

        #endregion
    }
}
