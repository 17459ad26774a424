using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Diagnostics;
using System.Management;

namespace SelnoMex
{
    public partial class FormHW : Form
    {
        int testflag = 0;

        private CommDevice _commDevice;
        private CommDevice[] devices;

        private StateManager _statemgr;

        DMSoft.SkinCrafter SkinOb;

        string deviceVersion;

        int newUSBversion;
        private string _softwareToUpdateHotWireTo;

        private Image image1;
        private Thread trd1;
        private Thread trd2;
        private Thread trd3;
        private Thread trd4;
        private Thread trd5;
        private string AppPath;

        // Software stuff
        string CURRENT_WEB_URL = "http://www.escvendor.example/hotwire.html";
        string CURRENT_MDAC_WEB_URL = "http://www.escvendor.example/hotwire/help/index.html";
        int bugfixVersion = 1;
        /// <summary>
        /// Replaced at load by CheckDBForHotWireVersion. Together with hotwiremajorVersion and
        /// bugfixVersion it forms the major.minor.bugfix version shown to the user.
        /// </summary>
        int hotwireVersion = 0;
        int hotwiremajorVersion = 5;

        /// <summary>
        /// This is null when the PingAddress setting is absent.
        /// </summary>
        string lanravanIpAddress = System.Configuration.ConfigurationManager.AppSettings["PingAddress"];
        string latestversionnumberURL = "http://www.escvendor.example/hotwire/latestversion.txt";
        string latestmajorversionumberURL = "http://www.escvendor.example/hotwire/majorversion.txt";
        string minorversionupdateURL = "http://www.escvendor.example/hotwire/updates/lanravan.esc";
        string majorversionupdateURL = "http://www.escvendor.example/hotwire/downloads/latest/HotWire.zip";

        string minorversionfilename = "lanravan.esc";
        string majorversionfilename = "LanravanHotWire.zip";

        bool HotWireConnected = false;
        bool ESCConnected = false;
        bool checkforupdates = false;
        /// <summary>
        /// The key of the Hotwire row that UpdateDBToNotPromptForUpdates clears. The default of 1
        /// stays if that table has no rows.
        /// </summary>
        int updatekey = 1;

        bool updateUSBxpressToHID = true;

        /////////////////////////////////
        // Constructor
        //

        public FormHW()
        {
            InitializeComponent();
        }

        /////////////////////////////////
        // Form load, at startup
        //

        private void FormHW_Load(object sender, EventArgs e)
        {
            _commDevice = null;
            
            AppPath = System.Windows.Forms.Application.StartupPath;

            LoadGUISkins();

            try
            {

                // The database value replaces the built-in minor version before any comparison or
                // display uses it.
                hotwireVersion = CheckDBForHotWireVersion();

                // checkforupdates is set by the database read above. If the read fails, it stays
                // false and this block is skipped.
                if (checkforupdates == true)
                {
                    if (MessageBox.Show("Do you want to check for HotWire/ESC updates?\n" +
                                        "Choose NO and you will not be asked again--you can\n" +
                                        "search for updates at a later time by disconnecting your\n" +
                                        "ESC from the HotWire, then running the HotWire software\n" +
                                        "and pressing the UPDATES button.",
                                        "Check For Updates", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.No)
                    {
                        buttonLookForUpdates.Visible = true;
                        // Answering No clears the database flag, so later runs go straight to the
                        // else branch below.
                        UpdateDBToNotPromptForUpdates();
                        tmrLookForHotWire.Enabled = true;
                    }
                    else
                    {
                        NagTheUserAboutCheckingForUpdates();
                        tmrLookForHotWire.Enabled = true;
                    }
                }
                else
                {
                    buttonLookForUpdates.Visible = true;
                    tmrLookForHotWire.Enabled = true;
                }
            }
            catch
            {
                string selbutton = CustomMessageBox.MyMessageBox.ShowBox("This computer will NOT support updating your " +
                                                                         "speed control software. Click CANCEL to go to Lanravan's Help Page, or OK to continue.",
                                                                                  255, 0, 0);
                // ShowBox returns "1" for OK and "2" for Cancel. Only the OK path starts the
                // device timer.
                if (selbutton.Equals("2")) // cancel
                {
                    try
                    {
                        System.Diagnostics.Process.Start(CURRENT_MDAC_WEB_URL);
                    }
                    catch
                    {
                        string selbutton5 = CustomMessageBox.MyMessageBox.ShowBox(5, "Unable to navigate to website " + CURRENT_MDAC_WEB_URL,
                                                                                                           255, 0, 0);
                    }
                }
                else 
                {
                    tmrLookForHotWire.Enabled = true;
                }

                // This blocks the UI thread for three seconds before the image is loaded.
                System.Threading.Thread.Sleep(3000);
            }

            try
            {
                image1 = new Bitmap(Path.Combine(AppPath, "skf", "Hotwirehelp.gif"), true);
                pictureBox1.Image = image1;
            }
            catch (ArgumentException)
            {
                MessageBox.Show("There was an error. \nCheck the path to the image file.");
            }
                                   
                // SkinOb is created in LoadGUISkins, which must run before this line.
                SkinOb.DoNotDecorate(pictureBox1.Handle.ToInt32());

        }

        private void buttonQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
                
        private void FormHW_Maximizing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
        }

