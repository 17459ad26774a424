// Stands in for the vendor website (http://www.escvendor.example), which can't be had here. The program's web
// requests reach it as a proxy (App.config's defaultProxy names http://127.0.0.1:47180), so each request line
// carries the absolute URL; the stand-in answers GET with the file at that URL's path under its folder
// ("/" is index.html), 404 when there is none. Its files decide what the update check reports:
//   hotwire/latestversion4.txt  first line = the newest minor version (newer than the database's -> "new version")
//   hotwire/majorversion4.txt   first line = the newest major version (above 5 -> the browser opens the download)
//   index.html                  the home page, whose 200 answer says the website is up
// Command line: WebSite.exe <port> <folder>   (the folder site/ beside this file: same version as the database)
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace WebSite
{
    public class Server : IDisposable
    {
        readonly int _port;
        readonly string _folder;
        TcpListener _listener;

        public Server(int port, string folder)
        {
            _port = port;
            _folder = folder;
        }

        public void Start()
        {
            _listener = new TcpListener(IPAddress.Loopback, _port);
            _listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _listener.Start();
            TcpListener listener = _listener;
            Thread t = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient c = listener.AcceptTcpClient();
                        Thread served = new Thread(() => Serve(c));
                        served.IsBackground = true;
                        served.Start();
                    }
                }
                catch (Exception)
                {
                    // stopped
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        public void Dispose()
        {
            if (_listener != null)
                _listener.Stop();
        }

        void Serve(TcpClient c)
        {
            try
            {
                NetworkStream s = c.GetStream();
                StreamReader reader = new StreamReader(s, Encoding.ASCII);
                string[] request = reader.ReadLine().Split(' ');
                while (reader.ReadLine().Length > 0)
                {
                    // headers are not needed
                }
                string path = new Uri(request[1]).AbsolutePath;
                string file = Path.Combine(_folder, path == "/" ? "index.html" : path.TrimStart('/'));
                byte[] body = request[0] == "GET" && File.Exists(file) ? File.ReadAllBytes(file) : null;
                string head = (body != null ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") +
                              "\r\nContent-Type: text/plain\r\nContent-Length: " + (body != null ? body.Length : 0) +
                              "\r\nConnection: close\r\n\r\n";
                byte[] headBytes = Encoding.ASCII.GetBytes(head);
                s.Write(headBytes, 0, headBytes.Length);
                if (body != null)
                    s.Write(body, 0, body.Length);
            }
            catch (Exception)
            {
                // the connection ended
            }
            c.Close();
        }

        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: WebSite.exe <port> <folder>");
                return 1;
            }
            Server server = new Server(Int32.Parse(args[0]), args[1]);
            server.Start();
            Console.WriteLine("Website stand-in listening on 127.0.0.1:" + args[0] + ", serving " + args[1] + " (Ctrl+C stops it)");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
