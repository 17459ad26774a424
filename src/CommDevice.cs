using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SelnoMex
{

	/// <summary>
	/// CommDevice is one HotWire adapter and the ESC plugged into it. The adapters are reached over TCP
	/// at the addresses in appSettings "HotWireAddresses" (host:port, separated by ';'); each request is
	/// a Packet and is answered by one Packet. A failed exchange raises CommException.
	/// </summary>
	public class CommDevice
	{
		public enum ConnectionType
		{
			eUSB
		}

		// Milliseconds to wait for a connection or a reply.
		protected const int Timeout = 3000;

		protected TcpClient _client;
		protected NetworkStream _stream;
		protected string _name;

		protected CommDevice(string host, int port)
		{
			_client = new TcpClient();
			IAsyncResult connecting = _client.BeginConnect(host, port, null, null);
			if(!connecting.AsyncWaitHandle.WaitOne(Timeout))
			{
				_client.Close();
				throw new CommException("No answer from " + host + ":" + port);
			}
			try
			{
				_client.EndConnect(connecting);
			}
			catch(Exception e)
			{
				_client.Close();
				throw new CommException(e.Message);
			}
			_client.NoDelay = true;
			_stream = _client.GetStream();
			_stream.ReadTimeout = Timeout;
			_stream.WriteTimeout = Timeout;
			_name = Encoding.ASCII.GetString(Ask(PacketTypes.GetName, 0, null));
		}

		/// <summary>
		/// Opens every configured address that answers as a HotWire.
		/// </summary>
		public static CommDevice[] GetDevices()
		{
			ArrayList devices = new ArrayList();
			string addresses = ConfigurationManager.AppSettings["HotWireAddresses"];
			if(addresses != null)
			{
				foreach(string address in addresses.Split(';'))
				{
					try
					{
						int colon = address.LastIndexOf(':');
						CommDevice cd = new CommDevice(address.Substring(0, colon).Trim(), Int32.Parse(address.Substring(colon + 1)));
						if(cd.GetName().Equals("HotWire"))
							devices.Add(cd);
						else
							cd.Close();
					}
					catch(Exception)
					{
						// nothing there, or not a HotWire
					}
				}
			}
			return (CommDevice[])devices.ToArray(typeof(CommDevice));
		}

		public string GetName()
		{
			return _name;
		}

		public void Close()
		{
			if(_client != null)
				_client.Close();
			_client = null;
			_stream = null;
		}

		/// <summary>
		/// Whether the adapter's link is still up: false once it has closed. Never throws.
		/// </summary>
		public bool IsValid()
		{
			if(_client == null)
				return false;
			try
			{
				Socket s = _client.Client;
				return !(s.Poll(0, SelectMode.SelectRead) && s.Available == 0);
			}
			catch(Exception)
			{
				return false;
			}
		}

		public bool IsConnected(ConnectionType t)
		{
			return IsValid();
		}

		/// <summary>
		/// Whether the ESC answers within the given number of seconds. Never throws.
		/// </summary>
		public bool IsConnected(int seconds)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while(true)
			{
				try
				{
					if(Exchange(PacketTypes.GetBootloaderVersion, 0, null).Type == PacketTypes.Ack)
						return true;
				}
				catch(CommException)
				{
					return false;
				}
				if(DateTime.Now >= end)
					return false;
				Thread.Sleep(250);
			}
		}

		/// <summary>
		/// The adapter's own firmware version, -1 when it can't be read.
		/// </summary>
		public int USBGetVersion()
		{
			try
			{
				byte[] v = Ask(PacketTypes.USBGetVersion, 0, null);
				return v[0] << 8 | v[1];
			}
			catch(Exception)
			{
				return -1;
			}
		}

		public void USBEraseFlash()
		{
			Ask(PacketTypes.USBEraseFlash, 0, null);
		}

		public void USBUploadHexRecords(HexRecord[] records)
		{
			Upload(records, PacketTypes.USBWriteFlash);
		}

		/// <summary>
		/// The adapter restarts on its new firmware: this connection ends, GetDevices finds it again.
		/// </summary>
		public void USBInstallFlash()
		{
			Ask(PacketTypes.USBInstallFlash, 0, null);
		}

		/// <summary>
		/// The ESC's id, 4 characters of type and 3 digits of version (e.g. "8STM211"); null when no ESC
		/// is attached.
		/// </summary>
		public string GetBootloaderVersion()
		{
			Packet reply = Exchange(PacketTypes.GetBootloaderVersion, 0, null);
			if(reply.Type == PacketTypes.NoEsc)
				return null;
			return Encoding.ASCII.GetString(reply.Body);
		}

		public byte[] GetProgramValues(int block)
		{
			return Ask(PacketTypes.GetProgramValues, block, null);
		}

		public void SetProgramValues(int block, byte[] data, int unused)
		{
			Ask(PacketTypes.SetProgramValues, block, data);
		}

		public byte[] GetThrottleValues(int block)
		{
			return Ask(PacketTypes.GetThrottleValues, block, null);
		}

		public void EraseProgramValues()
		{
			Ask(PacketTypes.EraseProgramValues, 0, null);
		}

		public void EraseFlash()
		{
			Ask(PacketTypes.EraseFlash, 0, null);
		}

		public void UploadHexRecords(HexRecord[] records)
		{
			Upload(records, PacketTypes.WriteFlash);
			Ask(PacketTypes.WriteFlashDone, 0, null);
		}

		/// <summary>
		/// Reboots the ESC into its bootloader's listen mode; it is off the line for a moment.
		/// </summary>
		public void RebootHoldDataLow()
		{
			Ask(PacketTypes.RebootHoldDataLow, 0, null);
		}

		// Sends the data records (type 0) 8 bytes a packet.
		protected void Upload(HexRecord[] records, PacketTypes pt)
		{
			foreach(HexRecord record in records)
			{
				if(record.Type != 0)
					continue;
				foreach(Packet p in record.GeneratePackets(pt))
					Check(Send(p));
			}
		}

		// One exchange whose answer must be an Ack; returns the answer's body.
		protected byte[] Ask(PacketTypes t, int address, byte[] body)
		{
			return Check(Exchange(t, address, body)).Body;
		}

		protected Packet Check(Packet reply)
		{
			if(reply.Type == PacketTypes.NoEsc)
				throw new CommException("No ESC connected");
			return reply;
		}

		// One exchange whose answer is an Ack or NoEsc.
		protected Packet Exchange(PacketTypes t, int address, byte[] body)
		{
			Packet p = new Packet(t);
			p.DestAddr = address;
			if(body != null)
				p.SetBody(body, 0, body.Length);
			p.SetChecksum();
			return Send(p);
		}

		protected Packet Send(Packet p)
		{
			if(_stream == null)
				throw new CommException("HotWire is not connected");
			Packet reply;
			try
			{
				byte[] frame = p.GetBytes();
				_stream.Write(frame, 0, frame.Length);
				reply = Packet.Read(_stream);
			}
			catch(Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException)
			{
				// No answer in time or the link is gone: the exchange can't be resumed.
				Close();
				throw new CommException("HotWire did not answer: " + e.Message);
			}
			if(!reply.CheckChecksum())
				throw new CommException("Bad checksum in the HotWire's answer");
			if(reply.Type == PacketTypes.Error)
				throw new CommException("The HotWire refused " + p.Type);
			if(reply.Type != PacketTypes.Ack && reply.Type != PacketTypes.NoEsc)
				throw new CommException("Unexpected answer " + reply.Type + " to " + p.Type);
			return reply;
		}
	}

}
