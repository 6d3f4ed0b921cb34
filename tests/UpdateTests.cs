using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;
using UO_Bulk_Order_Deeds;

public class UpdateTests
{
    /// <summary>
    /// Answers one request as the update server would, reached as the program's proxy.
    /// </summary>
    private static bool Check(string served, string version, out string newVersion, out string notes)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Thread server = new Thread(() =>
        {
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream);
                while (reader.ReadLine() != "") { }
                byte[] body = Encoding.ASCII.GetBytes(served);
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
            }
        });
        server.Start();
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
        try { return Web.CheckForUpdate(version, out newVersion, out notes); }
        finally { server.Join(5000); listener.Stop(); }
    }

    [Fact]
    public void NewerVersionComesWithItsReleaseNotes()
    {
        Assert.True(Check("3.1\r\nFaster combine\r\nNew books", "2.5", out string version, out string notes));
        Assert.Equal("3.1", version);
        Assert.Equal("Faster combine" + Environment.NewLine + "New books", notes);
    }

    [Fact]
    public void SameOrOlderVersionIsNoUpdate()
    {
        Assert.False(Check("2.5\r\nNothing", "2.5", out _, out _));
        Assert.False(Check("2.4\r\nOlder", "2.5", out _, out string notes));
        Assert.Equal("", notes);
    }

    [Fact]
    public void NoServerIsNoUpdate()
    {
        TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
        closed.Start();
        int port = ((IPEndPoint)closed.LocalEndpoint).Port;
        closed.Stop();
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
        Assert.False(Web.CheckForUpdate("2.5", out _, out _));
    }
}
