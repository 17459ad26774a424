namespace SelnoMex
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.OleDb;
	using System.Threading;
	using System.Windows.Forms;
	using CustomUIControls;
	using DMSoft;

    /// <summary>
    /// Form2's constructor, load/closing, database, device and update code, after FormFX's and
    /// FormR1's namesakes.
    /// </summary>
    public partial class Form2 : System.Windows.Forms.Form
    {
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
        }

        private void UpdateTrackbarsToShowNewValues(bool buttonwasused)
        {
        }

        private void buttonDisplayDefaults_Click(object sender, System.EventArgs e)
        {
        }

        private void buttonViewAllVersions_Click(object sender, System.EventArgs e)
        {
        }

        private void buttonUpdateUserSettings_Click(object sender, System.EventArgs e)
        {
        }

        private void buttonGetCurrentValues_Click(object sender, System.EventArgs e)
        {
        }

        private void buttonDoUpdate_Click(object sender, System.EventArgs e)
        {
        }

        private void tmrClock_Tick(object sender, EventArgs e)
        {
        }
    }
}
