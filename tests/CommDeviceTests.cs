using System;
using System.Linq;
using HotWireDevice;
using Xunit;

namespace SelnoMex.Tests
{
    /// <summary>
    /// The program's CommDevice against the device stand-in on the address App.config names (127.0.0.1:47100).
    /// </summary>
    public class CommDeviceTests : IDisposable
    {
        // Intel HEX images: the ESC's carries "ESCID=8STM212" across two records, the adapter's "USBVER=008".
        const string EscImage = ":1000000002001075813045534349443D3853544DE7\r\n:0800100032313212002080FEA3\r\n:00000001FF\r\n";
        const string UsbImage = ":0F0000000201005553425645523D303038221010\r\n:00000001FF\r\n";

        Server _server;
        CommDevice _dev;

        CommDevice Open(string escId, byte[] settings = null)
        {
            _server = new Server(47100, escId, 7, settings);
            _server.Start();
            CommDevice[] d = CommDevice.GetDevices();
            Assert.Single(d);
            Assert.Equal("HotWire", d[0].GetName());
            return _dev = d[0];
        }

        public void Dispose()
        {
            if (_dev != null) _dev.Close();
            if (_server != null) _server.Dispose();
        }

        [Fact]
        public void SettingsAreWrittenAndReadBack()
        {
            byte[] start = Enumerable.Range(1, 48).Select(i => (byte)i).ToArray();
            CommDevice dev = Open("8STM211", start);
            Assert.Equal(start.Skip(8).Take(8), dev.GetProgramValues(1));
            dev.EraseProgramValues();
            Assert.Equal(Enumerable.Repeat((byte)0xFF, 8), dev.GetProgramValues(5));
            byte[] block = { 9, 8, 7, 6, 5, 4, 3, 2 };
            dev.SetProgramValues(3, block, 0);
            Assert.Equal(block, dev.GetProgramValues(3));
            Assert.Equal(block, _server.Block(3));
            Assert.Equal(new byte[8], dev.GetThrottleValues(32));
        }

        [Fact]
        public void EscFirmwareUploadGivesTheNewId()
        {
            CommDevice dev = Open("8STM211");
            dev.EraseFlash();
            dev.UploadHexRecords(HexRecord.CreateHexRecords(EscImage));
            Assert.Equal("8STM212", dev.GetBootloaderVersion());
            dev.RebootHoldDataLow();
            Assert.Null(dev.GetBootloaderVersion());
            Assert.True(dev.IsConnected(5));
            Assert.Equal("8STM212", dev.GetBootloaderVersion());
        }

        [Fact]
        public void AdapterUpdateIsFoundAgainWithTheNewVersion()
        {
            CommDevice dev = Open("8STM211");
            Assert.Equal(7, dev.USBGetVersion());
            dev.USBEraseFlash();
            dev.USBUploadHexRecords(HexRecord.CreateHexRecords(UsbImage));
            dev.USBInstallFlash();
            System.Threading.Thread.Sleep(200);
            Assert.False(dev.IsConnected(CommDevice.ConnectionType.eUSB));
            dev.Close();
            CommDevice[] d = CommDevice.GetDevices();
            _dev = d.Single();
            Assert.Equal(8, _dev.USBGetVersion());
        }

        [Fact]
        public void NoEscAttached()
        {
            CommDevice dev = Open(null);
            Assert.Null(dev.GetBootloaderVersion());
            Assert.False(dev.IsConnected(1));
            Assert.Throws<CommException>(() => dev.GetProgramValues(0));
            Assert.True(dev.IsConnected(CommDevice.ConnectionType.eUSB));
        }

        [Fact]
        public void NoAdapterListening()
        {
            Assert.Empty(CommDevice.GetDevices());
        }

        [Fact]
        public void DroppedConnection()
        {
            CommDevice dev = Open("8STM211");
            _server.Dispose();
            System.Threading.Thread.Sleep(200);
            Assert.False(dev.IsValid());
            Assert.Throws<CommException>(() => dev.GetProgramValues(0));
            Assert.Equal(-1, dev.USBGetVersion());
            Assert.False(dev.IsConnected(5));
        }
    }
}
