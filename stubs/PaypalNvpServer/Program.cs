// A stand-in for PayPal's NVP server, which can't be reached from here: it answers the
// TransactionSearch method from a data file, on 127.0.0.1, for the credentials it is given.
//
// Usage: PaypalNvpServer.exe PORT USER PWD SIGNATURE DATAFILE
// DATAFILE: one transaction a line, its fields separated by tabs:
// timestamp (yyyy-MM-ddTHH:mm:ssZ), type, email, name, transaction id, status, amount, fee, net,
// an empty field being left out of the answer;
// lines of another shape, such as a comment, are skipped.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;

namespace PaypalNvpServer
{
    public static class Program
    {
        static readonly string[] g_Fields = { "L_TIMESTAMP", "L_TYPE", "L_EMAIL", "L_NAME", "L_TRANSACTIONID", "L_STATUS", "L_AMT", "L_FEEAMT", "L_NETAMT" };

        public static void Main(string[] p_Args)
        {
            Serve(Start(p_Args[0]), p_Args);
        }

        //--------------------------------------------------------------------
        public static HttpListener Start(string p_Port)
        {
            HttpListener l_Listener = new HttpListener();
            l_Listener.Prefixes.Add("http://127.0.0.1:" + p_Port + "/");
            l_Listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + p_Port + "/nvp");
            return l_Listener;
        }

        //--------------------------------------------------------------------
        public static void Serve(HttpListener p_Listener, string[] p_Args)
        {
            while (true)
            {
                HttpListenerContext l_Context = p_Listener.GetContext();
                string l_Body = new StreamReader(l_Context.Request.InputStream).ReadToEnd();
                byte[] l_Answer = Encoding.ASCII.GetBytes(Answer(ParseForm(l_Body), p_Args));
                l_Context.Response.ContentType = "text/plain";
                l_Context.Response.ContentLength64 = l_Answer.Length;
                l_Context.Response.OutputStream.Write(l_Answer, 0, l_Answer.Length);
                l_Context.Response.Close();
            }
        }

        //--------------------------------------------------------------------
        static Dictionary<string, string> ParseForm(string p_Body)
        {
            Dictionary<string, string> RetVal = new Dictionary<string, string>();
            foreach (string i_Pair in p_Body.Split('&'))
            {
                int l_Equal = i_Pair.IndexOf('=');
                if (l_Equal > 0)
                {
                    RetVal[i_Pair.Substring(0, l_Equal)] = Uri.UnescapeDataString(i_Pair.Substring(l_Equal + 1).Replace('+', ' '));
                }
            }
            return RetVal;
        }

        //--------------------------------------------------------------------
        static string Field(Dictionary<string, string> p_Form, string p_Name)
        {
            return p_Form.ContainsKey(p_Name) ? p_Form[p_Name] : "";
        }

        //--------------------------------------------------------------------
        static string Answer(Dictionary<string, string> p_Form, string[] p_Args)
        {
            // VERSION is copied back from the request, and no CORRELATIONID or BUILD field is
            // sent, unlike PayPal's answers, which carry both.
            string l_Stamp = "TIMESTAMP=" + Uri.EscapeDataString(DateTime.UtcNow.ToString("yyyy-MM-dd\\THH:mm:ss\\Z", CultureInfo.InvariantCulture)) + "&VERSION=" + Uri.EscapeDataString(Field(p_Form, "VERSION"));
            if (Field(p_Form, "USER") != p_Args[1] || Field(p_Form, "PWD") != p_Args[2] || Field(p_Form, "SIGNATURE") != p_Args[3])
            {
                return "ACK=Failure&" + l_Stamp + "&L_ERRORCODE0=10002&L_SHORTMESSAGE0=" + Uri.EscapeDataString("Security error") + "&L_LONGMESSAGE0=" + Uri.EscapeDataString("Security header is not valid") + "&L_SEVERITYCODE0=Error";
            }
            // Any method but TransactionSearch fails in this stub, whereas PayPal's NVP server
            // serves many other methods.
            if (Field(p_Form, "METHOD") != "TransactionSearch")
            {
                return "ACK=Failure&" + l_Stamp + "&L_ERRORCODE0=81002&L_SHORTMESSAGE0=" + Uri.EscapeDataString("Unspecified Method") + "&L_LONGMESSAGE0=" + Uri.EscapeDataString("Method Specified is not Supported") + "&L_SEVERITYCODE0=Error";
            }

            DateTime l_Start = ParseTime(Field(p_Form, "STARTDATE"));
            DateTime l_End = p_Form.ContainsKey("ENDDATE") ? ParseTime(p_Form["ENDDATE"]) : DateTime.MaxValue;
            StringBuilder RetVal = new StringBuilder("ACK=Success&" + l_Stamp);
            int l_Row = 0;
            // Every matching row is returned with ACK=Success however many there are, unlike
            // PayPal, which returns at most 100 rows and then answers SuccessWithWarning.
            foreach (string i_Line in File.ReadAllLines(p_Args[4]))
            {
                string[] l_Values = i_Line.Split('\t');
                if (l_Values.Length == g_Fields.Length)
                {
                    DateTime l_Time = ParseTime(l_Values[0]);
                    if (l_Time >= l_Start && l_Time <= l_End)
                    {
                        for (int i = 0; i < g_Fields.Length; ++i)
                        {
                            // An empty field is left out, as PayPal leaves out what a row lacks.
                            if (l_Values[i] != "")
                                RetVal.Append("&" + g_Fields[i] + l_Row + "=" + Uri.EscapeDataString(l_Values[i]));
                        }
                        ++l_Row;
                    }
                }
            }
            return RetVal.ToString();
        }

        //--------------------------------------------------------------------
        static DateTime ParseTime(string p_Time)
        {
            return DateTime.ParseExact(p_Time, "yyyy-MM-dd\\THH:mm:ss\\Z", CultureInfo.InvariantCulture);
        }
    }
}