        // Called at startup from FormHW.  Reads the database to determine what version of software is 
        // the latest.
        /////////////////////////////////////////////
        // routine to to open database and
        // get latest version number
        private int CheckDBForHotWireVersion()
        {
            int major = 0;
            int minor = 1;
            int myversion = hotwireVersion;
            OleDbConnection oleDbConnection = null;
            
            try
            {
                string connectionString = GetDBConnectionString();

                oleDbConnection = new OleDbConnection(connectionString);

                string cmdstring;
                string cmdstring2;

                // Figures out what version is stored in the database for the MAJOR version
                cmdstring = "SELECT app_major_version, app_newversion_url, app_download_url, minor_version FROM Application";
                cmdstring += " order by minor_version asc";

                cmdstring2 = "SELECT key, usbversion, usbfirmware, updateflag FROM Hotwire";

                oleDbConnection.Open();
                OleDbCommand cmd1 = new OleDbCommand();
                cmd1.CommandType = CommandType.Text;
                cmd1.CommandTimeout = 30;
                cmd1.CommandText = cmdstring;
                cmd1.Connection = oleDbConnection;

                OleDbDataReader reader = cmd1.ExecuteReader(CommandBehavior.SingleResult);

                // Rows arrive in ascending minor_version order. Every row whose minor beats
                // hotwireVersion overwrites myversion and both URLs, so the last such row wins.
                // For example, with minors 1, 2 and 3 and hotwireVersion 0, the result is 3 with
                // row 3's URLs. A later row can also replace the 10000 set for a newer major.
                while (reader.Read()) 
                {
                    major = reader.GetInt32(0);
                    
                    // If the major version number in the database is greater than what the software thinks it is,
                    // open the download page for the new software
                    if (major > hotwiremajorVersion)
                    {
                        ThreadTask0(); // open a browser with the website for easily downloading the newer version.
                        myversion = 10000;
                    }
                    else
                    { 
                        minor = reader.GetInt32(3);
                        if (minor > hotwireVersion)
                        {
                            myversion = minor;
                            latestversionnumberURL = reader.GetString(1);
                            minorversionupdateURL = reader.GetString(2);
                        }
                    }

                }

                OleDbCommand cmd2 = new OleDbCommand();
                cmd2.CommandType = CommandType.Text;
                cmd2.CommandTimeout = 30;
                cmd2.CommandText = cmdstring2;
                cmd2.Connection = oleDbConnection;

                OleDbDataReader reader2 = cmd2.ExecuteReader(CommandBehavior.SingleResult);

                // Each row overwrites all four values, so with several rows the last one read
                // wins. If the table is empty, the field defaults stay: updatekey 1, newUSBversion
                // 0 (which never triggers a firmware update) and checkforupdates false.
                while (reader2.Read())
                {

                    updatekey = reader2.GetInt32(0);
                    newUSBversion = reader2.GetInt32(1);
                    _softwareToUpdateHotWireTo = reader2.GetString(2);
                    // FormHW_Load tests checkforupdates right after this method returns, so the
                    // prompt depends on this read having run first.
                    checkforupdates = reader2.GetBoolean(3);
                
                }
                
                reader.Close();
                reader2.Close();
                oleDbConnection.Close();

                reader = null;
                reader2 = null;
                cmd1 = null;
                cmd2 = null;
                oleDbConnection = null;
                cmdstring = null;
                cmdstring2 = null;
            
            }
            catch (OleDbException ex)
            {
                Console.WriteLine("{0} DB error.", ex);
                // The OleDbException is replaced by a plain Exception. FormHW_Load catches it and
                // shows the "will NOT support updating" box instead of the update prompt.
                throw new Exception(); 
            }
            finally
            {
                // Still set only when a read failed before the Close above.
                if (oleDbConnection != null)
                {
                    oleDbConnection.Close();
                }
            }

            return myversion;
        }




