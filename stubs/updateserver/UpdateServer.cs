// UpdateServer: a stand-in for the Fensanor update server www.download.northwind.example,
// which cannot be reached. At start Update.updateChecker downloads FensanorVersion.txt and
// FensanorUpdate.txt from there with WebClient. Mono's WebClient honours the http_proxy
// environment variable, so this program acts as that HTTP proxy: it listens on 127.0.0.1
// only, takes the last path segment of each request (absolute URI "GET http://host/x HTTP/1.1"
// as a proxy receives it, or plain "GET /x HTTP/1.1") and serves the file of that name from
// the folder given on the command line, or answers 404. Nothing is forwarded anywhere.
//
//   mono UpdateServer.exe FOLDER [PORT]      (PORT defaults to 8642; 0 = any free port)
//
// The first line on stdout is "listening on 127.0.0.1:PORT"; then every request line is logged.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

public static class UpdateServer
{
    public static int Main(string[] args)
    {
        int port = 8642;
        if (args.Length < 1 || args.Length > 2 || !Directory.Exists(args[0])
            || (args.Length == 2 && !(int.TryParse(args[1], out port) && port >= 0 && port <= 65535)))
        {
            Console.Error.WriteLine("usage: UpdateServer FOLDER [PORT]   (FOLDER must exist; PORT 0 = any free port)");
            return 2;
        }
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        try { listener.Start(); }
        catch (SocketException e)
        {
            Console.Error.WriteLine("cannot listen on 127.0.0.1:" + port + ": " + e.Message);
            return 1;
        }
        Console.WriteLine("listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
        Console.Out.Flush();
        Serve(listener, args[0]);
        return 0;
    }

    /// <summary>Answers connections one after the other; returns when the listener is stopped.</summary>
    public static void Serve(TcpListener listener, string folder)
    {
        while (true)
        {
            TcpClient accepted;
            try { accepted = listener.AcceptTcpClient(); }
            catch (SocketException) { return; }
            catch (ObjectDisposedException) { return; }
            catch (InvalidOperationException) { return; }
            using (TcpClient client = accepted)
            {
                try { Answer(client, folder); }
                catch (IOException e) { Console.WriteLine("connection failed: " + e.Message); Console.Out.Flush(); }
            }
        }
    }

    static void Answer(TcpClient client, string folder)
    {
        client.ReceiveTimeout = 5000;
        NetworkStream stream = client.GetStream();
        StreamReader reader = new StreamReader(stream, Encoding.ASCII);
        string requestLine = reader.ReadLine();
        // Read the headers up to the empty line, so the client is not cut off mid-request.
        for (string header = reader.ReadLine(); !string.IsNullOrEmpty(header); header = reader.ReadLine()) { }

        string[] parts = (requestLine ?? "").Split(' ');
        string status;
        byte[] body = new byte[0];
        if (parts.Length != 3)
            status = "400 Bad Request";
        else if (parts[0] != "GET")
            status = "405 Method Not Allowed";
        else
        {
            string path = parts[1].Split('?')[0];
            string name = path.Substring(path.LastIndexOf('/') + 1);
            // Only a plain file name directly inside the folder is served.
            bool plainName = name.Length > 0 && name != "." && name != ".."
                && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
            if (plainName && File.Exists(Path.Combine(folder, name)))
            {
                status = "200 OK";
                body = File.ReadAllBytes(Path.Combine(folder, name));
            }
            else
                status = "404 Not Found";
        }
        Console.WriteLine(requestLine + " -> " + status);
        Console.Out.Flush();

        string head = "HTTP/1.1 " + status + "\r\nContent-Type: text/plain\r\nContent-Length: " + body.Length
            + "\r\nConnection: close\r\n\r\n";
        byte[] headBytes = Encoding.ASCII.GetBytes(head);
        stream.Write(headBytes, 0, headBytes.Length);
        stream.Write(body, 0, body.Length);
    }
}
