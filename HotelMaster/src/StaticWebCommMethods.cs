/*
 * Turns web bookings received as XML into hotel records and builds the XML that publishes room
 * offerings to the web booking service. On the inbound path, ConvertXMLStreamToAOResponseClass
 * deserializes a response. CheckWebResConflict then decides, per reservation, whether it can be
 * taken. AddAOResToDatabase creates the guest, reservation, unit allocation and folio charges,
 * while ProcessRejectedAOResList stores the ones that cannot be taken. On the outbound path,
 * OACreateRoomXElementList builds one offering per bookable unit from the per-night helpers,
 * CreateOAUploadXML wraps the offerings in the request envelope, and SendAOXMLbyHTTPPOST posts it
 * and parses the reply. All database work goes through the HMLinqSQLDataContext passed in or
 * created locally, and each save follows the same submit, resolve-keeping-local-changes, resubmit
 * pattern.
 */
using System;
using System.Collections.Generic;
using System.Text;
using HotelMaster.Properties;
using System.IO;
using System.Xml.Serialization;
using System.Net;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Linq;
using System.Data.Linq;
using System.Xml;
using eCommLibrary;


namespace HotelMaster
{
    /// <summary>
    /// Stateless helpers; every method takes its data context or input as a parameter, except
    /// OACreateRoomXElementList, which opens its own context.
    /// </summary>
    public static class StaticWebCommMethods
    {
        /// <summary>
        /// Returns true when the web reservation cannot be booked and false when it can. Only the
        /// first details entry is read: its room_choice_one is the unit ID, arrival_date is
        /// month-first, and nights sets the end date.
        /// </summary>
        public static bool CheckWebResConflict(HMLinqSQLDataContext context, ao_responseReservation thisWebRes)
        {
            // Any failure in the checks below counts as a conflict, so a bad unit ID, an
            // unparseable date or a null Archived flag returns true rather than throwing.
            try
            {
                int unitID = Convert.ToInt32(thisWebRes.details[0].room_choice_one);
                // First throws when no unit has this ID, which the catch turns into a conflict.
                Unit thisUnit = context.Units.First(u => u.ID == unitID);
                DateTime startDate = StaticWebCommMethods.InputMMDDYYYDateString(thisWebRes.details[0].arrival_date);
                // The end date is the arrival date plus the number of nights, so a 3-night stay
                // ends on the morning of the fourth day.
                DateTime endDate = startDate.AddDays(Convert.ToInt32(thisWebRes.details[0].nights));

                // A booking is refused if either the unit itself or its unit type has been
                // archived.
                if (thisUnit.Archived.Value || thisUnit.UnitType.Archived.Value)
                {
                    //web booking unit or unit type archived - cannot make booking  
                    return true;
                }
                else
                {
                    // CheckSlotFree returns true when the unit has no overlapping occupation in
                    // the range; the two trailing zeros are passed as given.
                    if (!StaticMethods.CheckSlotFree(thisUnit.ID, startDate, endDate, context, 0, 0))
                    {
                        //web booking slot occupied - booking not possible. Return true = conflict
                        return true;
                    }
                    else
                    {
                        //web booking ok - return false = no conflict
                        return false;
                    }
                }
            }
            catch
            {
                // Swallows every exception and reports a conflict, so callers never see why the
                // check failed.
                return true;
            }
        }//end of method CheckWebResConflict

        /// <summary>
        /// Parses a date whose first field is the month, as the web booking service sends it.
        /// </summary>
        public static DateTime InputMMDDYYYDateString(string dateString)
        {
            // The current culture's format is cloned because CurrentInfo is read-only; only the
            // short date pattern is changed, and other culture settings still apply.
            System.Globalization.DateTimeFormatInfo dateTimeFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo.Clone() as System.Globalization.DateTimeFormatInfo;
            dateTimeFormat.ShortDatePattern = "MM/dd/yyyy";

            // DateTime.Parse consults the provider's patterns, so a month-first string is read
            // month-first even on a day-first machine.
            return DateTime.Parse(dateString, dateTimeFormat);
        }//end of method InputMMDDYYYDateString

        /// <summary>
        /// Deserializes an ao_response from the stream and returns it as object, so callers must
        /// cast. It returns null for a null stream or for any read or deserialization error.
        /// </summary>
        public static object ConvertXMLStreamToAOResponseClass(Stream thisStream)
        {
            if (thisStream != null)
            {
                try
                {
                    XmlSerializer deSerializer = new XmlSerializer(typeof(ao_response));
                    XmlReaderSettings readerSettings = new XmlReaderSettings();
                    // DTDs are skipped and the resolver is cleared, so the reader does not fetch
                    // any external DTD or entity while parsing.
                    readerSettings.DtdProcessing = DtdProcessing.Ignore;
                    readerSettings.XmlResolver = null;
                    // The reader is disposed once the object is built; the caller's stream is not
                    // closed here by this using block itself.
                    using (XmlReader xmlReader = XmlReader.Create(thisStream, readerSettings))
                    {
                        object thisObject = deSerializer.Deserialize(xmlReader);
                        return thisObject;
                    }

                }
                catch
                {
                    // Any malformed or unexpected XML yields null rather than an exception.
                    return null;
                }
            }
            else
            {
                return null;
            }

        }//end of method ConvertXMLStreamToAOResponseClass