        private void UpdateDBToNotPromptForUpdates()
        {
            Console.WriteLine("Updating DB--No update prompt");
       
        OleDbConnection oleDbConnection;
        OleDbCommand oleDbCommanda1;
                
            // otherwise, proceed with DB update for normal version check
            string connectionStringa1 = GetDBConnectionString();
            oleDbConnection = new OleDbConnection(connectionStringa1);


            oleDbConnection.Open(); 
            int result;
        // In Jet SQL "no" is the boolean false literal, so this clears the flag that
        // CheckDBForHotWireVersion reads into checkforupdates.
        string cmdstring1 = "UPDATE Hotwire SET updateflag = no";
        cmdstring1 += " WHERE key = ?";
        
        oleDbCommanda1 = new OleDbCommand(cmdstring1, oleDbConnection);
        oleDbCommanda1.CommandType = CommandType.Text;
        oleDbCommanda1.CommandTimeout = 30;
        oleDbCommanda1.Connection = oleDbConnection;
        // OleDb binds "?" placeholders by position, not by name. The "@key" name is ignored, and
        // the order of AddWithValue calls must match the order of the placeholders.
        oleDbCommanda1.Parameters.AddWithValue("@key", updatekey);
        result = oleDbCommanda1.ExecuteNonQuery();
        
        oleDbConnection.Close();
  
        oleDbCommanda1 = null;
        oleDbConnection = null;
        cmdstring1 = null;
    }

    	public string GetDBConnectionString()
        {
        string result;

		string execpath = System.Windows.Forms.Application.StartupPath;        
        // The database file sits beside the executable. The Jet 4.0 OLE DB provider is available
        // only to 32-bit processes.
        string execFileName = execpath + @"\lanravan2.esc";
            
        result = "Provider=Microsoft.Jet.OLEDB.4.0;";
        result += "Data Source=";
        result += execFileName;

        return result;
        }

    /////////////////////////////////////////////////////////////
	// check if network is connected
	private bool IsNetworkConnected()
	{
        bool result = false;

        // At least check for the network to be connected, then get the version #
        Ping pingSender = new Ping();

        // Create a buffer of 32 bytes of data to be transmitted.
        PingOptions options = new PingOptions();

        options.DontFragment = true;

        string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
        byte[] buffer = Encoding.ASCII.GetBytes(data);
        // The ping sends a 32-byte payload, must not be fragmented, and has a 120 ms timeout.
        int timeout = 120;

        // Ping.Send throws if the address is null, for example when PingAddress is missing from
        // the config. It also throws for an unresolvable host. Neither case is caught here, so it
        // propagates to the caller.
        PingReply reply = pingSender.Send(lanravanIpAddress, timeout, buffer, options); // ret

        // First ping to an established address
        if (reply.Status == IPStatus.Success)
        {
            result = true;
        }

        // The WMI adapter query runs only after a successful ping, so both checks must pass.
        if (result)
        {
            result = false;

            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT NetConnectionStatus FROM Win32_NetworkAdapter");
            foreach (ManagementObject ManObj in searcher.Get())
            {
                if (ManObj["NetConnectionStatus"] != null)
                {
                    // In Win32_NetworkAdapter, a NetConnectionStatus of 2 means Connected. One
                    // connected adapter is enough.
                    if (Convert.ToInt32(ManObj["NetConnectionStatus"]).Equals(2))  // check if local connection is established
                    {
                        result = true;
                        break;
                    }
                }
            }
            searcher.Dispose();
        }

        return result;
    }


