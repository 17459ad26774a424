namespace SelnoMex
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.OleDb;
	using System.Drawing;
	using System.Threading;
	using System.Windows.Forms;
	using CustomUIControls;
	using DMSoft;

    /// <summary>
    /// Form2's constructor, load/closing, skin and version parsing.
    /// </summary>
    public partial class Form2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The firmware version controls (labels, version list, Update ESC) sit below the client
        /// area, so the form grows in height by this much to show them.
        /// </summary>
        private int expandSize = 36;

        public Form2(StateManager sm)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            _stateMgr = sm;
            _commDev = _stateMgr.GetCommDev();

            this.SetStyle(ControlStyles.DoubleBuffer | 
                ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);


        }

        private void Form2_Load(object sender, System.EventArgs e)
        {
            Closing += new System.ComponentModel.CancelEventHandler(this.Form2_Closing);
            LoadGUISkins();
            strdeviceVersion = ExtractCurrentVersion();
            strdeviceType = ExtractESCType();

            if (strdeviceType.Equals("B1R0"))
            {
                ShowB1RSettingsHideB1FSettings();
            }


            // The version text must parse as a whole number in Int16 range.
            int deviceVersion = Convert.ToInt16(strdeviceVersion);

            // Versions below minVersionForThisHotWire (28) cannot be configured. They skip
            // settings entirely and go to the update-or-quit prompt in the else branch.
            if (deviceVersion >= minVersionForThisHotWire)
            {
                // A version above maxVersionForThisHotWire (30) only triggers a warning. Choosing
                // OK ("1") carries on with the normal load.
                if (deviceVersion > maxVersionForThisHotWire)
                {
                    String messageFromMsgBox;
                    messageFromMsgBox = CustomMessageBox.MyMessageBox.ShowBox("Your Speed Control contains software that may not be compatible with this HotWire!  Select 'OK' to to proceed anyway.", 255, 0, 0);

                    // Cancel ("2") closes the form and ends the load here, before it uses the
                    // device that Form2_Closing lets go.
                    if (messageFromMsgBox.Equals("2"))
                    {
                        // Setting escDisconnected to false makes Form2_Closing close the parent
                        // FormHW as well, instead of going back to looking for a unit.
                        escDisconnected = false;
                        Close();
                        return;
                    }
                }

                newerrecordquantity = GetQuantityOfNewerFirmwareVersions();

                // Defaults and the newer-version check are only consulted when recordnumber is
                // below the count of firmware records. Otherwise the buttons that depend on
                // database records are disabled.
                if (recordnumber < newerrecordquantity)
                {
                    defaultvalues = GetDefaultValuesForFirmwareVersion(defaultkey);

                    newerVersionExists = CompareDBToCurrentVersion();

                    if (newerVersionExists)
                    {
                        GetAllFirmWareVersionsFromDB();
                        databound = true;

                        taskbarNotifier = CreateTaskBarNotifier();
                    }
                    else
                    {
                        textBoxUploadData.Text = "Current";
                    }
                }
                else
                {
                    buttonDisplayDefaults.Enabled = false;
                    buttonViewAllVersions.Enabled = false;
                }

                userUnformattedCurrentValues = GetCurrentSettings();


                int versionForReadingThrottleProfiles = Convert.ToInt16(strdeviceVersion);
                // The throttle-profile memory area is only read on firmware 30 or newer.
                if (versionForReadingThrottleProfiles >= abletoreadthrottleprofilememoryarea)
                {
                    userThrottleProfileValues = GetThrottleProfiles();
                }

                ConvertValuesTakenFromESC(userUnformattedCurrentValues);

                // Passing false tells the trackbar update that it is showing values read from the
                // unit, so the sliders are moved to them.
                UpdateTrackbarsToShowNewValues(false);
            }
            else
            {
                String messageFromMsgBox;
                messageFromMsgBox = CustomMessageBox.MyMessageBox.ShowBox("Your Speed Control contains older \nsoftware that is not compatible with \nthis HotWire!  Select 'OK' to update it \nto the newest version.", 255, 0, 0);

                if (messageFromMsgBox.Equals("1"))
                {
                    GetAllFirmWareVersionsFromDB();
                    databound = true;
                    DoAllTheStuffThatTheUpdateButtonNormallyDoes();
                    if (!onlyMostRecentVersionIsInTheDB)
                    {
                        buttonViewAllVersions.Enabled = false;
                    }
                }
                if (messageFromMsgBox.Equals("2"))
                {
                    int seconds = 3;
                    messageFromMsgBox = CustomMessageBox.MyMessageBox.ShowBox(seconds, "Update skipped,\nshutting down the HotWire.", 255, 0, 0);
                    escDisconnected = false;
                    Close();
                }
            }
        }

        private void Form2_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The form is hidden first, so the user does not see it while the parent form is told
            // what to do next.
            this.Visible = false;
            frmhw = _stateMgr.GetFormReference();

            // escDisconnected decides whether closing goes back to the parent's search for a unit
            // or shuts the parent down too.
            if (escDisconnected)
            {
                frmhw = _stateMgr.GetFormReference();
                frmhw.TurnOnTimerToLookForESC();
                e.Cancel = false;
            }
            else
            {
                _commDev = null;
                e.Cancel = false;
                frmhw.Close();
            }
        }

        public void LoadGUISkins()
        {
            string strCurDir = Application.StartupPath;
            string strSkinFileName = strCurDir + "\\skf\\fx.skf";

            // define licenkeys and decorations flag!!
            SkinCrafter.Init();
            SkinOb = new SkinCrafter();

            SkinOb.InitLicenKeys("Sample Licensee", "", "licensee@company.example",
                "YOUR-SKINCRAFTER-LICENSE-KEY");

            SkinOb.InitDecoration(false);


            // load the skin file
            SkinOb.LoadSkinFromFile(strSkinFileName);

            // apply the skin
            SkinOb.ApplySkin();
        }

        private string ExtractESCType()
        {
            tmrClock.Enabled = false;
            string deviceVersion = _commDev.GetBootloaderVersion();

            // The first four characters of the bootloader string are the unit type ("B1F0" or
            // "B1R0").
            String escType = deviceVersion.Remove(4, 3);

            tmrClock.Enabled = true;
            return escType;
        }

        private string ExtractCurrentVersion()
        {
            tmrClock.Enabled = false;
            string deviceVersion = _commDev.GetBootloaderVersion();

            // Remove(0, 4) drops the four type characters and keeps the rest as the version text:
            // "B1R0029" gives "029".
            String currentversion = deviceVersion.Remove(0, 4);

            textBoxCurrentVersion.Text = currentversion;
            tmrClock.Enabled = true;
            return currentversion;
        }

        /// <summary>
        /// B1R0 shows its reverse-strength and reverse-type controls. The reverse-type row is drawn
        /// on the brake-strength row, so the brake-strength controls are hidden in its place. The
        /// built-in defaults take the B1R values.
        /// </summary>
        private void ShowB1RSettingsHideB1FSettings()
        {
            trackBarBrakeStrength.Visible = false;
            labelBrakeStrength.Visible = false;
            labelBrakeStrengthLED.Visible = false;
            downbutton8.Visible = false;
            upbutton8.Visible = false;

            trackBarReverseType.Visible = true;
            labelReverseType.Visible = true;
            labelReverseTypeLED.Visible = true;
            downbutton4b.Visible = true;
            upbutton4b.Visible = true;

            trackBarReverseStrength.Visible = true;
            labelReverseStrength.Visible = true;
            labelReverseStrengthLED.Visible = true;
            downbutton6.Visible = true;
            upbutton6.Visible = true;

            defaultvalues[brake_type] = DEF_RT_FOR_B1R;
            defaultvalues[brake_throttle_shift] = DEF_RS_FOR_B1R;
            defaultvalues[reverse_throttle_shift] = DEF_RS2_FOR_B1R;
            defaultvalues[punch_control] = DEF_CL_FOR_B1R;
        }

        public string GetDBConnectionString()
        {
            string strConn;
            string strCurDir = Application.StartupPath;
            // The firmware database file sits next to the executable.
            string strDBFileName = strCurDir + "\\lanravan2.esc";

            strConn = "Provider=Microsoft.Jet.OLEDB.4.0;";

            strConn += "Data Source=";
            strConn += strDBFileName;

            return strConn;
        }
    }
}
