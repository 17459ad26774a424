using System;
using System.IO;

namespace SelnoMex
{

	/// <summary>
	/// What a Packet asks the HotWire (or the ESC behind it) to do, or what kind of answer it is.
	/// </summary>
	public enum PacketTypes
	{
		// Adapter
		GetName = 1,
		USBGetVersion,
		USBEraseFlash,
		USBWriteFlash,
		USBInstallFlash,
		// ESC
		GetBootloaderVersion = 16,
		GetProgramValues,
		SetProgramValues,
		GetThrottleValues,
		EraseProgramValues,
		EraseFlash,
		WriteFlash,
		WriteFlashDone,
		RebootHoldDataLow,
		// Answers
		Ack = 64,
		NoEsc,
		Error
	}

	/// <summary>
	/// Packet is one frame exchanged with the HotWire: type (1 byte), destination address (4 bytes,
	/// high byte first), body length (1 byte), body (up to 8 bytes) and checksum (1 byte). Every request
	/// is answered by one frame.
	/// </summary>
	public class Packet
	{
		public const int MaxBody = 8;
		const int HeaderLength = 6;

		public PacketTypes Type
		{
			get { return _type; }
			set { _type = value; }
		}

		public int DestAddr
		{
			get { return _destAddr; }
			set { _destAddr = value; }
		}

		public byte[] Body
		{
			get { return _body; }
		}

		public byte Checksum
		{
			get { return _checksum; }
		}

		protected PacketTypes _type;
		protected int _destAddr;
		protected byte[] _body = new byte[0];
		protected byte _checksum;

		public Packet(PacketTypes t)
		{
			_type = t;
		}

		public void SetBody(byte[] src, int offset, int count)
		{
			if(count > MaxBody)
				throw new ArgumentException("A packet body holds at most 8 bytes");
			_body = new byte[count];
			Array.Copy(src, offset, _body, 0, count);
		}

		public void SetChecksum()
		{
			_checksum = CalculateChecksum();
		}

		public bool CheckChecksum()
		{
			return CalculateChecksum() == _checksum;
		}

		// Like a hex record's: all frame bytes, checksum included, sum to zero mod 256.
		protected byte CalculateChecksum()
		{
			byte[] frame = GetBytes();
			byte checksum = 0;
			for(int i = 0; i < frame.Length - 1; i++)
				checksum += frame[i];
			return (byte)(-checksum);
		}

		public byte[] GetBytes()
		{
			byte[] frame = new byte[HeaderLength + _body.Length + 1];
			frame[0] = (byte)_type;
			frame[1] = (byte)(_destAddr >> 24);
			frame[2] = (byte)(_destAddr >> 16);
			frame[3] = (byte)(_destAddr >> 8);
			frame[4] = (byte)_destAddr;
			frame[5] = (byte)_body.Length;
			_body.CopyTo(frame, HeaderLength);
			frame[frame.Length - 1] = _checksum;
			return frame;
		}

		/// <summary>
		/// Reads one frame as it was sent, checksum unchecked. Throws EndOfStreamException when the
		/// connection closes.
		/// </summary>
		public static Packet Read(Stream s)
		{
			byte[] header = ReadBytes(s, HeaderLength);
			Packet p = new Packet((PacketTypes)header[0]);
			p._destAddr = header[1] << 24 | header[2] << 16 | header[3] << 8 | header[4];
			if(header[5] > MaxBody)
				throw new IOException("Packet body too long");
			p._body = ReadBytes(s, header[5]);
			p._checksum = ReadBytes(s, 1)[0];
			return p;
		}

		static byte[] ReadBytes(Stream s, int count)
		{
			byte[] buffer = new byte[count];
			for(int read = 0; read < count; )
			{
				int n = s.Read(buffer, read, count - read);
				if(n == 0)
					throw new EndOfStreamException("Connection closed");
				read += n;
			}
			return buffer;
		}
	}

}