    /////////////////////////////////
    // routine to see if connection avail
    public bool ConnectionAvailable(string strServer)
    {
        try 
        {
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(strServer);
            // GetResponse throws WebException for error statuses, so the else branch only sees
            // other non-OK codes. The response is closed on both paths to release the connection.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            if (HttpStatusCode.OK == response.StatusCode) 
            {
                // HTTP = 200 - Internet connection available, server online
                response.Close();
                return true;
            }
            else 
            { 
                // Other status - Server or connection not available
                response.Close();
                return false;
            }
        }
        catch (WebException ex)
        {
            return false;
        } 
    } // ret


    /////////////////////////////////////////////////
    // get version number of latest release
    private string GetLatestHotWireVersionNumberFromWebsite(string site)
    {
        string thesitecontents;

        try
        {
            // Create a new WebClient instance.
            WebClient myWebClient = new WebClient();

            Stream strm = myWebClient.OpenRead("http://www.escvendor.example/hotwire/latestversion4.txt"); // use this for release
            StreamReader reader = new StreamReader(strm);            

            // Only the first line is used. An empty response gives null, and callers convert that
            // to 0.
            thesitecontents = reader.ReadLine();

            strm.Close();
        }
        catch
        {
            // Unreadable: report this HotWire's own version, so no newer one is claimed.
            thesitecontents = hotwireVersion.ToString();
        }
        return thesitecontents;
       
    } //ret


    /////////////////////////////////////////////////
    // get version number of latest release
    private string GetMajorVersionNumberFromWebsite(string site)
    {
        string thesitecontents;

        try
        {
            // Create a new WebClient instance.
            WebClient myWebClient = new WebClient();

            Stream strm = myWebClient.OpenRead("http://www.escvendor.example/hotwire/majorversion4.txt"); // use this for release
            StreamReader reader = new StreamReader(strm);
                       
            thesitecontents = reader.ReadLine();
            strm.Close();
        }
        catch
        {
            // "1" is below hotwiremajorVersion, so a failed read never reports a newer major
            // version.
            thesitecontents = "1";
        }
        return thesitecontents;
       
    } //ret



    private void LoadGUISkins()
        {
            string skinpath = AppPath + @"\skf\hw.skf";
            // The skin library is initialised, licensed, loaded and applied in this order. The
            // method runs again each time control returns through TurnOnTimerToLookForESC.
            DMSoft.SkinCrafter.Init();
            SkinOb = new DMSoft.SkinCrafter();
            
            SkinOb.InitLicenKeys("Skin Licensee", "", "licensee@escvendor.example", "YOUR-SKINCRAFTER-LICENSE-KEY");
            SkinOb.InitDecoration(false);
            SkinOb.LoadSkinFromFile(skinpath);
            SkinOb.ApplySkin();
           
            // The size is set after the skin is applied and overrides the designer's client size
            // of 352 x 148.
            this.Height = 180;
            this.Width = 360;
        }

    public void TurnOnTimerToLookForESC()
    {
        // everytime we come back from another form, load the hotwire skin
       LoadGUISkins();
       this.Visible = true; // lets us know when the form is being shown
       buttonLookForUpdates.Visible = true;

       // Clearing deviceVersion makes the next dispatch read it fresh from the device.
       deviceVersion = null; 

       // The existing _commDevice is kept, so the next tick takes the IsValid branch instead of
       // enumerating again.
       tmrLookForHotWire.Enabled = true; // Start looking again
    }
    
    public HexRecord[] GetFlash()
    {

        // The records are built from the firmware text read from the Hotwire table at load.
        HexRecord[] records = HexRecord.CreateHexRecords(_softwareToUpdateHotWireTo);
        byte checksum = 7;
        for (int i = 0; i < records.Length; ++i)
        {
            if (records[i].Type == 0) // Data record
                checksum = records[i].xor(checksum, 13);
        }
        return records;
    }

