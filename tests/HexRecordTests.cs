/*
 * Checks that HexRecord parses one Intel HEX record into its fields, that it refuses a record with
 * a wrong checksum or a cut-short record with the expected messages, and that CreateHexRecords
 * splits CRLF-separated text into records.
 */
using System;
using Xunit;

namespace SelnoMex.Tests
{
    public class HexRecordTests
    {
        [Fact]
        public void GoodRecordIsParsed()
        {
            HexRecord r = new HexRecord(":10010000214601360121470136007EFE09D2190140\r");
            Assert.Equal(16, r.Length);
            Assert.Equal(0x0100, r.Address);
            Assert.Equal(0, r.Type);
            Assert.Equal(new byte[] { 0x21, 0x46, 0x01, 0x36 }, new ArraySegment<byte>(r.Data, 0, 4));
            Assert.Equal(0x40, r.Checksum);
        }

        [Fact]
        public void BadRecordsAreRefused()
        {
            Assert.Equal("InvalidRecord: Checksum is invalid",
                Assert.Throws<Exception>(() => new HexRecord(":10010000214601360121470136007EFE09D2190141")).Message);
            Assert.Equal("InvalidRecord", Assert.Throws<Exception>(() => new HexRecord(":1001000021")).Message);
        }

        [Fact]
        public void TextOfSeveralRecords()
        {
            HexRecord[] r = HexRecord.CreateHexRecords(":0800100032313212002080FEA3\r\n:00000001FF\r\n");
            Assert.Equal(2, r.Length);
            Assert.Equal(0x10, r[0].Address);
            Assert.Equal(8, r[0].Length);
            // The second record is the end-of-file record: type 1 with no data.
            Assert.Equal(1, r[1].Type);
            Assert.Equal(0, r[1].Length);
        }
    }
}
