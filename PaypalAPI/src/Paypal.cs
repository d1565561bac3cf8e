/*
 * Queries the PayPal NVP API for transactions in a date range and turns the reply into
 * PaypalTransaction objects. SetCredentials stores the user, password and signature that
 * RunRequest adds to every POST, so it should be called before TransactionSearch.
 * TransactionSearch formats the dates, and RunRequest posts the form body and splits the
 * URL-encoded reply into a key-value dictionary. TransactionSearch then reads the numbered L_
 * fields row by row. Failures in the request or in parsing the reply give null rather than an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net;
using System.Globalization;


namespace PaypalAPI
{
    public class Paypal
    {
        const string m_APIUrl = "https://api-3t.paypal.com/nvp";
        const string m_APIUrlSandbox = "https://api-3t.sandbox.paypal.com/nvp";

        const string m_Version = "51.0";

        /// <summary>
        /// The NVP endpoint that requests go to.
        /// </summary>
        public string APIUrl = m_APIUrl;

        string m_Username = "";
        string m_Password = "";
        string m_Signature = "";

        /// <summary>
        /// Values are stored as given and read only when RunRequest builds its body, so empty
        /// strings are sent until this is called.
        /// </summary>
        public void SetCredentials(string p_Username, string p_Password, string p_Signature)
        {
            m_Username = p_Username;
            m_Password = p_Password;
            m_Signature = p_Signature;
        }

        /// <summary>
        /// Sends the credentials and METHOD plus p_ExtraParams, which must already be form-encoded
        /// and must not begin with '&amp;'. Returns the reply fields keyed by name with unescaped
        /// values, or null on any exception, including network errors.
        /// </summary>
        Dictionary<string, string> RunRequest(string p_Method, string p_ExtraParams)
        {
            Dictionary<string, string> l_Result = null;
            try
            {
                // Requests go to APIUrl, the live endpoint unless changed; the sandbox URL is
                // declared but never chosen here.
                HttpWebRequest l_Request = WebRequest.Create(APIUrl) as HttpWebRequest;
                if (l_Request != null)
                {
                    string l_POSTParams = string.Format("METHOD={0}&VERSION={1}&PWD={2}&USER={3}&SIGNATURE={4}", p_Method, m_Version, m_Password, m_Username, m_Signature);

                    if (!string.IsNullOrEmpty(p_ExtraParams))
                        l_POSTParams += "&" + p_ExtraParams;

                    l_Request.Method = "POST";
                    l_Request.ContentType = "application/x-www-form-urlencoded";

                    // ContentLength must equal the number of bytes written below; ASCII gives one
                    // byte per character, so a 120-character body is sent as 120 bytes.
                    ASCIIEncoding l_Encoding = new ASCIIEncoding();
                    byte[] l_POST = l_Encoding.GetBytes(l_POSTParams);
					l_Request.ContentLength = l_POST.Length;

                    Stream l_Stream = l_Request.GetRequestStream();
                    l_Stream.Write(l_POST, 0, l_POST.Length);
                    l_Stream.Close();

					StreamReader l_Reader = new StreamReader(l_Request.GetResponse().GetResponseStream());
                    string l_Response = l_Reader.ReadToEnd();
                    l_Reader.Close();

                    l_Result = new Dictionary<string, string>();
                    // A reply such as ACK=Success&L_AMT0=10%2E00 becomes ACK mapped to Success and
                    // L_AMT0 mapped to 10.00. A later duplicate key overwrites the earlier one,
                    // and an item with no '=' throws on index 1, so the whole call returns null.
                    string[] l_Responses = l_Response.Split("&".ToCharArray());
                    foreach (string l_Item in l_Responses)
                    {
                        string[] l_LineItems = l_Item.Split("=".ToCharArray());
                        l_Result[l_LineItems[0]] = Uri.UnescapeDataString(l_LineItems[1]);
                    }
                }
            }
            catch (System.Exception)
            {
                l_Result = null;
            }
            return l_Result;
        }

        /// <summary>
        /// Returns only the rows that have every required field, an empty list when the reply has
        /// no L_TIMESTAMP0, or null when the request fails.
        /// </summary>
        public List<PaypalTransaction> TransactionSearch(DateTime p_Start, DateTime p_End)
        {
            List<PaypalTransaction> l_Result = new List<PaypalTransaction>();

            try
            {
                //2011-01-01T00:00:00Z
                string l_StartDate = p_Start.ToString("yyyy-MM-dd\\THH:mm:ss", CultureInfo.InvariantCulture);
                string l_EndDate = p_End.ToString("yyyy-MM-dd\\THH:mm:ss", CultureInfo.InvariantCulture);

                // Z is appended to the formatted values without converting p_Start or p_End, so
                // the times are sent as if they were UTC.
                string l_Params = string.Format("STARTDATE={0}Z&ENDDATE={1}Z", l_StartDate, l_EndDate);
                Dictionary<string, string> l_Dictionary = RunRequest("TransactionSearch", l_Params);

                if (l_Dictionary != null)
                {
                    int l_Counter = 0;
                    // Rows are numbered from 0 and read up to the first index with no L_TIMESTAMP
                    // key, so a gap in the numbering ends the scan.
                    while (l_Dictionary.ContainsKey("L_TIMESTAMP" + l_Counter.ToString()))
                    {
                        PaypalTransaction l_Transaction = new PaypalTransaction();

                        try
                        {
                            string l_Item = l_Counter.ToString();
                            // Email and name are left out of some rows, such as transfers.
                            if (l_Dictionary.ContainsKey("L_EMAIL" + l_Item))
                                l_Transaction.UserEmail = l_Dictionary["L_EMAIL" + l_Item];
                            if (l_Dictionary.ContainsKey("L_NAME" + l_Item))
                                l_Transaction.UserName = l_Dictionary["L_NAME" + l_Item];
                            l_Transaction.TransactionID = l_Dictionary["L_TRANSACTIONID" + l_Item];
                            l_Transaction.TransactionStatus = l_Dictionary["L_STATUS" + l_Item];
                            l_Transaction.TransactionDate = DateTime.ParseExact(l_Dictionary["L_TIMESTAMP" + l_Item], "yyyy-MM-dd\\THH:mm:ss\\Z", CultureInfo.InvariantCulture);
                            // The invariant culture makes the period the decimal separator on any
                            // machine locale, and Fee and NetValue are taken from the reply rather
                            // than computed.
                            l_Transaction.RawValue = double.Parse(l_Dictionary["L_AMT" + l_Item], CultureInfo.InvariantCulture);
                            l_Transaction.Fee = double.Parse(l_Dictionary["L_FEEAMT" + l_Item], CultureInfo.InvariantCulture);
                            l_Transaction.NetValue = double.Parse(l_Dictionary["L_NETAMT" + l_Item], CultureInfo.InvariantCulture);
                            l_Transaction.TransactionType = l_Dictionary["L_TYPE" + l_Item];

                            // A row missing any other field or failing to parse is skipped
                            // silently, while the count still advances to the next row.
                            l_Result.Add(l_Transaction);
                        }
                        catch (System.Exception)
                        {
                        }

                        l_Counter++;
                    }
                }
                else
                {
                    l_Result = null;
                }
            }
            catch (System.Exception)
            {
                l_Result = null;
            }
            return l_Result;
        }
    }
}