    ////////////////////////////////////////////////
	//  update the HotWire with new firmware
	private void UpdateHotWireToNewFirmware()
	{
		try 
		{
            // Go look for the filename again, it has been assigned from the DB already
          
            // Convert the file into something we can use.

            trd4 = new Thread(new ThreadStart(ThreadTask4));
            trd4.IsBackground = true;
            trd4.Name = "USBUpdate"; 
            trd4.Start();

            HexRecord[] records = GetFlash();

            // Perform the update!
            _commDevice.USBEraseFlash();
            _commDevice.USBUploadHexRecords(records);
            _commDevice.USBInstallFlash();

            try
            {
                // The device re-enumerates after installing, so the old handle is closed and a
                // fresh one is looked up below.
                _commDevice.Close();
            }
            catch (CommException)
            {
            }
            _commDevice = null;

            string usbname = "HotWire";
            // Join blocks until ThreadTask4's message box returns.
            trd4.Join();


            // Give it a little bit of time to re-enumerate
            for (int i = 0; i < 8; ++i)
            {
                Thread.Sleep(5000);
                
                try 
                {
                    // Find our device again
                    devices = CommDevice.GetDevices();
                    foreach (CommDevice loDevice in devices)
                    {
                        if (loDevice.GetName().Equals(usbname))
                        {
                            _commDevice = loDevice;
                        }
                        else
                        {
                            loDevice.Close();
                        }
                    }
                }
                catch( Exception e)
                {
                    // we know it's bad, but lets try again
                } 

                if (_commDevice != null)
                {
                    break;
                }
            }

            if (_commDevice == null)
            {
                throw new CommException("Unable to find HotWire");
            }
            // newUSBversion comes from the database. A device that reports any other version
            // counts as a failed update.
            if (_commDevice.USBGetVersion() != newUSBversion)
            {
                throw new CommException("HotWire USB Update may have failed");
            }            
        }
        catch (Exception e)
        {
            // Just go to load the shutdown form
            _commDevice = null;
            _statemgr = null;

            string selbutton = CustomMessageBox.MyMessageBox.ShowBox(5, "Shutting down, unplug the HotWire, wait 30 seconds, then reconnect and restart the HotWire software!",
                                                                                                255, 0, 0);

            if (selbutton.Equals("1")) //   if OK was selected
            {
            }

            Close();
        }
    }


    /////////////////////////////////
    // called when the timer expires
    // will look for the serial port to show connection
    // the first time we connect, will show the form

    private void HotWireIsConnectedCheckWhichESCConnected()
    {
        try
        {
            // The timer is stopped first so that a tick can't dispatch again while a child form is
            // being opened.
            tmrLookForHotWire.Enabled = false;

            // Gets the version from the current state!

            deviceVersion = _commDevice.GetBootloaderVersion();

            // Remove(4, 3) drops the characters at positions 4 to 6 and needs at least seven
            // characters. For example, "ABCD123" becomes "ABCD". Anything after position 6 stays
            // in the key, so a longer string matches none of the four-character cases and falls to
            // default.
            switch (deviceVersion.Remove(4, 3))
            {               
                // The intent here is to hide this form and pass in a reference of it
                // so Form2 can close and return back to this form (which will then)
                // have to find the open serial port all over again
                case "B1F0":
                     this.Visible = false;
                    // The reference is stored before the child form is shown, so the child can
                    // hand control back through TurnOnTimerToLookForESC.
                    _statemgr.AddFormReference(this);
                    Form2 fRef2A = new Form2(_statemgr);
                    fRef2A.Show();
                    break;
                case "B1R0":
                    this.Visible = false;
                    _statemgr.AddFormReference(this);
                    Form2 fRef2B = new Form2(_statemgr);
                    fRef2B.Show();
                    break;
                case "FXF0":       
                    this.Visible = false;
                    _statemgr.AddFormReference(this);
                    FormFX fRef3 = new FormFX(_statemgr);
                    fRef3.Show();
                    break;
                case "FXR0":
                    this.Visible = false;
                    _statemgr.AddFormReference(this);
                    FormFX fRefA3 = new FormFX(_statemgr);
                    fRefA3.Show();
                    break;
                case "80TM":       
                    this.Visible = false;
                    _statemgr.AddFormReference(this);
                    FormR1 fRef5 = new FormR1(_statemgr);
                    fRef5.Show();
                    break;
                case "8STM":
                    this.Visible = false;
                    _statemgr.AddFormReference(this);
                    FormR1 fRef6 = new FormR1(_statemgr);
                    fRef6.Show();
                    break;
                case "MSTM":
                    this.Visible = false;
                    _statemgr.AddFormReference(this);
                    FormR1 fRef7 = new FormR1(_statemgr);
                    fRef7.Show();
                    break;
                case "25S2":      
                    this.Visible = false;
                    _statemgr.AddFormReference(this);
                    FormMR fRef8 = new FormMR(_statemgr);
                    fRef8.Show();
                    break;
                case "25S3":
                    this.Visible = false;
                    _statemgr.AddFormReference(this);
                    FormMR fRef9 = new FormMR(_statemgr);
                    fRef9.Show();
                    break;
                default:
                    // An unrecognised key restarts the search instead of opening a form.
                    tmrLookForHotWire.Enabled = true;
                    break;
            }
         
        }
        catch (NullReferenceException e)
        {
            Console.WriteLine("{0} No ESC connected, exception caught.", e);
            tmrLookForHotWire.Enabled = true;
        }
    }

