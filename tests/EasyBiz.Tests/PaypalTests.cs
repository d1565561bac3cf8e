/*
 * Tests the Paypal client's TransactionSearch against a PaypalNvpServer run inside the test
 * process on a loopback port. The static g_Url initializer starts the server once, on a background
 * thread that never keeps the process alive, with credentials user, pwd and sig and the data in
 * sample.txt. Client builds a Paypal aimed at any URL with a chosen password. Expected results are
 * the rows of the range, an empty list for no rows or wrong credentials, and null when nothing
 * answers.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using PaypalAPI;
using Xunit;

public class PaypalTests
{
    static readonly string g_Url = "http://127.0.0.1:" + StartServer() + "/nvp";

    /// <summary>
    /// Binds port 0 so the OS picks an unused loopback port, reads which port it chose, then
    /// releases it for the caller.
    /// </summary>
    static int FreePort()
    {
        TcpListener l_Listener = new TcpListener(IPAddress.Loopback, 0);
        l_Listener.Start();
        int RetVal = ((IPEndPoint)l_Listener.LocalEndpoint).Port;
        l_Listener.Stop();
        return RetVal;
    }

    /// <summary>
    /// The stand-in server of stubs/, with its sample file, for the credentials user, pwd and sig.
    /// </summary>
    static int StartServer()
    {
        int l_Port = FreePort();
        string[] l_Args = { l_Port.ToString(), "user", "pwd", "sig", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.txt") };
        HttpListener l_Listener = PaypalNvpServer.Program.Start(l_Args[0]);
        // The listener is created on the calling thread; only Serve runs on the background thread.
        Thread l_Thread = new Thread(() => PaypalNvpServer.Program.Serve(l_Listener, l_Args));
        l_Thread.IsBackground = true;
        l_Thread.Start();
        return l_Port;
    }

    static Paypal Client(string p_Url, string p_Password)
    {
        Paypal RetVal = new Paypal();
        RetVal.APIUrl = p_Url;
        RetVal.SetCredentials("user", p_Password, "sig");
        return RetVal;
    }

    [Fact]
    public void TransactionSearchGivesTheRowsOfTheRange()
    {
        PaypalTransaction[] l_Rows = Client(g_Url, "pwd").TransactionSearch(new DateTime(2026, 2, 1), new DateTime(2026, 3, 31)).ToArray();
        Assert.Equal(new[] { "2BC34567DE890123F", "3CD45678EF901234G" }, l_Rows.Select(i => i.TransactionID));
        PaypalTransaction l_Row = l_Rows[0];
        // The fee comes back negative, and NetValue is RawValue plus Fee: 120 − 4.43 = 115.57.
        Assert.Equal(new object[] { new DateTime(2026, 2, 11, 14, 30, 0), "Payment", "Completed", "Smith & Sons", "orders@smith-sons.example", 120.0, -4.43, 115.57 },
            new object[] { l_Row.TransactionDate, l_Row.TransactionType, l_Row.TransactionStatus, l_Row.UserName, l_Row.UserEmail, l_Row.RawValue, l_Row.Fee, l_Row.NetValue });
        Assert.Equal(-49.0, l_Rows[1].RawValue);
    }

    [Fact]
    public void ARangeWithNoRowAndWrongCredentialsGiveAnEmptyList()
    {
        Assert.Empty(Client(g_Url, "pwd").TransactionSearch(new DateTime(2025, 1, 1), new DateTime(2025, 12, 31)));
        Assert.Empty(Client(g_Url, "wrong").TransactionSearch(new DateTime(2026, 1, 1), new DateTime(2026, 12, 31)));
    }

    [Fact]
    public void AnEndpointWhereNothingListensGivesNull()
    {
        // The freshly freed port has no listener, so the request fails and TransactionSearch
        // returns null rather than throwing.
        Assert.Null(Client("http://127.0.0.1:" + FreePort() + "/nvp", "pwd").TransactionSearch(new DateTime(2026, 1, 1), new DateTime(2026, 12, 31)));
    }
}
