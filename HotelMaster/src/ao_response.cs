using System.Xml.Serialization;

namespace eCommLibrary
{
    /// <summary>
    /// The reply of the online booking engine, read by XmlSerializer: a response code, any
    /// errors, and the reservations waiting to be fetched.
    /// </summary>
    public class ao_response
    {
        public string response_code;
        [XmlArrayItem("error")]
        public ao_responseErrorsError[] errors;
        public int reservation_count;
        [XmlElement("reservation")]
        public ao_responseReservation[] reservation;
    }

    public class ao_responseErrorsError
    {
        public string code;
        public string message;
    }

    public class ao_responseReservation
    {
        public string id;
        [XmlElement("details")]
        public ao_responseReservationDetails[] details;
        [XmlElement("purchaser")]
        public ao_responseReservationPurchaser[] purchaser;
        [XmlElement("billing")]
        public ao_responseReservationBilling[] billing;
    }

    public class ao_responseReservationDetails
    {
        public string arrival_date, arrival_time, nights, adults, children, comments, referring_association, room_choice_one, room_choice_one_rates;
    }

    public class ao_responseReservationPurchaser
    {
        public string first_name, last_name, mailing_address, city, state, zip, country, phone, cell_phone, fax, email;
    }

    public class ao_responseReservationBilling
    {
        public string cc_type, cc_number, exact_name_on_card, card_security_code, expiration;
    }
}