        /// <summary>
        /// Creates the guest, then the reservation, then its unit allocation and per-night folio
        /// charges, and finally recalculates totals. Each stage is submitted before the next
        /// because later stages need the IDs the database assigns. If the guest cannot be created,
        /// nothing else happens and no error is raised.
        /// </summary>
        public static void AddAOResToDatabase(HMLinqSQLDataContext context, ao_responseReservation thisRes)
        {
            // AddAOGuestToDatabase returns 0 on failure, which is the sentinel tested below.
            int newGuestID = AddAOGuestToDatabase(context, thisRes);

            if (newGuestID != 0)
            {
                try
                {
                    Reservation thisRes2 = new Reservation();

                    //copy Res info
                    thisRes2.GuestID = newGuestID;
                    // Check-in is parsed month-first, and check-out is that date plus the nights
                    // count from the first details entry.
                    thisRes2.CheckInDate = StaticWebCommMethods.InputMMDDYYYDateString(thisRes.details[0].arrival_date);
                    thisRes2.CheckOutDate = thisRes2.CheckInDate.AddDays(Convert.ToInt32
                        (thisRes.details[0].nights));
                    thisRes2.ResNotes = thisRes.details[0].comments;
                    
                    try
                    {
                        // An arrival time that cannot be converted falls back to the configured
                        // standard arrival time instead of failing the booking.
                        thisRes2.ArrivalTime = Convert.ToDateTime(thisRes.details[0].arrival_time);
                    }
                    catch (Exception)
                    {
                        thisRes2.ArrivalTime = Globals.StandardArrivalTime;
                    }

                    // Web bookings start unconfirmed with pending payment, and all money fields
                    // below start at zero until the night charges are added.
                    thisRes2.Status = ReservationStatus.Unconfirmed.ToString();
                    thisRes2.PaymentStatus = PaymentStatus.Pending.ToString();
                    //empty req DRs
                    thisRes2.DietReqName = Properties.Resources.stringNA;
                    thisRes2.DietID = 0;
                    thisRes2.Allergies = Properties.Resources.stringNA;
                    thisRes2.DietNotes = Properties.Resources.stringNA;
                    thisRes2.MiscReq = Properties.Resources.stringNA;
                    thisRes2.ItemsInSafe = false;
                    thisRes2.ItemsInSafeDescr = Properties.Resources.stringNA;
                    thisRes2.ItemsInSafeDate = null; //no date in web booking method
                    thisRes2.ItemsInSafeReturned = false; //no date in web booking method
                    thisRes2.ItemsInSafeRtnDate = null;  //no date in web booking method
                    thisRes2.CreationDate = System.DateTime.Now.Date;
                    thisRes2.ChargeAcctID = 0;
                    thisRes2.WebBooking = true;
                    thisRes2.FullAccountDiscTypePerc = true;
                    thisRes2.FullAccountDiscountPerc = 0;
                    thisRes2.GrossTotal = 0;
                    thisRes2.FullAccountDiscTypePerc = true;
                    thisRes2.NetTotal = 0;
                    thisRes2.AmountPaid = 0;
                    thisRes2.GrossDepositReqd = 0;
                    thisRes2.Balance = 0;
                    thisRes2.WriteOffAmount = 0;
                    thisRes2.AssignedGrossTotal = 0;
                    thisRes2.PayMethSurcharge = 0;
                    thisRes2.ItemsInSafe = false;
                    thisRes2.ItemsInSafeReturned = false;
                    thisRes2.KeepDeposit = false;

                    try
                    {
                        // A missing or non-numeric guest count becomes 0 instead of aborting the
                        // reservation.
                        thisRes2.Adults = Convert.ToInt32(thisRes.details[0].adults);
                    }
                    catch (Exception)
                    {
                        thisRes2.Adults = 0;
                    }

                    try
                    {
                        thisRes2.Children = Convert.ToInt32(thisRes.details[0].children);
                    }
                    catch (Exception)
                    {
                        thisRes2.Children = 0;
                    }

                    // The reservation is submitted on its own first so that thisRes2.ID holds the
                    // database-assigned key before the unit allocation refers to it.
                    context.Reservations.InsertOnSubmit(thisRes2);
                    try
                    {
                        // Conflicts are collected rather than stopping at the first. Each one is
                        // then resolved by keeping the local values and resubmitted, and a second
                        // conflict throws out to the outer catch.
                        context.SubmitChanges(ConflictMode.ContinueOnConflict);
                    }
                    catch (ChangeConflictException)
                    {
                        foreach (ObjectChangeConflict occ in context.ChangeConflicts)
                        {
                            // Rethrowing here sends the failure to the outer catch, which removes
                            // the new guest.
                            try { occ.Resolve(RefreshMode.KeepChanges); } catch (InvalidOperationException) { throw; }
                        }
                        context.SubmitChanges(ConflictMode.FailOnFirstConflict);
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                    
                    //copy UnitAllocation info to new res
                    
                    UnitAllocation newUnitAlloc = new UnitAllocation();

                    // The booked unit is the first room choice; First throws if that unit ID does
                    // not exist.
                    newUnitAlloc.UnitID = Convert.ToInt32(thisRes.details[0].room_choice_one);
                    Unit singleUnit = context.Units.First(u => u.ID == newUnitAlloc.UnitID);

                    //transfer rate to UnitAlloc

                    RateCard usedRateCard = context.RateCards.First(c => c.RateCode.Code == Properties.Resources.stringOADescr &&
                        c.UnitType == singleUnit.UnitType);

                    newUnitAlloc.RateCardID = usedRateCard.ID;
                    newUnitAlloc.Adults = thisRes2.Adults;
                    newUnitAlloc.Children = thisRes2.Children;
                    newUnitAlloc.StartDate = thisRes2.CheckInDate.Date;
                    newUnitAlloc.EndDate = thisRes2.CheckOutDate.Date;
                    // Valid only because the reservation was submitted above; before that its ID
                    // would still be the default 0.
                    newUnitAlloc.ReservationID = thisRes2.ID;
                    newUnitAlloc.AccomDiscountAmount = 0;
                    newUnitAlloc.AccomDiscountPerc = 0;
                    newUnitAlloc.GrossDepositReqd = 0;
                    newUnitAlloc.DiscTypePerc = true;
                    // Meal inclusions and deposit rules are copied from the rate code so the
                    // allocation keeps them even if the rate code is later edited.
                    newUnitAlloc.IncludesBreakfast = usedRateCard.RateCode.IncludesBreakfast;
                    newUnitAlloc.IncludesLunch = usedRateCard.RateCode.IncludesLunch;
                    newUnitAlloc.IncludesDinner = usedRateCard.RateCode.IncludesDinner;
                    newUnitAlloc.percDepReqd = usedRateCard.RateCode.percDepReqd;
                    newUnitAlloc.percDepValue = usedRateCard.RateCode.percDepValue;
                    newUnitAlloc.fixedDepReqd = usedRateCard.RateCode.fixedDepReqd;
                    newUnitAlloc.fixedDepValue = usedRateCard.RateCode.fixedDepValue;
                    newUnitAlloc.advPaymentReqd = usedRateCard.RateCode.advPaymentReqd;
                    // Tax eligibility comes from the account type with ID 1. Single throws if that
                    // row is missing, which fails the whole booking.
                    AccountType usedAccountType = context.AccountTypes.Single(a => a.ID == 1);

                    // Each of the three sales taxes uses the global percentage only when that
                    // account type is eligible, otherwise 0.
                    if (usedAccountType.SalesTax1Eligible)
                    {
                        newUnitAlloc.SalesTax1Perc = Globals.SalesTax1Perc;
                    }
                    else
                    {
                        newUnitAlloc.SalesTax1Perc = 0;
                    }

                    if (usedAccountType.SalesTax2Eligible)
                    {
                        newUnitAlloc.SalesTax2Perc = Globals.SalesTax2Perc;
                    }
                    else
                    {
                        newUnitAlloc.SalesTax2Perc = 0;
                    }

                    if (usedAccountType.SalesTax3Eligible)
                    {
                        newUnitAlloc.SalesTax3Perc = Globals.SalesTax3Perc;
                    }
                    else
                    {
                        newUnitAlloc.SalesTax3Perc = 0;
                    }
                    //add newUnitAlloc to database
                    context.UnitAllocations.InsertOnSubmit(newUnitAlloc);
                    try
                    {
                        context.SubmitChanges(ConflictMode.ContinueOnConflict);
                    }
                    catch (ChangeConflictException)
                    {
                        foreach (ObjectChangeConflict occ in context.ChangeConflicts)
                        {
                            try { occ.Resolve(RefreshMode.KeepChanges); } catch (InvalidOperationException) { throw; }
                        }
                        context.SubmitChanges(ConflictMode.FailOnFirstConflict);
                    }
                    catch (Exception)
                    {
                        throw;
                    }

                    // The reservation's main unit and room count are set only after the allocation
                    // exists, because UpdateUnitsOccupied reads them.
                    thisRes2.MainUnit = newUnitAlloc.UnitID;
                    thisRes2.NumRooms = 1;
                    StaticMethods.UpdateUnitsOccupied(thisRes2, context);

                    // The rate list is a comma-separated price per night, in order from check-in.
                    string[] nightCharges = thisRes.details[0].room_choice_one_rates.Split(',');
                    decimal totCharges = 0;
                    List<NightChargeItem> nightChargeItems = new List<NightChargeItem>();

                    // Entry n becomes the charge for StartDate plus n days; an unparseable entry
                    // is charged as 0. For example, "100,abc,120" gives three nights at 100, 0 and
                    // 120.
                    for (int n = 0; n < nightCharges.Length; n++)
                    {
                        decimal tempCharge = 0;
                        try
                        {

                            tempCharge = Convert.ToDecimal(nightCharges[n]);
                        }
                        catch (Exception)
                        {
                            //do nothing - charge set to 0
                        }
                        NightChargeItem thisNightCharge = new NightChargeItem();
                        thisNightCharge.Night = newUnitAlloc.StartDate.AddDays(n);
                        thisNightCharge.Charge = tempCharge;
                        thisNightCharge.Discount = 0;
                        NightChargeItem nightCharge = thisNightCharge;
                        nightChargeItems.Add(nightCharge);
                    }

                    for (int i = 0; i < nightChargeItems.Count; i++)
                    {
                        // AddAccomFolioChargeItem returns the amount it added, and those amounts
                        // are summed into the total that the deposit is based on.
                        totCharges += StaticMethods.AddAccomFolioChargeItem(context, newUnitAlloc, nightChargeItems[i]);
                    }

                    //work out deposit reqd
                    if (newUnitAlloc.advPaymentReqd.Value)
                    {
                        //100% deposit reqd
                        newUnitAlloc.GrossDepositReqd = totCharges;
                    }
                    else if (newUnitAlloc.fixedDepReqd.Value)
                    {
                        //fixed deposit reqd
                        newUnitAlloc.GrossDepositReqd = newUnitAlloc.fixedDepValue;
                    }
                    else if (newUnitAlloc.percDepReqd.Value)
                    {
                        //percentage deposit reqd
                        newUnitAlloc.GrossDepositReqd = Decimal.Round((totCharges * newUnitAlloc.percDepValue.Value / 100), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        //no deposit reqd - can leave unchanged.
                    }


                    //save to database
                    try
                    {
                        // Saves the deposit and the folio charge items added above.
                        context.SubmitChanges(ConflictMode.ContinueOnConflict);
                    }
                    catch (ChangeConflictException)
                    {
                        foreach (ObjectChangeConflict occ in context.ChangeConflicts)
                        {
                            try { occ.Resolve(RefreshMode.KeepChanges); } catch (InvalidOperationException) { throw; }
                        }
                        context.SubmitChanges(ConflictMode.FailOnFirstConflict);
                    }
                    catch (Exception)
                    {
                        throw;
                    }

                    //reconcile the charge account for new res

                    List<UnitAllocation> thisAlloc = new List<UnitAllocation>();
                    //build list of UnitAlloc from the new reservation (needed by RecalcResTotals below)
                    thisAlloc.Add(newUnitAlloc);
                    // RecalcResTotals needs both the folio charges read back from the database and
                    // the allocation list, so the charges must be saved first.
                    List<AccomFolioChargeItem> resFolioList = StaticMethods.FillReservationFolioChargesList(context, thisRes2);
                    //recalc charges and new balance of res due
                    StaticMethods.RecalcResTotals(context, thisRes2, resFolioList, thisAlloc, null, null, null, null);

                    try
                    {
                        // Saves the recalculated reservation totals and balance.
                        context.SubmitChanges(ConflictMode.ContinueOnConflict);
                    }
                    catch (ChangeConflictException)
                    {
                        foreach (ObjectChangeConflict occ in context.ChangeConflicts)
                        {
                            try { occ.Resolve(RefreshMode.KeepChanges); } catch (InvalidOperationException) { throw; }
                        }
                        context.SubmitChanges(ConflictMode.FailOnFirstConflict);
                    }
                    catch (Exception)
                    {
                        throw;
                    }

                }
                catch (Exception)
                {
                    //if Res creation fails, delete guest created in above method so it doesn't clog the db.
                    if (newGuestID != 0)
                    {
                        // Only the guest is removed here; any reservation or allocation rows
                        // already submitted are not removed by this block.
                        Guest onlyNewGuest = context.Guests.First(g => g.ID == newGuestID);
                        context.Guests.DeleteOnSubmit(onlyNewGuest);
                        try
                        {
                            context.SubmitChanges(ConflictMode.ContinueOnConflict);
                        }
                        catch (ChangeConflictException)
                        {
                            foreach (ObjectChangeConflict occ in context.ChangeConflicts)
                            {
                                // Conflicts during the guest cleanup are ignored, and the catch
                                // below swallows any other error, so the original exception is
                                // what the caller sees.
                                try { occ.Resolve(RefreshMode.KeepChanges); } catch (InvalidOperationException) { }
                            }
                            context.SubmitChanges(ConflictMode.FailOnFirstConflict);
                        }
                        catch (Exception) { }
                    }
                    // Rethrows the original failure so the caller knows the booking was not
                    // completed.
                    throw;
                }
            }
        }//end of method AddAOResToDatabase

        /// <summary>
        /// Copies the first purchaser and billing entries into a new guest, saves it, and returns
        /// its new ID, or 0 if the save fails.
        /// </summary>
        public static int AddAOGuestToDatabase(HMLinqSQLDataContext context, ao_responseReservation thisRes)
        {
            Guest newGuest = new Guest();

            newGuest.LastName = thisRes.purchaser[0].last_name;
            newGuest.FirstName = thisRes.purchaser[0].first_name;
            newGuest.Address1 = thisRes.purchaser[0].mailing_address;
            //apartment omitted in ao api
            newGuest.Address3 = thisRes.purchaser[0].city;
            newGuest.CityRegion = thisRes.purchaser[0].state;
            newGuest.PostcodeZIP = thisRes.purchaser[0].zip;
            newGuest.Country = thisRes.purchaser[0].country;
            newGuest.ContactTelNumber = thisRes.purchaser[0].phone;
            newGuest.SecondaryTelNumber = thisRes.purchaser[0].cell_phone;
            newGuest.Email = thisRes.purchaser[0].email;
            newGuest.FaxNo = thisRes.purchaser[0].fax;
            newGuest.Notes = Properties.Resources.stringNA;
            newGuest.IDNumber = Properties.Resources.stringNA;
            newGuest.VehicleReg = Properties.Resources.stringNA;
            newGuest.Welcome = true;
            newGuest.Archived = false;
            newGuest.Image = null; //not applicable for AO bookings

            // The referral code is taken from the first details entry, not from the purchaser.
            newGuest.ReferralTrackingCode = thisRes.details[0].referring_association;

            //continue transfer for payment type and payment reference
            if (thisRes.billing[0] != null)
            {
                try
                {
                    // The card type is matched case-insensitively by payment type name. If there
                    // is no match or more than one, Single throws and the card type is left unset.
                    newGuest.CCType = context.PaymentTypes.Single(p => p.TypeName.ToLower() == thisRes.billing[0].cc_type.ToLower()).ID;
                }
                catch (Exception)
                { }

                newGuest.CCName = thisRes.billing[0].exact_name_on_card;
                newGuest.CCNumber = thisRes.billing[0].cc_number;
                newGuest.CCSecNum = thisRes.billing[0].card_security_code;

                try
                {
                    // Expiry is split on '/', so "08/27" gives month 8 and year 27. A value
                    // without a slash or with non-numbers leaves both fields unset.
                    string[] expiry = thisRes.billing[0].expiration.Split('/');
                    newGuest.CCExpMnth = Convert.ToInt32(expiry[0]);
                    newGuest.CCExpYr = Convert.ToInt32(expiry[1]);
                }
                catch (Exception)
                { }
            }

            context.Guests.InsertOnSubmit(newGuest);
            try
            {
                // Same conflict pattern as the reservation, except that failures return 0 instead
                // of throwing.
                context.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException)
            {
                foreach (ObjectChangeConflict occ in context.ChangeConflicts)
                {
                    try { occ.Resolve(RefreshMode.KeepChanges); } catch (InvalidOperationException) { return 0; }
                }
                context.SubmitChanges(ConflictMode.FailOnFirstConflict);
            }
            catch (Exception)
            {
                return 0;
            }

            // The ID is only filled in after a successful submit.
            return newGuest.ID;
        }//end of method AddAOGuestToDatabase

        /// <summary>
        /// Builds a year-month-day stamp from the local clock with day and month zero-padded to two
        /// digits, for the outgoing XML.
        /// </summary>
        public static string AOCreateDateStamp()
        {
            
            DateTime castDate = System.DateTime.Now;
            string dateDay;
            string dateMonth;

            // Pads single digits, so day 7 of month 3 becomes "-03-07".
            if (castDate.Day < 10)
            {
                dateDay = "0" + castDate.Day;
            }
            else
            {
                dateDay = castDate.Day.ToString();
            }

            if (castDate.Month < 10)
            {
                dateMonth = "0" + castDate.Month;
            }
            else
            {
                dateMonth = castDate.Month.ToString();
            }

            return castDate.Year.ToString() + "-" + dateMonth + "-" + dateDay;
        }//end of method AOCreateDateStamp

        /// <summary>
        /// Posts the XML as the request body to the given URL and returns the parsed ao_response.
        /// It returns null if sending, receiving or parsing fails.
        /// </summary>
        public static ao_response SendAOXMLbyHTTPPOST(string XMLData, string myASPPageURL)
        {
            //converts String to a stream

            byte[] XMLByteArrayData = Globals.encoding.GetBytes(XMLData);

            //Create HttpWebRequest class object
            //Create WebRequestclass object and by using a create call, we can change the protocol to HTTPclass
            //after the object creation so that we can handle this object.
            HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(myASPPageURL);
            // ContentLength must equal the number of encoded bytes written below. It is counted
            // after encoding because a multi-byte encoding can give more bytes than characters.
            httpRequest.ContentLength = XMLByteArrayData.Length;

            //Mention the method which may be defined by WebRequestMethods.Http
            httpRequest.Method = Properties.Resources.stringPOST;
            // A 10,000 millisecond timeout applies to getting the request stream and the response.
            httpRequest.Timeout = 10000;
            httpRequest.KeepAlive = true;
            // A null proxy sends the request directly instead of through any system proxy.
            httpRequest.Proxy = null;

            //Specify the kind of content being sent.
            httpRequest.ContentType = Properties.Resources.stringFormURL;

            try
            {
                //write data into a stream
                using (Stream dataStream = httpRequest.GetRequestStream())
                {
                    //Writes stream
                    dataStream.Write(XMLByteArrayData, 0, XMLByteArrayData.Length);
                    // Closing the request stream finishes the body before GetResponse is called.
                    dataStream.Close();
                }
            }
            catch (Exception)
            {
                // A connection or write failure gives null, just as a bad reply does.
                return null;
            }

            try
            {
                //Set Http response from internet resource
                HttpWebResponse httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                using (StreamReader streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    
                    // The XML is parsed straight from the response stream; unreadable XML comes
                    // back as null from the converter.
                    ao_response response = (ao_response)ConvertXMLStreamToAOResponseClass(streamReader.BaseStream);
                    httpResponse.Close();

                    return response;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Wraps the given room offering elements in the account and response envelope and returns
        /// the XML text with its declaration first. It returns null for an empty list or on any
        /// error.
        /// </summary>
        public static string CreateOAUploadXML(List<XElement> roomElementList)
        {
            if (roomElementList.Count > 0)
            {
                try
                {
                    XDocument oaDoc = new XDocument();
                    // Version and encoding come from resource strings; no standalone attribute is
                    // written.
                    oaDoc.Declaration = new XDeclaration(Properties.Resources.stringXML10, Properties.Resources.stringUTF8, null);

                    // The same stamp is used for the sent date and the response date, so both
                    // match.
                    string dateStamp = AOCreateDateStamp();

                    oaDoc.Add(
                        new XElement(Properties.Resources.stringResponse,
                            new XElement(Properties.Resources.stringAOAccountInfo,
                                new XElement(Properties.Resources.stringUsername, Globals.WebBookUserName),
                                new XElement(Properties.Resources.stringPassword, Globals.WebBookPassword),
                                new XElement(Properties.Resources.stringSite, Globals.WebBookSiteCode),
                                new XElement(Properties.Resources.stringSentDate, dateStamp),
                                new XElement(Properties.Resources.stringRequest,
                                    new XElement(Properties.Resources.stringReqAccountNo, "800"),
                                    new XElement(Properties.Resources.stringReqPassword, "test")
                                    )
                                ),
                            new XElement(Properties.Resources.stringResponseReservation,
                                new XElement(Properties.Resources.stringResponseHeader,
                                    new XElement(Properties.Resources.stringResponseDate, dateStamp),
                                    new XElement(Properties.Resources.stringResponseStatus, Properties.Resources.stringResponseStatusValue),
                                    new XElement(Properties.Resources.stringResponseOfferingsCount, roomElementList.Count.ToString())
                                    ),
                                new XElement(Properties.Resources.stringResponseOffering, Properties.Resources.stringNA)
                                )
                            )
                    );

                    // Finds the container element just built so the room elements can be added
                    // inside it.
                    XElement thisOffering = oaDoc.Descendants(Properties.Resources.stringResponseOffering).FirstOrDefault();

                    for (int i = 0; i < roomElementList.Count; ++i)
                    {
                        thisOffering.Add(roomElementList[i]);
                    }

                    // XDocument.ToString omits the declaration, so it is written in front
                    // explicitly.
                    return oaDoc.Declaration.ToString() + oaDoc.ToString();

                }
                catch (Exception)
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }//end of method CreateOAUploadXML

        /// <summary>
        /// Builds one offering element per unarchived unit whose type has an unarchived rate card
        /// under the web booking rate code. Each offering carries 365 days of availability, nightly
        /// charges and minimum stays from today. It returns null if that rate code is missing or
        /// archived, and may return a partial list if a later step fails.
        /// </summary>
        public static List<XElement> OACreateRoomXElementList()
        {
            // A fresh data context is opened here, so these reads do not share the caller's
            // pending changes.
            HMLinqSQLDataContext databaseContext = new HMLinqSQLDataContext();
            RateCode thisRateCode;
            //container of XElements
            List<XElement> roomElementList = new List<XElement>();
            //create an XML container to send all the rooms rates to OA. Must be done in one upload.
            //OA then call back to check each room is available and create a booking.

            //get rates to enter
            try
            {
                // The web rate code is identified by its code matching the web booking description
                // resource.
                thisRateCode = databaseContext.RateCodes.First(r => r.Code == Properties.Resources.stringOADescr);

                if (thisRateCode.Archived.Value)
                {
                    // An archived rate code is handled the same way as a missing one: the
                    // configuration message is shown and null is returned.
                    throw new Exception();
                }
            }
            catch (Exception)
            {
                MessageBox.Show(Properties.Resources.messageWebResRateCodeDesc, Properties.Resources.messageCaptionWebResConfig, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            try
            {
                //get all units
                List<Unit> allUnits = new List<Unit>();
                // Whole tables are loaded into memory once so the per-unit loops below filter
                // lists instead of querying for each unit.
                allUnits.AddRange(databaseContext.Units);
                List<Unit> unArchivedUnits = new List<Unit>();
                //remove archived Units from list to send to OA
                for (int i = 0; i < allUnits.Count; i++)
                {
                    if (!allUnits[i].Archived.Value)
                    {
                        unArchivedUnits.Add(allUnits[i]);
                    }
                    else
                    {
                        //do nothing
                    }
                }

                // try to get quotes - get Unit Allocations, arrangements and prices based on RateCard for Rate 
                int unitCount = unArchivedUnits.Count;

                // With no unarchived units, an empty list is returned, which CreateOAUploadXML
                // then turns into null.
                if (unitCount > 0)
                {
                    //get all unit allocations
                    List<UnitAllocation> allUnitAllocations = new List<UnitAllocation>();
                    allUnitAllocations.AddRange(databaseContext.UnitAllocations);
                    //get all temporary unit allocations
                    List<TemporaryUnitAllocation> allTempAllocations = new List<TemporaryUnitAllocation>();
                    allTempAllocations.AddRange(databaseContext.TemporaryUnitAllocations);
                    //get all unit inactive periods
                    List<UnitInactivePeriod> allUIPeriods = new List<UnitInactivePeriod>();
                    allUIPeriods.AddRange(databaseContext.UnitInactivePeriods);
                    //get all rate cards
                    List<RateCard> allRateCards = new List<RateCard>();
                    allRateCards.AddRange(databaseContext.RateCards);

                    for (int k = 0; k < unArchivedUnits.Count; k++)
                    {
                        RateCard thisRateCard = null;
                        //check there is a RateCard for each unit type - skip if not
                        for (int i = 0; i < allRateCards.Count; i++)
                        {
                            // Only the first matching unarchived rate card is used; unit types
                            // with none are skipped and not offered.
                            if (allRateCards[i].RateCode == thisRateCode &&
                                allRateCards[i].UnitType == unArchivedUnits[k].UnitType &&
                                !allRateCards[i].Archived.Value)
                            {
                                thisRateCard = allRateCards[i];
                                break;
                            }
                        }

                        if (thisRateCard != null)
                        {
                            //continue with calculation of rates etc
                            string unitAvMarkers = UnitAvailabilityMarkersByDate(allUnitAllocations,
                                allTempAllocations, allUIPeriods, unArchivedUnits[k],
                                Convert.ToDateTime(System.DateTime.Now.Date), 365, false);
                            // All three per-night strings cover 365 days starting from today's
                            // date, so their entries line up by day.
                            string unitNightCharges = UnitNightChargeByDate(databaseContext, thisRateCard, Convert.ToDateTime(System.DateTime.Now.Date), 365);
                            string rateMinNightCharges = RateCodeMinNumNightsByDate(thisRateCode, Convert.ToDateTime(System.DateTime.Now.Date), 365);
                            // Extra-guest rates and the headline rate use the seasonal charges for
                            // today only.
                            var roomCharges = StaticMethods.CalculateSeasonalCharges(databaseContext, thisRateCard, Convert.ToDateTime(System.DateTime.Now.Date));
                            string thischildRate = roomCharges.ExtraChildNightCharge.ToString();
                            string thisAdultRate = roomCharges.ExtraAdultNightCharge.ToString();

                            bool isAWknd = StaticMethods.IsDateInAWeekend(Convert.ToDateTime(System.DateTime.Now.Date));
                            string thisRate;
                            // The headline rate is today's weekend or weeknight charge times 100
                            // times the single-occupancy adjustment, rounded to 2 places. For
                            // example, a charge of 80 with an adjustment of 0.9 gives 7200.00.
                            if (isAWknd == true)
                            {
                                //current night is a weekend night
                                thisRate = Decimal.Round((roomCharges.WkndNightCharge * 100
                                    * roomCharges.SingleOccNightAdj), 2, MidpointRounding.AwayFromZero).ToString();
                            }
                            else
                            {
                                //current night is a week night
                                thisRate = Decimal.Round((roomCharges.WeeknightCharge * 100
                                    * roomCharges.SingleOccNightAdj), 2, MidpointRounding.AwayFromZero).ToString();
                            }

                            string thisMinGuestCharge = unArchivedUnits[k].UnitType.MinGuestChrg.ToString();

                            //number of allowed adults = no. of sleeps
                            string thisSleeps = unArchivedUnits[k].UnitType.Sleeps.ToString();
                            string thisMaxAdults;
                            string thisMaxChildren;

                            //allow for a temp bed - add 1 to max adults
                            if (unArchivedUnits[k].UnitType.ChildTempBedAllowed.Value)
                            {
                                thisMaxAdults = (unArchivedUnits[k].UnitType.Sleeps + 1).ToString();
                                thisMaxChildren = (unArchivedUnits[k].UnitType.Sleeps + 1).ToString();
                            }
                            else
                            {
                                thisMaxAdults = unArchivedUnits[k].UnitType.Sleeps.ToString();
                                thisMaxChildren = unArchivedUnits[k].UnitType.Sleeps.ToString();
                            }

                            //create new offering to pass to OA
                            XElement thisOffering = new XElement(Properties.Resources.stringOffering,
                                new XElement(Properties.Resources.stringOfferingID, unArchivedUnits[k].ID.ToString()),
                                new XElement(Properties.Resources.stringOfferingName, unArchivedUnits[k].Name),
                                new XElement(Properties.Resources.stringOfferingClosed, unitAvMarkers),
                                new XElement(Properties.Resources.stringOfferingRateCharges, unitNightCharges),
                                new XElement(Properties.Resources.stringOfferingMinStayNights, rateMinNightCharges),
                                new XElement(Properties.Resources.stringOfferingDescription, unArchivedUnits[k].Description),
                                new XElement(Properties.Resources.stringOfferingLongDescription, Properties.Resources.stringNA),
                                new XElement(Properties.Resources.stringOfferingRateBreakfast, Properties.Resources.stringNA),
                                new XElement(Properties.Resources.stringOfferingMinGuestCharge, thisMinGuestCharge),
                                new XElement(Properties.Resources.stringOfferingMaxOccupancy, thisSleeps),
                                new XElement(Properties.Resources.stringOfferingMaxChildren, thisMaxChildren),
                                new XElement(Properties.Resources.stringOfferingMaxAdults, thisMaxAdults),
                                new XElement(Properties.Resources.stringOfferingRateAdult, thisAdultRate),
                                new XElement(Properties.Resources.stringOfferingChild, thischildRate),
                                new XElement(Properties.Resources.stringOfferingRate, thisRate)
                                );
                            //add this offering to the list of offerings to pass to OA
                            roomElementList.Add(thisOffering);
                        }
                        else
                        {
                            //do nothing
                        }
                    }

                }
                else
                {
                    //there are no units to send OAs - exit method
                    return roomElementList;
                }
                return roomElementList;

            }
            catch (Exception)
            {
                // A failure after the rate code check shows a message and returns whatever
                // offerings were built so far.
                MessageBox.Show(Properties.Resources.messageWebReserv, Properties.Resources.messageCaptionWebConfig, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return roomElementList;
            }
        }//end of method OACreateRoomXElementList

        /// <summary>
        /// Returns one comma-separated charge per night from startDate. Each charge is the weekend
        /// or weeknight charge of the seasonal rates for that date, or the not-applicable string
        /// when no rate applies.
        /// </summary>
        public static string UnitNightChargeByDate(HMLinqSQLDataContext context, RateCard thisRateCard, DateTime startDate, int numNights)
        {
            //sets up a list of charges for a designated no. of nights from the rate card.

            ChargeArray calculatedCharges;
            // The array always has 365 slots and the join below walks all of them, which matches
            // the 365 nights OACreateRoomXElementList passes.
            string[] nightCharges = new string[365];
            string retString;
            int i = 0;

            while (i < numNights)
            {
                DateTime thisDate = startDate.AddDays(i);

                //check time period charges
                try
                {
                    // CalculateSeasonalCharges throwing is how a night without a rate is detected;
                    // that night gets the not-applicable string instead.
                    calculatedCharges = StaticMethods.CalculateSeasonalCharges(context, thisRateCard, thisDate);
                    //if no exceptions, there is a rate for this night
                    //check if this is a weekend - use different charge
                    if (StaticMethods.IsDateInAWeekend(thisDate) == true)
                    {
                        nightCharges[i] = calculatedCharges.WkndNightCharge.ToString();
                    }
                    else
                    {
                        nightCharges[i] = calculatedCharges.WeeknightCharge.ToString();
                    }
                }
                catch (Exception)
                {
                    nightCharges[i] = Properties.Resources.stringNA;
                }
                i++;
            }
            // Joins the entries with the comma resource, starting from the first, so there is no
            // leading or trailing separator.
            retString = nightCharges[0].ToString();
            int k = 1;

            while (k < nightCharges.Count())
            {
                retString = retString + Properties.Resources.stringComma + nightCharges[k].ToString();
                k++;
            }

            return retString;
        }//end of method UnitNightChargeByDate

        /// <summary>
        /// Returns one minimum stay per night from startDate, using the rate code's weekend minimum
        /// on weekend nights and its normal minimum otherwise.
        /// </summary>
        public static string RateCodeMinNumNightsByDate(RateCode thisRateCode, DateTime startDate, int numNights)
        {
            //sets up the minimum stay for each night - weekend nights use the weekend minimum.
            //returned as a long string with one value per night
            int[] minNightLengths = new int[365];
            // Unlike the other per-night strings, entries here are joined with a comma and a
            // space.
            string retString;
            int i = 0;

            //get min stay night requirements
            while (i < numNights)
            {
                DateTime thisDate = startDate.AddDays(i);

                //check to see in this date is a weekend
                if (StaticMethods.IsDateInAWeekend(thisDate) == true)
                {
                    // The casts take the nullable minimums as ints and throw if either is null.
                    minNightLengths[i] = (int)thisRateCode.MinNumWkndNights;
                }
                else
                {
                    minNightLengths[i] = (int)thisRateCode.MinNumNights;
                }
                i++;
            }

            // Slots beyond numNights keep the int default of 0, and all 365 are joined.
            retString = minNightLengths[0].ToString();
            int k = 1;

            while (k < minNightLengths.Count())
            {
                retString = retString + ", " + minNightLengths[k].ToString();
                k++;
            }

            return retString;
        }//end of method RateCodeMinNumNightsByDate

        /// <summary>
        /// Returns one marker per night from startDate, where 1 means the unit cannot be booked
        /// that night and 0 means it is free. A night is taken by any non-cancelled reservation
        /// allocation, temporary allocation or inactive period for the unit. When occupAll is true,
        /// every night is marked 1 without checking.
        /// </summary>
        public static string UnitAvailabilityMarkersByDate(List<UnitAllocation> unitAllocationList,
            List<TemporaryUnitAllocation> tempUnitAllocationList, List<UnitInactivePeriod> UIPeriodList,
            Unit thisUnit, DateTime startDate, int numberNights, bool occupAll)
        {   //returns a string array of markers for units already occupied or temporarily occupied to allow web AO system to refuse a booking where one night is not available

            //get res list for a designated Unit
            List<UnitAllocation> thisUnitAllocList = new List<UnitAllocation>();
            // The three lists are first narrowed to this unit so the per-night checks only scan
            // its own entries.
            for (int i = 0; i < unitAllocationList.Count; i++)
            {
                if (unitAllocationList[i].UnitID == thisUnit.ID)
                {
                    thisUnitAllocList.Add(unitAllocationList[i]);
                }
                else
                {
                    //do nothing
                }

            }

            //get temp res list for a designated Unit
            List<TemporaryUnitAllocation> thisTempUnitAllocList = new List<TemporaryUnitAllocation>();
            for (int i = 0; i < tempUnitAllocationList.Count; i++)
            {
                if (tempUnitAllocationList[i].UnitID == thisUnit.ID)
                {
                    thisTempUnitAllocList.Add(tempUnitAllocationList[i]);
                }
                else
                {
                    //do nothing
                }
            }

            //get UIPeriods for a designated unit
            List<UnitInactivePeriod> thisUnitUIPeriodList = new List<UnitInactivePeriod>();
            for (int i = 0; i < UIPeriodList.Count; i++)
            {
                if (UIPeriodList[i].UnitID == thisUnit.ID)
                {
                    thisUnitUIPeriodList.Add(UIPeriodList[i]);
                }
                else
                {
                    //do nothing
                }
            }

            // Unlike the charge and minimum-stay strings, this array is sized by numberNights.
            int[] nightLengths = new int[numberNights];
            int startNn = 0;

            while (startNn < numberNights)
            {
                if (occupAll == true)
                {
                    //if occupAll is true, just mark all beds not available (used when reallocateroom is true)
                    nightLengths[startNn] = 1;
                }
                else
                {
                    //occupAll is false, check beds before marking as occupied or not
                    DateTime thisDate = startDate.AddDays(startNn);
                    // Each night starts as vacant and becomes 1 as soon as one source covers it;
                    // the sources are checked in order and stop at the first hit.
                    int currentNightMarker = 0; //default =0 to indicate vacant, 1 for occupied

                    //set up first with res beds
                    int resUnitAllocCounter = 0;

                    while (resUnitAllocCounter < thisUnitAllocList.Count)
                    {
                        // Allocations of cancelled reservations do not block a night.
                        if (thisUnitAllocList[resUnitAllocCounter].Reservation.Status != ReservationStatus.Cancelled.ToString())
                        {   //only use res allocs for reservation which are not cancelled
                            // A range covers the night of thisDate when it starts on or before
                            // that day and ends on or after the next day; zero-length ranges never
                            // count. For example, a stay from day 3 to day 5 blocks nights 3 and
                            // 4, while day 5 is free for a new arrival.
                            if (thisUnitAllocList[resUnitAllocCounter].StartDate.Date < thisUnitAllocList[resUnitAllocCounter].EndDate.Date &&
                                thisUnitAllocList[resUnitAllocCounter].StartDate.Date <= thisDate.Date &&
                                thisUnitAllocList[resUnitAllocCounter].EndDate >= thisDate.AddDays(1).Date)
                            {
                                currentNightMarker = 1;
                            }
                            if (currentNightMarker == 1)
                            {
                                //break out of while loop to avoid any possibility of resetting occ night marker to =0
                                break;
                            }
                        }
                        resUnitAllocCounter++;
                    }

                    if (currentNightMarker == 0)
                    {
                        //none of the reservation allocations ocucpy the room - check temp. res allocs
                        int tempResUnitAllocCounter = 0;

                        while (tempResUnitAllocCounter < thisTempUnitAllocList.Count)
                        {
                            // Temporary allocations use the same night-coverage rule but have no
                            // status to filter on.
                            if (thisTempUnitAllocList[tempResUnitAllocCounter].StartDate.Date < thisTempUnitAllocList[tempResUnitAllocCounter].EndDate.Date &&
                                thisTempUnitAllocList[tempResUnitAllocCounter].StartDate.Date <= thisDate.Date &&
                                thisTempUnitAllocList[tempResUnitAllocCounter].EndDate >= thisDate.AddDays(1).Date)
                            {
                                currentNightMarker = 1;
                            }
                            if (currentNightMarker == 1)
                            {
                                break;
                            }
                            tempResUnitAllocCounter++;
                        }
                    }

                    if (currentNightMarker == 0)
                    {
                        //none of the reservation allocations occupy the room - check unit in inactive periods
                        int UIPeriodNightChecker = 0;

                        while (UIPeriodNightChecker < thisUnitUIPeriodList.Count)
                        {
                            // Inactive periods use the same rule, so a period ending on a given
                            // day leaves that night bookable.
                            if ((thisUnitUIPeriodList[UIPeriodNightChecker].StartDate.Date < thisUnitUIPeriodList[UIPeriodNightChecker].EndDate.Date) &&
                                (thisUnitUIPeriodList[UIPeriodNightChecker].StartDate.Date <= thisDate.Date) &&
                                (thisUnitUIPeriodList[UIPeriodNightChecker].EndDate >= thisDate.Date.AddDays(1)))
                            {
                                currentNightMarker = 1;
                            }
                            if (currentNightMarker == 1)
                            {
                                break;
                            }
                            UIPeriodNightChecker++;
                        }
                        nightLengths[startNn] = currentNightMarker;

                    }
                    else
                    {
                        nightLengths[startNn] = currentNightMarker;
                    }
                }
                startNn++;
            }

            //post result
            string retString = nightLengths[0].ToString();
            int j = 1;

            while (j < nightLengths.Count())
            {
                retString = retString + Properties.Resources.stringComma + nightLengths[j].ToString();
                j++;
            }
            return retString;
        }//end of method UnitAvailabilityMarkersByDate

        /// <summary>
        /// Returns the control's background image once the XOR of the two keys equals 90; there is
        /// no other return path.
        /// </summary>
        internal static System.Drawing.Image GetBackgroundImage(Control control, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 90:
                    {
                        return control.BackgroundImage;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the combo box's selected index once the XOR of the two keys equals 5; there is
        /// no other return path.
        /// </summary>
        internal static int GetSelectedIndex(ComboBox comboBox, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 5:
                    {
                        return comboBox.SelectedIndex;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the standard black brush once the XOR of the two keys equals 105; there is no
        /// other return path.
        /// </summary>
        internal static System.Drawing.Brush GetBlackBrush(int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 105:
                    {
                        return System.Drawing.Brushes.Black;
                    }
                }
            }
        }
        /// <summary>
        /// Keeps each rejected web reservation in WebBookingRejects so that staff can book it by
        /// hand.
        /// </summary>
        public static void ProcessRejectedAOResList(HMLinqSQLDataContext context, List<ao_responseReservation> rejectedList)
        {
            // Each rejected entry uses its first purchaser's last name and its first details
            // entry; a bad date or nights value throws before anything is saved.
            foreach (ao_responseReservation rejected in rejectedList)
            {
                WebBookingReject reject = new WebBookingReject();
                reject.DateTaken = DateTime.Now;
                reject.LastName = rejected.purchaser[0].last_name;
                reject.CheckInDate = InputMMDDYYYDateString(rejected.details[0].arrival_date);
                reject.Nights = Convert.ToInt32(rejected.details[0].nights);
                // The room count is fixed at 1, and the web reservation's id is kept as the detail
                // reference.
                reject.NumRooms = 1;
                reject.ResDetail = rejected.id;
                context.WebBookingRejects.InsertOnSubmit(reject);
            }
            // All rejects are saved in one submit after the loop, so nothing from this call
            // reaches the database if any entry fails to convert.
            context.SubmitChanges();
        }
    }//end of class StaticWebCommMethods
}