    private void NagTheUserAboutCheckingForUpdates()
    {
        // The "checking" box runs on its own thread while this thread does the network checks.
        // Every path joins it before showing the next box.
        trd1 = new Thread(new ThreadStart(ThreadTask1));
        trd1.IsBackground = true;
        trd1.Name = "Look for network connection";
        trd1.Start();

        // Online connection
        // if we have an established network connection
        if (IsNetworkConnected() == true)
        {
            // and the server is alive and returns an HTML code, then we are good to go
            if (ConnectionAvailable("http://www.escvendor.example") == true)
            {
                string latestVersionNum = GetLatestHotWireVersionNumberFromWebsite(latestversionnumberURL);

                trd1.Join();

                // notify the user of the OPTION with a message box
                if (Convert.ToInt16(latestVersionNum) > hotwireVersion)
                {
                    string selbutton = CustomMessageBox.MyMessageBox.ShowBox("A new version of software is \n" +
                                                                              "available! Do you want to \n" +
                                                                              "download the newest version?",
                                                                              255, 0, 0);

                    if (selbutton.Equals("1")) //   if OK was selected
                    {
                        this.Visible = false;

                        trd2 = new Thread(new ThreadStart(ThreadTask2));
                        trd2.IsBackground = true;
                        trd2.Name = "Download";
                        trd2.Start();

                        // This thread waits until ThreadTask2's box returns before asking for the
                        // major version.
                        trd2.Join();
                        // if the latest major version number is greater than ours, launch a webbrowser

                        string latestMajorVersionNum = GetMajorVersionNumberFromWebsite(latestmajorversionumberURL);

                        // A fallback of "1" from GetMajorVersionNumberFromWebsite is below
                        // hotwiremajorVersion (5), so no browser opens when that read fails.
                        if (Convert.ToInt16(latestMajorVersionNum) > hotwiremajorVersion)
                        {
                            // web browser 
                            this.ThreadTask0();
                        }

                        this.Visible = true;

                    }
                    if (selbutton.Equals("2")) //   if CANCEL was selected
                    {
                    }
                }
                else
                {
                    // no new version, ask if they want to go to the website, or continue
                    // navigate to CURRENT_WEB_URL if user selects OK
                    string[] totaltext = new string[7];
                    // This shows major.minor.bugfix. For example, with hotwireVersion 3 it reads
                    // "V 5.3.1".
                    totaltext[0] = "No new version of ESC software is \n" +
                                           "available for this HotWire (V ";
                    totaltext[1] = hotwiremajorVersion.ToString();
                    totaltext[2] = ".";
                    totaltext[3] = hotwireVersion.ToString();
                    totaltext[4] = ".";
                    totaltext[5] = bugfixVersion.ToString();
                    totaltext[6] = "). Do you want to go to Lanravan's website to look for a newer HotWire version?";

                    string selbutton2 = CustomMessageBox.MyMessageBox.ShowBox(string.Concat(totaltext),
                                                                                      255, 0, 0);
                    if (selbutton2.Equals("1")) //    if OK was selected
                    {
                        System.Diagnostics.Process.Start(CURRENT_WEB_URL);
                    }
                    if (selbutton2.Equals("2")) //   if CANCEL was selected
                    {

                    }

                }

            }
            else
            {
                trd1.Join();
                string selbutton3 = CustomMessageBox.MyMessageBox.ShowBox(3, "Unable to connect to website, try again later.",
                                                                                         255, 0, 0);
            }
        }
        else
        {
            trd1.Join();
            string selbutton3 = CustomMessageBox.MyMessageBox.ShowBox(3, "Unable to check for updates, try again later.",
                                                                                     255, 0, 0);
                    
        }

        tmrLookForHotWire.Enabled = true;               
    }


