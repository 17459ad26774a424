/*
 * Parses Intel Hex text into records, checks each against its checksum, and splits a record's data
 * into Packet objects of at most 8 bytes. CreateHexRecords splits the text on newlines and builds
 * one HexRecord per line. The constructor reads the length, address, type, data and checksum
 * fields, and throws if a field fails to parse or the checksum does not match. The xor method
 * changes the data in place.
 */
using System;

namespace SelnoMex
{

	/// <summary>
	/// HexRecord represents a record in an Intel Hex Record.
	/// </summary>
	public class HexRecord
	{
		public byte[] Data
		{
			get { return _data; }
			set { _data = value; }
		}

		public int Length
		{
			get { return _data.Length; }
		}

		public int Address
		{
			get { return _address; }
			set { _address = value; }
		}

		public int Type
		{
			get { return _type; }
			set { _type = value; }
		}

		public byte Checksum
		{
			get { return _checksum; }
			set { _checksum = value; }
		}
		
		protected byte[] _data; 
		protected int _address;
		protected int _type;
		protected byte _checksum;
		

		public HexRecord(string line)
		{
			try
			{
				// Drops the start character; each later field is parsed from the front and then
				// removed.
				line = line.Remove(0,1);
                
				// Get _data length
				int length = Int32.Parse(line.Substring(0,2),System.Globalization.NumberStyles.HexNumber);
				line = line.Remove(0,2);

				// Initialize data byte array
				Data = new byte[length];

				// Get absolute starting address of the record
				Address = Int32.Parse(line.Substring(0,4),System.Globalization.NumberStyles.HexNumber);
				line = line.Remove(0,4);
				
				// Get record type
				Type = Int32.Parse(line.Substring(0,2),System.Globalization.NumberStyles.HexNumber);
				line = line.Remove(0,2);

				// Get actual _data
				for(int i = 0; i < length; i++)
				{
					_data[i] = (byte)Int32.Parse(line.Substring(0,2),System.Globalization.NumberStyles.HexNumber);
					line = line.Remove(0,2);
				}

				// Get checksum
				Checksum = (byte)Int32.Parse(line.Substring(0,2),System.Globalization.NumberStyles.HexNumber);
				line = line.Remove(0,2);
			}
			catch(Exception)
			{
				// Any parse failure, such as a line shorter than its declared length, becomes this
				// one exception.
				throw new Exception("InvalidRecord");
			}
			if(!CheckChecksum())
				throw new Exception("InvalidRecord: Checksum is invalid");
		}

		public Packet[] GeneratePackets(PacketTypes pt)
		{
			// Rounds up: a Length of 20 gives 2 + 1 = 3 packets.
			int numPackets = Length / 8 + (Length % 8 == 0? 0 : 1);
			Packet[] packets = new Packet[numPackets];
			for(int i = 0; i < numPackets; i++)
			{
				packets[i] = new Packet(pt);
				packets[i].DestAddr = Address + i*8;
				// Every packet takes 8 bytes except possibly the last; with 20 bytes, the third
				// takes 20 - 16 = 4.
				packets[i].SetBody(_data, i*8, Length-i*8 > 8 ? 8 : Length-i*8);
				packets[i].SetChecksum();
			}
			return packets;
		}

		protected byte CalculateChecksum()
		{
			byte checksum = 0;
			checksum += (byte)(Length & 0xFF);
			checksum += (byte)(Address >> 8);
			checksum += (byte)(Address & 0xFF);
			checksum += (byte)Type;
			for(int i = 0; i < Length; i++)
				checksum += _data[i];
			// Negating makes the whole record sum to zero modulo 256; a running sum of 0x30 gives
			// 0xD0.
			checksum = (byte)(-checksum);
			return checksum;
		}

		protected bool CheckChecksum()
		{
			return CalculateChecksum() == Checksum;
		}

		/// <summary>
		/// Adds inc to the key after each byte, wrapping at 256, and returns the key for the next
		/// byte so calls can chain across records.
		/// </summary>
		public byte xor(byte xorkey, byte inc)
		{
			for(int i = 0; i < _data.Length; i++)
			{
				_data[i]^=xorkey;
				xorkey+=inc;
			}
			return xorkey;
		}

		public static HexRecord[] CreateHexRecords(string data)
		{
			// A last record needs no newline after it; the empty text after a final newline is dropped.
			string[] hexRecordsTxt = data.Split(new char[] {'\n'}, StringSplitOptions.RemoveEmptyEntries);

			// Create an array to hold hexRecords
			HexRecord[] hexRecords = new HexRecord[hexRecordsTxt.Length];

			// Create hex records
			for(int i = 0; i < hexRecordsTxt.Length; i++)
			{
				// One bad line throws and stops the whole conversion.
				hexRecords[i] = new HexRecord(hexRecordsTxt[i]);
			}
			return hexRecords;
		}
	}

}
