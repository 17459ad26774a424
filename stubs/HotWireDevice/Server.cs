// Stands in for the HotWire USB adapter and the one ESC plugged into it, which can't be had here. It answers
// the program's Packet frames (src/Packet.cs, compiled in) on a loopback TCP port, one answer per frame.
//
// It keeps what it is sent: ESC settings blocks 0-5 and throttle blocks 32-39 (8 bytes each, erased = 0xFF),
// and the ESC's and the adapter's flash images (erased = 0xFF, written at each packet's address).
// Image convention (this stand-in's own): after an ESC upload (WriteFlashDone) whose image holds the ASCII
// marker "ESCID=" followed by 7 characters, the ESC reports those 7 characters as its id (e.g.
// "ESCID=8STM212"); after USBInstallFlash of an image holding "USBVER=" followed by 3 decimal digits, the
// adapter reports that version (e.g. "USBVER=007"). The bytes are read as received: the XOR that
// FormHW.GetFlash undoes before sending is not touched here.
// USBInstallFlash restarts the adapter: it answers, then drops every connection, and answers again on the
// same port. RebootHoldDataLow takes the ESC off the line for 1.5 s. A frame with a bad checksum, an
// unknown type or a bad address is answered with an Error frame.
//
// Command line: HotWireDevice.exe <port> <ESC id, e.g. 8STM211, or none> <USB version> [settings as hex]
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SelnoMex;

namespace HotWireDevice
{
    public class Server : IDisposable
    {
        const int FlashSize = 0x10100;
        const int RebootMilliseconds = 1500;

        readonly object _lock = new object();
        readonly int _port;
        readonly byte[][] _blocks = new byte[40][];
        readonly byte[] _escFlash = new byte[FlashSize];
        readonly byte[] _usbFlash = new byte[FlashSize];
        readonly List<TcpClient> _clients = new List<TcpClient>();
        string _escId;
        int _usbVersion;
        DateTime _escOffUntil;
        TcpListener _listener;

        public Server(int port, string escId, int usbVersion, byte[] settings)
        {
            _port = port;
            _escId = escId;
            _usbVersion = usbVersion;
            for (int n = 0; n < 40; n++)
                if (IsSettingsBlock(n) || IsThrottleBlock(n))
                    _blocks[n] = new byte[8];
            if (settings != null)
                for (int i = 0; i < settings.Length && i < 48; i++)
                    _blocks[i / 8][i % 8] = settings[i];
            Fill(_escFlash);
            Fill(_usbFlash);
        }

        public string EscId
        {
            get { lock (_lock) return _escId; }
            set { lock (_lock) _escId = value; }
        }

        public int UsbVersion
        {
            get { lock (_lock) return _usbVersion; }
        }

        public byte[] Block(int n)
        {
            lock (_lock) return (byte[])_blocks[n].Clone();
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
                        lock (_clients) _clients.Add(c);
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
            DropAll();
        }

        void DropAll()
        {
            lock (_clients)
            {
                foreach (TcpClient c in _clients)
                    c.Close();
                _clients.Clear();
            }
        }

        void Serve(TcpClient c)
        {
            try
            {
                NetworkStream s = c.GetStream();
                while (true)
                {
                    Packet p = Packet.Read(s);
                    bool restart = false;
                    byte[] frame = Answer(p, ref restart).GetBytes();
                    s.Write(frame, 0, frame.Length);
                    if (restart)
                        DropAll();
                }
            }
            catch (Exception)
            {
                // the connection ended
            }
            c.Close();
            lock (_clients) _clients.Remove(c);
        }