    private void buttonHelp_Click(object sender, EventArgs e)
    {
        // launch a dialog box, showing HotWire version and hotwire url
        string selbutton;
        string[] totaltext = new string[7];
        totaltext[0] = "Lanravan HotWire Version ";
        totaltext[1] = hotwiremajorVersion.ToString();
        totaltext[2] = ".";
        totaltext[3] = hotwireVersion.ToString();
        totaltext[4] = ".";
        totaltext[5] = bugfixVersion.ToString();
        totaltext[6] = "\nFor Product Support Contact:\n" +
                       "support@escvendor.example\nor " +
                       "www.escvendor.example/hotwire.html";
        selbutton = CustomMessageBox.MyMessageBox.ShowBox(string.Concat(totaltext),
                                                                  255, 255, 255);

        if (selbutton.Equals("1")) //   if OK was selected
        {

        }
        if (selbutton.Equals("2")) //   if CANCEL was selected
        {

        }


    }
    /////////////////////////
    // this is the task for the browser
    void ThreadTask0()
    {
            // set the browser path to the HotWire download
            string newSiteAddr = "http://www.escvendor.example/hotwire/downloads/latest/LanravanHotWire.zip";
        
            try
            {
			// Start the website
			System.Diagnostics.Process.Start( newSiteAddr );
		    }
		    catch (System.ComponentModel.Win32Exception noBrowser) 
            { 
			    // Only this error code shows a message. Other Win32Exceptions are swallowed.
			    if (noBrowser.ErrorCode == -2147467259) 
                    MessageBox.Show (noBrowser.Message); 
            
    	    } catch (System.Exception other) 
            { 
                MessageBox.Show (other.Message); 
            }

    }

    // show "checking website for updates" while fetching website content
    void ThreadTask1()
    {
        // this message stays alive until the website is down fetching the updates
        string selbutton = CustomMessageBox.MyMessageBox.ShowBox(5, "Checking Website For Updates.", 255, 0, 0);

        if (selbutton.Equals("1")) //   if OK was selected
        {
        }
        if (selbutton.Equals("2")) //   if CANCEL was selected
        {
        }

    }

    // show "downloading updates" while downloading firmware
    void ThreadTask2()
    {
        // this message stays alive until the website is down fetching the updates
        string selbutton = CustomMessageBox.MyMessageBox.ShowBox(20, "Downloading Updates", 255, 0, 0);

        if (selbutton.Equals("1")) //   if OK was selected
        {
        }
        if (selbutton.Equals("2")) //   if CANCEL was selected
        {
        }

    }

    void ThreadTask3()
    {
        string selbutton2 = CustomMessageBox.MyMessageBox.ShowBox("A Major Update is available and requires " +
                                                                  "uninstalling/reinstalling the HotWire software.  Choose OK to download " +
                                                                  "file LanravanHotWire.zip, go to www.escvendor.example for reinstall info.",
                                                                  255, 0, 0);
        if (selbutton2.Equals("1")) //   if OK was selected
        {
            // Create a new WebClient instance.
            WebClient myWebClient = new WebClient();

            // Download the resource to a local file.
            myWebClient.DownloadFile("http://www.escvendor.example/hotwire/downloads/latest/LanravanHotWire.zip", " LanravanHotWire.zip");
        }
        if (selbutton2.Equals("2")) //   if CANCEL was selected
        {
        }

    }

    // Show updating USB Firmware
    void ThreadTask4()
    {

        // this message stays alive until the website is down fetching the updates
        string selbutton = CustomMessageBox.MyMessageBox.ShowBox(5, "Performing HotWire Update, Do Not Disconnect!",
                                                                                 255, 0, 0);
        if (selbutton.Equals("1")) //   if OK was selected
        {
        }

    }

