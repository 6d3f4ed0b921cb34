/*
 * Runs Web.CheckForUpdate against a TCP listener on a loopback port chosen by the system. The
 * listener is set as WebRequest's default proxy, so requests go to it. Each test gets a new
 * instance, which starts the listener and sets the proxy again. Tests choose the reply by setting
 * m_Served, which the answering threads read only when a request arrives.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;
using UO_Bulk_Order_Deeds;

/// <summary>
/// A loopback listener in the update server's place, reached as the program's proxy. It keeps
/// connections open between requests, as a web server does.
/// </summary>
public class UpdateTests : IDisposable
{
    private readonly TcpListener m_Listener = new TcpListener(IPAddress.Loopback, 0);
    private string m_Served = "";

    public UpdateTests()
    {
        m_Listener.Start();
        // Each connection gets its own background thread. Neither thread keeps the process alive,
        // and the accept loop ends when stopping the listener makes AcceptTcpClient throw a
        // SocketException.
        new Thread(() =>
        {
            try
            {
                while (true)
                {
                    TcpClient client = m_Listener.AcceptTcpClient();
                    new Thread(() => Answer(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
        }) { IsBackground = true }.Start();
        // The proxy address is built from LocalEndpoint after Start, when the chosen port is
        // known.
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)m_Listener.LocalEndpoint).Port);
    }

    private void Answer(TcpClient client)
    {
        NetworkStream stream = client.GetStream();
        StreamReader reader = new StreamReader(stream);
        // Each pass reads one request line, skips headers up to the blank line, and answers 200
        // with m_Served. The Content-Length header lets the client find the end of the body on a
        // connection that stays open. The loop ends when ReadLine returns null because the client
        // closed.
        while (reader.ReadLine() != null)
        {
            while (reader.ReadLine() != "") { }
            byte[] body = Encoding.ASCII.GetBytes(m_Served);
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + body.Length + "\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(body, 0, body.Length);
        }
    }

    public void Dispose()
    {
        m_Listener.Stop();
    }

    [Fact]
    public void NewerVersionComesWithItsReleaseNotesAtEveryCheck()
    {
        m_Served = "3.1\r\nFaster combine\r\nNew books";
        for (int i = 0; i < 3; i++)
        {
            // All three checks, on connections kept open, get the version from the first line and
            // the remaining lines joined with Environment.NewLine as the notes.
            Assert.True(Web.CheckForUpdate("2.5", out string version, out string notes));
            Assert.Equal("3.1", version);
            Assert.Equal("Faster combine" + Environment.NewLine + "New books", notes);
        }
    }

    [Fact]
    public void SameOrOlderVersionIsNoUpdate()
    {
        m_Served = "2.5\r\nNothing";
        Assert.False(Web.CheckForUpdate("2.5", out _, out _));
        m_Served = "2.4\r\nOlder";
        // An equal or older version is not an update, and the notes come back empty.
        Assert.False(Web.CheckForUpdate("2.5", out _, out string notes));
        Assert.Equal("", notes);
    }

    [Fact]
    public void NoServerIsNoUpdate()
    {
        // With the listener stopped, the check returns false instead of throwing.
        m_Listener.Stop();
        Assert.False(Web.CheckForUpdate("2.5", out _, out _));
    }
}