        Packet Answer(Packet p, ref bool restart)
        {
            if (!p.CheckChecksum())
                return Reply(PacketTypes.Error, null);
            int a = p.DestAddr;
            lock (_lock)
            {
                switch (p.Type)
                {
                    case PacketTypes.GetName:
                        return Reply(PacketTypes.Ack, Encoding.ASCII.GetBytes("HotWire"));
                    case PacketTypes.USBGetVersion:
                        return Reply(PacketTypes.Ack, new byte[] { (byte)(_usbVersion >> 8), (byte)_usbVersion });
                    case PacketTypes.USBEraseFlash:
                        Fill(_usbFlash);
                        return Reply(PacketTypes.Ack, null);
                    case PacketTypes.USBWriteFlash:
                        return Write(_usbFlash, p);
                    case PacketTypes.USBInstallFlash:
                        string v = Marker(_usbFlash, "USBVER=", 3);
                        int version;
                        if (v != null && Int32.TryParse(v, out version))
                            _usbVersion = version;
                        restart = true;
                        return Reply(PacketTypes.Ack, null);
                }
                if (_escId == null || DateTime.Now < _escOffUntil)
                    return Reply(PacketTypes.NoEsc, null);
                switch (p.Type)
                {
                    case PacketTypes.GetBootloaderVersion:
                        return Reply(PacketTypes.Ack, Encoding.ASCII.GetBytes(_escId));
                    case PacketTypes.GetProgramValues:
                        if (!IsSettingsBlock(a))
                            break;
                        return Reply(PacketTypes.Ack, _blocks[a]);
                    case PacketTypes.GetThrottleValues:
                        if (!IsThrottleBlock(a))
                            break;
                        return Reply(PacketTypes.Ack, _blocks[a]);
                    case PacketTypes.SetProgramValues:
                        if (!(IsSettingsBlock(a) || IsThrottleBlock(a)) || p.Body.Length != 8)
                            break;
                        _blocks[a] = (byte[])p.Body.Clone();
                        return Reply(PacketTypes.Ack, null);
                    case PacketTypes.EraseProgramValues:
                        for (int n = 0; n < 6; n++)
                            Fill(_blocks[n]);
                        return Reply(PacketTypes.Ack, null);
                    case PacketTypes.EraseFlash:
                        Fill(_escFlash);
                        return Reply(PacketTypes.Ack, null);
                    case PacketTypes.WriteFlash:
                        return Write(_escFlash, p);
                    case PacketTypes.WriteFlashDone:
                        _escId = Marker(_escFlash, "ESCID=", 7) ?? _escId;
                        return Reply(PacketTypes.Ack, null);
                    case PacketTypes.RebootHoldDataLow:
                        _escOffUntil = DateTime.Now.AddMilliseconds(RebootMilliseconds);
                        return Reply(PacketTypes.Ack, null);
                }
                return Reply(PacketTypes.Error, null);
            }
        }

        static bool IsSettingsBlock(int n) { return n >= 0 && n <= 5; }

        static bool IsThrottleBlock(int n) { return n >= 32 && n <= 39; }

        static void Fill(byte[] b)
        {
            for (int i = 0; i < b.Length; i++)
                b[i] = 0xFF;
        }

        static Packet Write(byte[] flash, Packet p)
        {
            if (p.DestAddr < 0 || p.DestAddr + p.Body.Length > flash.Length)
                return Reply(PacketTypes.Error, null);
            p.Body.CopyTo(flash, p.DestAddr);
            return Reply(PacketTypes.Ack, null);
        }

        // The `length` characters after the first `marker` in the image, or null.
        static string Marker(byte[] flash, string marker, int length)
        {
            string image = Encoding.GetEncoding("iso-8859-1").GetString(flash);
            int at = image.IndexOf(marker, StringComparison.Ordinal);
            if (at < 0 || at + marker.Length + length > image.Length)
                return null;
            return image.Substring(at + marker.Length, length);
        }

        static Packet Reply(PacketTypes t, byte[] body)
        {
            Packet p = new Packet(t);
            if (body != null)
                p.SetBody(body, 0, body.Length);
            p.SetChecksum();
            return p;
        }

        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: HotWireDevice.exe <port> <ESC id, e.g. 8STM211, or none> <USB version> [settings as hex, 48 bytes]");
                return 1;
            }
            byte[] settings = null;
            if (args.Length > 3)
            {
                settings = new byte[args[3].Length / 2];
                for (int i = 0; i < settings.Length; i++)
                    settings[i] = Convert.ToByte(args[3].Substring(i * 2, 2), 16);
            }
            Server server = new Server(Int32.Parse(args[0]), args[1] == "none" ? null : args[1], Int32.Parse(args[2]), settings);
            server.Start();
            Console.WriteLine("HotWire stand-in listening on 127.0.0.1:" + args[0] + " (Ctrl+C stops it)");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