    // Show Lanravan Firmware update complete
    void ThreadTask5()
    {

        // this message stays alive until the website is down fetching the updates
        string selbutton = CustomMessageBox.MyMessageBox.ShowBox(5, "HotWire Update Complete", 255, 0, 0);
        if (selbutton.Equals("1")) //   if OK was selected
        {
        }
    }
    // timer
    private void tmrLookForHotWire_Tick(object sender, EventArgs e)
    {       
         if (_commDevice == null)
         {  
                try
                {
                    // Go look for the HotWire
                    devices = CommDevice.GetDevices();
                    
                    // Exactly one device is accepted. Zero or several devices show a box and close
                    // the form.
                    if (devices.Length == 1)
                    {
                        _commDevice = devices[0];

                        // Only create a new state manager when we find a device
                        _statemgr = new StateManager(_commDevice); 
                       
                        int val = _commDevice.USBGetVersion();

                        // version was found
                        if (val != -1)
                        {
                            // The timer stays off during the update and its message boxes. Those
                            // boxes pump messages, and a tick during them would enumerate devices
                            // again.
                            tmrLookForHotWire.Enabled = false;

                            // An update runs only when the database version read at load is newer
                            // than the device's and the flag is set. With no Hotwire row,
                            // newUSBversion stays 0 and this never fires.
                            if (newUSBversion > val && updateUSBxpressToHID == true)
                            {
                                // Do update
                                this.Visible = false;

                                string selbutton = CustomMessageBox.MyMessageBox.ShowBox(7, 
                                                                                         "New HotWire software is available, this will NOT update your ESC software.  Preparing to update, do not disconnect HotWire until update is complete!",
                                                                                         255, 0, 0);

                                if (selbutton.Equals("1")) //   if OK was selected
                                {
                                }

                                UpdateHotWireToNewFirmware();                                
                                // A failed update has shown its own box, let the device go and closed the form.
                                if (_commDevice == null)
                                {
                                    return;
                                }
                                this.Visible = true;


                                string selbutton2 = CustomMessageBox.MyMessageBox.ShowBox(7,
                                                                                          "Congratulations, the HotWire update has completed successfully! The software will now shut down, you will need to disconnect the HotWire, then restart the software.",
                                                                                          255, 0, 0);
                                if (selbutton2.Equals("1")) //   if OK was selected
                                {
                                    _commDevice = null;
                                    _statemgr = null;
                                    Close();
                                }
                            }

                            // Once the timer is re-enabled, execution falls through to the
                            // connection check below in this same tick, so the form dispatch can
                            // happen right away.
                            tmrLookForHotWire.Enabled = true; // Start looking again
                        }
                        else
                        {
                            _commDevice = null;
                            _statemgr = null;

                            // Have to make sure others don't close it before the _commDevice is assigned
                            Close();
                        }
                    }
                    else if (devices.Length == 0)
                    {
                            tmrLookForHotWire.Enabled = false; // done with this

                            // load a message box telling us this
                            string selbutton = CustomMessageBox.MyMessageBox.ShowBox(6, "Unable to find the HotWire!  Check that the HotWire is connected and the USB cable is plugged into the computer, then try restarting the HotWire software!",
                                                                                                255, 0, 0);
                            if (selbutton.Equals("1")) //   if OK was selected
                            {

                            }

                            Close();
                    }
                    else
                    {
                        // Asked to only support one HotWire, so multiple HotWires is not supported 
                        string selbutton = CustomMessageBox.MyMessageBox.ShowBox(6, "Found too many USB devices, disconnect all unneccessary USB devices then try restarting the HotWire software!",
                                                                                            255, 0, 0);
                        if (selbutton.Equals("1")) //   if OK was selected
                        {

                        }
                        Close();
                    }
                }
                catch (Exception e2)
                {
                    // hotwire not connected yet, expected behavior
                    Console.WriteLine("No device connected, caught exception.", e2);
                    tmrLookForHotWire.Enabled = true;
                    // A device may have been assigned before the exception, so it is closed here
                    // before the next tick looks again.
                    if (_commDevice != null)
                    {
                        _commDevice.Close();
                    }
                    _commDevice = null;
                }
        }
        else
        {
            // When the device goes invalid, all three are cleared so that the next tick enumerates
            // again from scratch.
            if (_commDevice.IsValid() == false) // getdeviceversion will fail if unplugged
            {
                _commDevice = null;
                deviceVersion = null;
                _statemgr = null;
                
            }
        }

         if (_commDevice != null)
         {
            if (_commDevice.IsConnected(CommDevice.ConnectionType.eUSB) == true)
            {
                HotWireIsConnectedCheckWhichESCConnected();
            }
        }

    }

    private void buttonLookForUpdates_Click(object sender, EventArgs e)
    {
        // The timer is paused so that no tick opens a child form while the update boxes are up.
        tmrLookForHotWire.Enabled = false;

        NagTheUserAboutCheckingForUpdates();

        tmrLookForHotWire.Enabled = true;
    }







}

}
