/*
 * Handles shutdown cleanup and the background exchange of bookings with a web booking service for
 * the main form. CloseModelessForms closes or disposes each dialog field and then the owned forms,
 * and ClearTempData deletes all temporary unit allocations through the shared abc context and
 * reports how many went. TriggerWebBookTimer replaces sysCheckTimer with a new one-second timer,
 * while WebSync starts RunWebSyncProcess on a new thread unless trafficReportSent is set.
 * RunWebSyncProcess holds a lock on syncRoot while it reads reservations, stores or rejects each
 * one, confirms all fetched ids and then uploads room data, in that order. trafficReportSent is
 * set true while one of its error boxes is open, which stops WebSync from starting another run
 * meanwhile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HotelMaster.HMDBDataSetTableAdapters;
using System.Data.Linq;
using System.Xml.Linq;
using System.Threading;
using eCommLibrary;

namespace HotelMaster
{
    public partial class ParentForm : Form
    {
        /// <summary>
        /// Before Closing, call close subs of all Modeless forms.
        /// </summary>
        private void CloseModelessForms()
        {
            // aac is closed without a null check, so it must exist before the other dialogs
            // are closed.
            aac.Close();
            // Each remaining dialog field may still be null if that dialog was never created, so
            // each is checked; the fields down to systemSetupDialog are closed, and those from
            // networkWizard on are disposed.
            if (!(rateCodeListDialog == null)) rateCodeListDialog.Close();
            if (!(unitTypeListDialog == null)) unitTypeListDialog.Close();
            if (!(rateCardListDialog == null)) rateCardListDialog.Close();
            if (!(seasonsDialog == null)) seasonsDialog.Close();
            if (!(unitListDialog == null)) unitListDialog.Close();
            if (!(manageZonesDialog == null)) manageZonesDialog.Close();
            if (!(manageFeatureTypesDialog == null)) manageFeatureTypesDialog.Close();
            if (!(manageReferralTypesDialog == null)) manageReferralTypesDialog.Close();
            if (!(managePaymentTypesDialog == null)) managePaymentTypesDialog.Close();
            if (!(manageTitlesDialog == null)) manageTitlesDialog.Close();
            if (!(manageSpecialDietTypes == null)) manageSpecialDietTypes.Close();
            if (!(manageTelTypesDialog == null)) manageTelTypesDialog.Close();
            if (!(manageAccountTypesDialog == null)) manageAccountTypesDialog.Close();
            if (!(manageDepartmentsDialog == null)) manageDepartmentsDialog.Close();
            if (!(manageExtrasTasksDialog == null)) manageExtrasTasksDialog.Close();
            if (!(companyInfoDialog == null)) companyInfoDialog.Close();
            if (!(systemSetupDialog == null)) systemSetupDialog.Close();
            if (!(networkWizard == null)) networkWizard.Dispose();
            if (!(guestImportDialog == null)) guestImportDialog.Dispose();
            if (!(outputFolderSetupDialog == null)) outputFolderSetupDialog.Dispose();
            if (!(setupWizard == null)) setupWizard.Dispose();
            if (!(aboutBox == null)) aboutBox.Dispose();
            if (!(loginDialog == null)) loginDialog.Dispose();

            // finally dispose all the owned forms
            for (int i = 0; i < OwnedForms.Count(); i++)
            {
                // This runs after the named dialogs, so it also reaches owned forms that no field
                // holds; OwnedForms is read again on each pass of the loop, both for the count and
                // for the indexed form.
                OwnedForms[i].Dispose();
            }
        }

        /// <summary>
        /// Clear all temporary unit allocations
        /// </summary>
        private void ClearTempData()
        {
            // All temporary allocation rows are loaded into memory so they can be counted and then
            // passed to DeleteAllOnSubmit as one batch.
            List<TemporaryUnitAllocation> unitAllList;
            unitAllList = abc.TemporaryUnitAllocations.ToList();
            if (unitAllList.Count > 0)
            {
                // If deleting or submitting throws, the empty catch below ends the method silently
                // and no count message is shown.
                try
                {
                    // The count is taken before the rows are deleted so the message can report it;
                    // with 4 rows the user sees "4" followed by the MSG_AFFECTEDROOMUNALLOWED
                    // text.
                    int count = unitAllList.Count;
                    abc.TemporaryUnitAllocations.DeleteAllOnSubmit(unitAllList);
                    abc.SubmitChanges();
                    MessageBox.Show(count.ToString() + Properties.Resources.MSG_AFFECTEDROOMUNALLOWED,
                    Properties.Resources.CAP_WARNING, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                // Shown when there was nothing to delete, so the user gets feedback in both cases.
                MessageBox.Show(Properties.Resources.MSG_NUALLOWCONT,
                    Properties.Resources.CAP_WARNING, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public void TriggerWebBookTimer()
        {
            // restart sysCheckTimer to trigger Web Bookings check countdown.
            tickCount = 0;
            // Each call releases the previous timer, which also stops it, then creates a new one
            // and attaches MainTimer_Tick to it, so only one timer ticks. The counter is reset
            // first, so the countdown starts again from zero.
            if (!(sysCheckTimer == null)) sysCheckTimer.Dispose();
            sysCheckTimer = new System.Windows.Forms.Timer();
            // The timer ticks once per second, and MainTimer_Tick runs on each tick.
            sysCheckTimer.Interval = 1000;
            // The handler is attached while the new timer is disabled, and enabling it afterwards
            // starts the one-second countdown.
            sysCheckTimer.Enabled = false;
            sysCheckTimer.Tick +=
        new System.EventHandler(this.MainTimer_Tick);
            sysCheckTimer.Enabled = true;

        }

        /// <summary>
        /// Resets the countdown and runs one sync on a new thread so the network calls do not block
        /// the form; a new Thread is a foreground thread by default, so the process stays alive
        /// until that run ends.
        /// </summary>
        public void WebSync()
        {
            tickCount = 0;
            // While a sync run has an error box open, trafficReportSent is true and this call
            // starts no new thread, although the countdown above is still reset.
            if (trafficReportSent == false)
            {
                // A failure to create or start the thread is caught and ignored, so the call then
                // does nothing more.
                try
                {
                    Thread WebSyncProc = new Thread(new ThreadStart(RunWebSyncProcess));
                    WebSyncProc.Start();
                }
                catch(Exception)
                {}
            }
        }

        public void RunWebSyncProcess()
        {
            // A run that starts while another holds syncRoot waits here, so runs happen one after
            // another and never overlap.
            lock (syncRoot)
            {
                // Only engine ID 3 is handled; with any other value the run takes the lock and
                // returns without doing anything.
                if (Globals.WebBookEngineID == 3)
                {
                    #region AthomOnlineWebCalls
                    List<ao_responseReservation> reservationList;
                    string URL;
                    reservationList = new List<ao_responseReservation>();

                    // The read request carries the user name and password from Globals inside the
                    // URL, placed between fixed pieces taken from the resources.
                    URL = Properties.Resources.AO_URL_LOGIN + Globals.WebBookUserName + Properties.Resources.AO_URL_PASSWORD + Globals.WebBookPassword + Properties.Resources.AO_URL_XML;
                    try
                    {
                        ao_response response = StaticWebCommMethods.SendAOXMLbyHTTPPOST(URL, Properties.Resources.READ);
                        // Any response code other than AO_SUCCESS counts as failure, and no
                        // reservations are taken from that response.
                        if (response.response_code != Properties.Resources.AO_SUCCESS)
                        {
                            ao_responseErrorsError[] error = response.errors;
                            // Only the code of the first error decides which message is shown; an
                            // empty errors array makes this index throw, and the catch below then
                            // shows the unknown-code message.
                            if (error[0].code == Properties.Resources.AO_MISSINGPARAMCODE)
                            {
                                // MessageBox.Show blocks this thread until the user closes the
                                // box, so trafficReportSent stays true for exactly that time and
                                // WebSync skips new runs meanwhile.
                                trafficReportSent = true;
                                MessageBox.Show(Properties.Resources.MSG_MISSINGPARAM,
                                    Properties.Resources.CAP_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                trafficReportSent = false;
                            }
                            else
                            {
                                string errorMsg = error[0].message;
                                // This joins every error message with a newline. Three errors "A",
                                // "B", "C" give "A\nB\nC" after the Properties.Resources.ERROR prefix.
                                for (int i = 1; i < error.Length; i++)
                                {
                                    errorMsg += "\n" + error[i].message;
                                }
                                trafficReportSent = true;
                                MessageBox.Show(Properties.Resources.ERROR + errorMsg, Properties.Resources.CAP_ERROR,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                trafficReportSent = false;
                            }
                        }
                        else
                        {
                            int count = response.reservation_count;
                            // Copies the first reservation_count entries; if the array holds
                            // fewer, the index throws, the catch shows the unknown-code message,
                            // and the entries copied so far stay in the list and are still
                            // processed below.
                            for (int i = 0; i < count; i++) reservationList.Add(response.reservation[i]);
                        }
                    }
                    catch (Exception)
                    {
                        trafficReportSent = true;
                        MessageBox.Show("Response_Code: Unknown" + "\n" + Properties.Resources.ERROR, Properties.Resources.CAP_ERROR,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        trafficReportSent = false;
                    }

                    if (reservationList.Count > 0)
                    {
                        List<ao_responseReservation> rejectedList = new List<ao_responseReservation>();
                        // This thread keeps a data context of its own: abc is used by the UI thread
                        // at the same time, and a data context is not safe across threads.
                        HMLinqSQLDataContext syncContext = new HMLinqSQLDataContext();
                        bool addedToRejected = false; int i = 0;
                        // Each reservation ends up either stored or in rejectedList. Example: with
                        // three reservations where the second conflicts and adding the third
                        // throws, the first is stored and rejectedList holds the second and third.
                        while (i < reservationList.Count)
                        {
                            if (StaticWebCommMethods.CheckWebResConflict(syncContext, reservationList[i]))
                            {
                                rejectedList.Add(reservationList[i]);
                                addedToRejected = true;
                            }
                            else
                            {
                                try
                                {
                                    StaticWebCommMethods.AddAOResToDatabase(syncContext, reservationList[i]); ;
                                }
                                catch (Exception)
                                {
                                    rejectedList.Add(reservationList[i]);
                                    addedToRejected = true;
                                }
                            }
                            i++;
                        }
                        // The rejected list is handed on only after the user closes the message
                        // box, since the call below runs after MessageBox.Show returns.
                        if (addedToRejected)
                        {
                            trafficReportSent = true;
                            MessageBox.Show("One or more web reservations could not be added and were rejected.",
                                Properties.Resources.CAP_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            trafficReportSent = false;
                            StaticWebCommMethods.ProcessRejectedAOResList(syncContext, rejectedList);
                        }
                    }
                    // Confirmation is sent for every fetched id, stored or rejected alike, and is
                    // skipped when nothing was fetched.
                    if (reservationList != null && reservationList.Count > 0)
                    {
                        // Confirm and ConfirmError Calls
                        URL = Properties.Resources.AO_URL_LOGIN + Globals.WebBookUserName + Properties.Resources.AO_URL_PASSWORD + Globals.WebBookPassword + Properties.Resources.AO_URL_ID + reservationList[0].id;
                        // Each further id is appended with its own AO_URL_ID piece. Example: ids
                        // 11, 12, 13 give the login part, then AO_URL_ID and 11, AO_URL_ID and 12,
                        // AO_URL_ID and 13, in that order.
                        int operations = 1;
                        while (operations < reservationList.Count)
                        {
                            URL = URL + Properties.Resources.AO_URL_ID + reservationList[operations].id;
                            operations++;
                        }
                        try
                        {
                            // The confirm result is only checked for errors; a successful response
                            // needs no further action.
                            ao_response confirmResponse = StaticWebCommMethods.SendAOXMLbyHTTPPOST(URL, Properties.Resources.CONFIRM);
                            if (confirmResponse.response_code != Properties.Resources.AO_SUCCESS)
                            {
                                ao_responseErrorsError[] error = confirmResponse.errors;
                                if (error[0].code == Properties.Resources.AO_MISSINGPARAMCODE)
                                {
                                    trafficReportSent = true;
                                    MessageBox.Show(Properties.Resources.MSG_MISSINGPARAM,
                                        Properties.Resources.CAP_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    trafficReportSent = false;
                                }
                                else
                                {
                                    string errorMsg = error[0].message;
                                    for (int i = 1; i < error.Length; i++)
                                    {
                                        errorMsg += "\n" + error[i].message;
                                    }
                                    trafficReportSent = true;
                                    MessageBox.Show(Properties.Resources.ERROR + errorMsg, Properties.Resources.CAP_ERROR,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    trafficReportSent = false;
                                }
                            }
                        }
                        catch (Exception)
                        {
                            trafficReportSent = true;
                            MessageBox.Show("Response_Code: Unknown" + "\n" + Properties.Resources.ERROR, Properties.Resources.CAP_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            trafficReportSent = false;
                        }
                    }
                    // finally send uploads
                    String xmlInput;
                    // The upload runs on every engine 3 pass, whether or not reading or confirming
                    // succeeded.
                    List<XElement> xmlUploads = StaticWebCommMethods.OACreateRoomXElementList();
                    if (xmlUploads != null && xmlUploads.Count > 0)
                    {
                        xmlInput = StaticWebCommMethods.CreateOAUploadXML(xmlUploads);
                        // CreateOAUploadXML reports failure with the Properties.Resources.FAILED string. In
                        // that case nothing is sent.
                        if (xmlInput != Properties.Resources.FAILED)
                        {
                            try
                            {
                                // Here the built XML document, not a URL, is passed as the first
                                // argument, together with the LOAD operation.
                                ao_response uploadResponse = StaticWebCommMethods.SendAOXMLbyHTTPPOST(xmlInput, Properties.Resources.LOAD);
                                // Errors are reported the same way as for reading and confirming:
                                // the missing-parameter code gets its own message, and any other
                                // code gets all messages joined.
                                if (uploadResponse.response_code != Properties.Resources.AO_SUCCESS)
                                {
                                    ao_responseErrorsError[] error = uploadResponse.errors;
                                    if (error[0].code == Properties.Resources.AO_MISSINGPARAMCODE)
                                    {
                                        trafficReportSent = true;
                                        MessageBox.Show(Properties.Resources.MSG_MISSINGPARAM, Properties.Resources.CAP_ERROR,
                                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        trafficReportSent = false;
                                    }
                                    else
                                    {
                                        string errorMsg = error[0].message;
                                        for (int i = 1; i < error.Length; i++)
                                        {
                                            errorMsg += "\n" + error[i].message;
                                        }
                                        trafficReportSent = true;
                                        MessageBox.Show(Properties.Resources.ERROR + errorMsg, Properties.Resources.CAP_ERROR,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        trafficReportSent = false;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                trafficReportSent = true;
                                MessageBox.Show("Response_Code: Unknown" + "\n" + Properties.Resources.ERROR, Properties.Resources.CAP_ERROR,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                trafficReportSent = false;
                            }
                        }
                    }
                    #endregion

                }
            }
        }
    }
}
