/*
 * Settings form that keeps the voice time options in the registry key SOFTWARE\SyvilixVoiceTime
 * under HKCU. On its first activation it reads the eight values into the controls, writing
 * defaults first when the key seems absent, and the checkbox handlers enable the matching panels.
 * The test buttons set the wave volume for a moment and call TestSound.PlaySound. OK and Cancel
 * share one handler that sets CancelBtnClose before closing. The Closed handler reads that flag to
 * decide whether to rewrite the key from the controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SetupSyvilixVoiceTime
{
	public class frmMain : System.Windows.Forms.Form
	{
        /// <summary>
        /// Only the Cancel menu item sets this true, so closing the form any other way saves the
        /// settings.
        /// </summary>
        private bool CancelBtnClose = false;
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tcSetup;
        private System.Windows.Forms.TabPage tabVolume;
        private System.Windows.Forms.TabPage tabMode;
        private System.Windows.Forms.CheckBox cbNightMode;
        private System.Windows.Forms.TextBox tbModeHelp;
        private System.Windows.Forms.Panel pnlNightMode;
        private System.Windows.Forms.NumericUpDown nudToMin;
        private System.Windows.Forms.NumericUpDown nudToH;
        private System.Windows.Forms.NumericUpDown nudFromMin;
        private System.Windows.Forms.NumericUpDown nudFromH;
        private System.Windows.Forms.Panel pnlUserVolume;
        private System.Windows.Forms.Button btnDayVolTest;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbSystemVolume;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblApplyInterval;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbVolumeLevelHelp;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem miOK;
        private System.Windows.Forms.MenuItem miCancel;
        private System.Windows.Forms.TrackBar tbDayVolLevel;
        private System.Windows.Forms.Button btnSysVolTest;
        private System.Windows.Forms.TrackBar tbNightVolLevel;
        private System.Windows.Forms.Label lblNightMode;
        private System.Windows.Forms.Label lblDayMode;
        private System.Windows.Forms.Button btnNightVolTest;

        public frmMain()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Wired to CheckedChanged, so it also runs when frmMain_Activated loads the stored value;
        /// the designer starts the box checked and the panel disabled, so a stored 0 enables the
        /// panel and shows the help text.
        /// </summary>
        private void cbSystemVolume_CheckStateChanged(object sender, EventArgs e)
        {
            tbVolumeLevelHelp.Visible = pnlUserVolume.Enabled = !cbSystemVolume.Checked;
        }

        /// <summary>
        /// Also runs when the loaded IsNightMode changes the box, keeping the interval panel
        /// enabled only while night mode is on.
        /// </summary>
        private void cbNightMode_CheckStateChanged(object sender, EventArgs e)
        {
            pnlNightMode.Enabled = cbNightMode.Checked;
        }

        /// <summary>
        /// Runs on the first activation only, so returning to the form keeps the unsaved edits.
        /// </summary>
        private void frmMain_Activated(object sender, EventArgs e)
        {
            this.Activated -= new System.EventHandler(this.frmMain_Activated);
            // 999 acts as a sentinel: if the first read leaves it unchanged, the key is taken as
            // missing and the defaults below are written.
            uint value = 999;

            // Создать значения в HKEY_CURRENT_USER\SOFTWARE\SyvilixVoiceTime
            Registry.GetDWORDValue(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "IsSystemVolume", ref value);
            // The defaults match the designer's initial control values: system volume on, day
            // level 2, night level 1, night mode off and a zero interval.
            if (value == 999)
            {
                Registry.CreateKey(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime");
                Registry.CreateValueDWORD(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "IsSystemVolume", 1);
                Registry.CreateValueDWORD(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "DayVolLevel", 2);
                Registry.CreateValueDWORD(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "NightVolLevel", 1);
                Registry.CreateValueDWORD(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "IsNightMode", 0);
                Registry.CreateValueDWORD(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "FromH", 0);
                Registry.CreateValueDWORD(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "FromMin", 0);
                Registry.CreateValueDWORD(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "ToH", 0);
                Registry.CreateValueDWORD(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "ToMin", 0);
                Registry.RegCloseKey(Registry.HKCU);
            }

            // Every read below reuses value, so a read that leaves it unchanged hands the previous
            // setting's number to the next control.
            Registry.GetDWORDValue(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "IsSystemVolume", ref value);
            // Convert.ToBoolean turns any nonzero DWORD into true and 0 into false.
            cbSystemVolume.Checked = Convert.ToBoolean(value);

            // The trackbars accept only 0 to 5 and throw on anything else, as does Convert.ToInt16
            // above 32767; the catch then falls back to the default level.
            try
            {
                Registry.GetDWORDValue(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "DayVolLevel", ref value);
                tbDayVolLevel.Value = Convert.ToInt16(value);
            }
            catch
            {
                tbDayVolLevel.Value = 2;
            }

            try
            {
                Registry.GetDWORDValue(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "NightVolLevel", ref value);
                tbNightVolLevel.Value = Convert.ToInt16(value);
            }
            catch
            {
                tbNightVolLevel.Value = 1;
            }

            Registry.GetDWORDValue(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "IsNightMode", ref value);
            cbNightMode.Checked = Convert.ToBoolean(value);

            Registry.GetDWORDValue(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "FromH", ref value);
            nudFromH.Value = Convert.ToInt16(value);
            Registry.GetDWORDValue(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "FromMin", ref value);
            nudFromMin.Value = Convert.ToInt16(value);

            Registry.GetDWORDValue(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "ToH", ref value);
            nudToH.Value = Convert.ToInt16(value);
            Registry.GetDWORDValue(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "ToMin", ref value);
            nudToMin.Value = Convert.ToInt16(value);
    }

        /// <summary>
        /// Shared by all three test buttons, told apart by sender. The current wave volume is saved
        /// first so the finally block can put it back after the spoken time has played, even if
        /// playback throws.
        /// </summary>
        private void btnVolumeTest_Click(object sender, EventArgs e)
        {
            UInt32 CurrentVol;
            TestSound.SoundAPIFunctions.waveOutGetVolume(IntPtr.Zero, out CurrentVol);
            try
            {
                // Only the day and night buttons change the volume, and only while the system
                // volume box is unchecked; otherwise the time plays at the current volume.
                if (!cbSystemVolume.Checked && (sender != btnSysVolTest))
                {
                    int Vol;
                    // Each trackbar step is 13107, so level 2 gives 26214 and the top level 5
                    // gives 65535, the largest 16-bit value.
                    if (sender == btnDayVolTest)
                        Vol = 13107 * tbDayVolLevel.Value;
                    else
                        Vol = 13107 * tbNightVolLevel.Value;

                    // Copies the level into both 16-bit halves, low word for the left channel and
                    // high word for the right: 26214 (0x6666) becomes 0x66666666. For 65535 the
                    // shift reaches the int sign bit, and the cast keeps the bit pattern
                    // 0xFFFFFFFF.
                    UInt32 LeftRightVol = (UInt32)((Vol & 0xFFFF) | (Vol << 16));
                    TestSound.SoundAPIFunctions.waveOutSetVolume(IntPtr.Zero, LeftRightVol);
                }
                TestSound.PlaySound();
            }
            finally
            {
                // Restores whenever the system volume box is unchecked, so the system test then
                // writes back the volume it left unchanged.
                if (!cbSystemVolume.Checked)
                    TestSound.SoundAPIFunctions.waveOutSetVolume(IntPtr.Zero, CurrentVol);
            }
        }

        /// <summary>
        /// OK and Cancel both land here; the flag must be set before Close, because Close raises
        /// Closed, where frmMain_Closed reads it.
        /// </summary>
        private void miOK_Click(object sender, EventArgs e)
        {
            if (sender == miCancel)
                CancelBtnClose = true;
            else
                CancelBtnClose = false;
            this.Close();
        }

        /// <summary>
        /// DeleteKey runs on the whole key before all eight values are written again from the
        /// controls; Convert.ToUInt16 stores checkboxes as 1 or 0 and the decimal NumericUpDown
        /// values as whole numbers.
        /// </summary>
        private void frmMain_Closed(object sender, EventArgs e)
        {
            if (!CancelBtnClose)
            {
                Registry.DeleteKey(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime");

                Registry.CreateKey(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime");
                Registry.CreateValueDWORD(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "IsSystemVolume", Convert.ToUInt16(cbSystemVolume.Checked));
                Registry.CreateValueDWORD(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "DayVolLevel", Convert.ToUInt16(tbDayVolLevel.Value));
                Registry.CreateValueDWORD(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "NightVolLevel", Convert.ToUInt16(tbNightVolLevel.Value));
                Registry.CreateValueDWORD(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "IsNightMode", Convert.ToUInt16(cbNightMode.Checked));
                Registry.CreateValueDWORD(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "FromH", Convert.ToUInt16(nudFromH.Value));
                Registry.CreateValueDWORD(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "FromMin", Convert.ToUInt16(nudFromMin.Value));
                Registry.CreateValueDWORD(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "ToH", Convert.ToUInt16(nudToH.Value));
                Registry.CreateValueDWORD(Registry.HKCU, "SOFTWARE\\SyvilixVoiceTime", "ToMin", Convert.ToUInt16(nudToMin.Value));
                Registry.RegCloseKey(Registry.HKCU);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer container only on explicit disposal; the base call runs in
            // both cases.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.tcSetup = new System.Windows.Forms.TabControl();
            this.tabMode = new System.Windows.Forms.TabPage();
            this.pnlNightMode = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblApplyInterval = new System.Windows.Forms.Label();
            this.nudToMin = new System.Windows.Forms.NumericUpDown();
            this.nudToH = new System.Windows.Forms.NumericUpDown();
            this.nudFromMin = new System.Windows.Forms.NumericUpDown();
            this.nudFromH = new System.Windows.Forms.NumericUpDown();
            this.tbModeHelp = new System.Windows.Forms.TextBox();
            this.cbNightMode = new System.Windows.Forms.CheckBox();
            this.tabVolume = new System.Windows.Forms.TabPage();
            this.btnSysVolTest = new System.Windows.Forms.Button();
            this.tbVolumeLevelHelp = new System.Windows.Forms.TextBox();
            this.cbSystemVolume = new System.Windows.Forms.CheckBox();
            this.pnlUserVolume = new System.Windows.Forms.Panel();
            this.lblNightMode = new System.Windows.Forms.Label();
            this.lblDayMode = new System.Windows.Forms.Label();
            this.btnNightVolTest = new System.Windows.Forms.Button();
            this.tbNightVolLevel = new System.Windows.Forms.TrackBar();
            this.btnDayVolTest = new System.Windows.Forms.Button();
            this.tbDayVolLevel = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.miOK = new System.Windows.Forms.MenuItem();
            this.miCancel = new System.Windows.Forms.MenuItem();
            this.tcSetup.SuspendLayout();
            this.tabMode.SuspendLayout();
            this.pnlNightMode.SuspendLayout();
            this.tabVolume.SuspendLayout();
            this.pnlUserVolume.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcSetup
            // 
            this.tcSetup.Controls.Add(this.tabMode);
            this.tcSetup.Controls.Add(this.tabVolume);
            this.tcSetup.Location = new System.Drawing.Point(0, 0);
            this.tcSetup.Name = "tcSetup";
            this.tcSetup.SelectedIndex = 0;
            this.tcSetup.Size = new System.Drawing.Size(240, 260);
            this.tcSetup.TabIndex = 0;
            // 
            // tabMode
            // 
            this.tabMode.Controls.Add(this.pnlNightMode);
            this.tabMode.Controls.Add(this.tbModeHelp);
            this.tabMode.Controls.Add(this.cbNightMode);
            this.tabMode.Location = new System.Drawing.Point(0, 0);
            this.tabMode.Name = "tabMode";
            this.tabMode.Size = new System.Drawing.Size(240, 237);
            this.tabMode.Text = "Режим";
            // 
            // pnlNightMode
            // 
            this.pnlNightMode.Controls.Add(this.label8);
            this.pnlNightMode.Controls.Add(this.label7);
            this.pnlNightMode.Controls.Add(this.label6);
            this.pnlNightMode.Controls.Add(this.label5);
            this.pnlNightMode.Controls.Add(this.label4);
            this.pnlNightMode.Controls.Add(this.label3);
            this.pnlNightMode.Controls.Add(this.label2);
            this.pnlNightMode.Controls.Add(this.lblApplyInterval);
            this.pnlNightMode.Controls.Add(this.nudToMin);
            this.pnlNightMode.Controls.Add(this.nudToH);
            this.pnlNightMode.Controls.Add(this.nudFromMin);
            this.pnlNightMode.Controls.Add(this.nudFromH);
            this.pnlNightMode.Enabled = false;
            this.pnlNightMode.Location = new System.Drawing.Point(7, 26);
            this.pnlNightMode.Name = "pnlNightMode";
            this.pnlNightMode.Size = new System.Drawing.Size(226, 123);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Italic);
            this.label8.Location = new System.Drawing.Point(7, 97);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(211, 20);
            this.label8.Text = "(Все нули - круглосуточно)";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(184, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 20);
            this.label7.Text = "мин";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(184, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 20);
            this.label6.Text = "мин";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(99, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 20);
            this.label5.Text = "ч";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(99, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 20);
            this.label4.Text = "ч";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(12, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 20);
            this.label3.Text = "До";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 20);
            this.label2.Text = "От";
            // 
            // lblApplyInterval
            // 
            this.lblApplyInterval.Location = new System.Drawing.Point(12, 7);
            this.lblApplyInterval.Name = "lblApplyInterval";
            this.lblApplyInterval.Size = new System.Drawing.Size(197, 20);
            this.lblApplyInterval.Text = "Применять в интервале времени:";
            // 
            // nudToMin
            // 
            this.nudToMin.BackColor = System.Drawing.SystemColors.Control;
            this.nudToMin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.nudToMin.Location = new System.Drawing.Point(122, 63);
            this.nudToMin.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudToMin.Name = "nudToMin";
            this.nudToMin.Size = new System.Drawing.Size(51, 22);
            this.nudToMin.TabIndex = 3;
            // 
            // nudToH
            // 
            this.nudToH.BackColor = System.Drawing.SystemColors.Control;
            this.nudToH.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.nudToH.Location = new System.Drawing.Point(42, 63);
            this.nudToH.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.nudToH.Name = "nudToH";
            this.nudToH.Size = new System.Drawing.Size(51, 22);
            this.nudToH.TabIndex = 2;
            // 
            // nudFromMin
            // 
            this.nudFromMin.BackColor = System.Drawing.SystemColors.Control;
            this.nudFromMin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.nudFromMin.Location = new System.Drawing.Point(122, 35);
            this.nudFromMin.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudFromMin.Name = "nudFromMin";
            this.nudFromMin.Size = new System.Drawing.Size(51, 22);
            this.nudFromMin.TabIndex = 1;
            // 
            // nudFromH
            // 
            this.nudFromH.BackColor = System.Drawing.SystemColors.Control;
            this.nudFromH.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.nudFromH.Location = new System.Drawing.Point(42, 35);
            this.nudFromH.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.nudFromH.Name = "nudFromH";
            this.nudFromH.Size = new System.Drawing.Size(51, 22);
            this.nudFromH.TabIndex = 0;
            // 
            // tbModeHelp
            // 
            this.tbModeHelp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Italic);
            this.tbModeHelp.Location = new System.Drawing.Point(7, 154);
            this.tbModeHelp.Multiline = true;
            this.tbModeHelp.Name = "tbModeHelp";
            this.tbModeHelp.Size = new System.Drawing.Size(226, 71);
            this.tbModeHelp.TabIndex = 1;
            this.tbModeHelp.Text = "При включении \"Ночного\" режима после отработки сообщения происходит автоматическ" +
                "ий перевод КПК в спящий режим ";
            this.tbModeHelp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbNightMode
            // 
            this.cbNightMode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.cbNightMode.Location = new System.Drawing.Point(7, 4);
            this.cbNightMode.Name = "cbNightMode";
            this.cbNightMode.Size = new System.Drawing.Size(209, 20);
            this.cbNightMode.TabIndex = 0;
            this.cbNightMode.Text = "\"Ночной\" режим";
            this.cbNightMode.CheckedChanged += new System.EventHandler(this.cbNightMode_CheckStateChanged);
            // 
            // tabVolume
            // 
            this.tabVolume.Controls.Add(this.btnSysVolTest);
            this.tabVolume.Controls.Add(this.tbVolumeLevelHelp);
            this.tabVolume.Controls.Add(this.cbSystemVolume);
            this.tabVolume.Controls.Add(this.pnlUserVolume);
            this.tabVolume.Controls.Add(this.label1);
            this.tabVolume.Location = new System.Drawing.Point(0, 0);
            this.tabVolume.Name = "tabVolume";
            this.tabVolume.Size = new System.Drawing.Size(240, 237);
            this.tabVolume.Text = "Громкость";
            // 
            // btnSysVolTest
            // 
            this.btnSysVolTest.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.btnSysVolTest.Location = new System.Drawing.Point(156, 28);
            this.btnSysVolTest.Name = "btnSysVolTest";
            this.btnSysVolTest.Size = new System.Drawing.Size(63, 23);
            this.btnSysVolTest.TabIndex = 13;
            this.btnSysVolTest.Text = "Т Е С Т";
            this.btnSysVolTest.Click += new System.EventHandler(this.btnVolumeTest_Click);
            // 
            // tbVolumeLevelHelp
            // 
            this.tbVolumeLevelHelp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Italic);
            this.tbVolumeLevelHelp.Location = new System.Drawing.Point(10, 179);
            this.tbVolumeLevelHelp.Multiline = true;
            this.tbVolumeLevelHelp.Name = "tbVolumeLevelHelp";
            this.tbVolumeLevelHelp.Size = new System.Drawing.Size(219, 52);
            this.tbVolumeLevelHelp.TabIndex = 10;
            this.tbVolumeLevelHelp.Text = "Выберите отличный от системного уровень громкости для Syvilix VoiceTime";
            this.tbVolumeLevelHelp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbVolumeLevelHelp.Visible = false;
            // 
            // cbSystemVolume
            // 
            this.cbSystemVolume.Checked = true;
            this.cbSystemVolume.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSystemVolume.Location = new System.Drawing.Point(9, 32);
            this.cbSystemVolume.Name = "cbSystemVolume";
            this.cbSystemVolume.Size = new System.Drawing.Size(105, 20);
            this.cbSystemVolume.TabIndex = 6;
            this.cbSystemVolume.Text = "Системный";
            this.cbSystemVolume.CheckedChanged += new System.EventHandler(this.cbSystemVolume_CheckStateChanged);
            // 
            // pnlUserVolume
            // 
            this.pnlUserVolume.Controls.Add(this.lblNightMode);
            this.pnlUserVolume.Controls.Add(this.lblDayMode);
            this.pnlUserVolume.Controls.Add(this.btnNightVolTest);
            this.pnlUserVolume.Controls.Add(this.tbNightVolLevel);
            this.pnlUserVolume.Controls.Add(this.btnDayVolTest);
            this.pnlUserVolume.Controls.Add(this.tbDayVolLevel);
            this.pnlUserVolume.Enabled = false;
            this.pnlUserVolume.Location = new System.Drawing.Point(10, 60);
            this.pnlUserVolume.Name = "pnlUserVolume";
            this.pnlUserVolume.Size = new System.Drawing.Size(219, 113);
            // 
            // lblNightMode
            // 
            this.lblNightMode.Location = new System.Drawing.Point(10, 58);
            this.lblNightMode.Name = "lblNightMode";
            this.lblNightMode.Size = new System.Drawing.Size(100, 14);
            this.lblNightMode.Text = "Ночной режим";
            // 
            // lblDayMode
            // 
            this.lblDayMode.Location = new System.Drawing.Point(10, 7);
            this.lblDayMode.Name = "lblDayMode";
            this.lblDayMode.Size = new System.Drawing.Size(100, 14);
            this.lblDayMode.Text = "Дневной режим";
            // 
            // btnNightVolTest
            // 
            this.btnNightVolTest.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.btnNightVolTest.Location = new System.Drawing.Point(145, 65);
            this.btnNightVolTest.Name = "btnNightVolTest";
            this.btnNightVolTest.Size = new System.Drawing.Size(62, 26);
            this.btnNightVolTest.TabIndex = 5;
            this.btnNightVolTest.Text = "Т Е С Т";
            this.btnNightVolTest.Click += new System.EventHandler(this.btnVolumeTest_Click);
            // 
            // tbNightVolLevel
            // 
            this.tbNightVolLevel.LargeChange = 1;
            this.tbNightVolLevel.Location = new System.Drawing.Point(3, 71);
            this.tbNightVolLevel.Maximum = 5;
            this.tbNightVolLevel.Name = "tbNightVolLevel";
            this.tbNightVolLevel.Size = new System.Drawing.Size(134, 35);
            this.tbNightVolLevel.TabIndex = 4;
            this.tbNightVolLevel.TabStop = false;
            this.tbNightVolLevel.Value = 1;
            // 
            // btnDayVolTest
            // 
            this.btnDayVolTest.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.btnDayVolTest.Location = new System.Drawing.Point(146, 14);
            this.btnDayVolTest.Name = "btnDayVolTest";
            this.btnDayVolTest.Size = new System.Drawing.Size(62, 26);
            this.btnDayVolTest.TabIndex = 3;
            this.btnDayVolTest.Text = "Т Е С Т";
            this.btnDayVolTest.Click += new System.EventHandler(this.btnVolumeTest_Click);
            // 
            // tbDayVolLevel
            // 
            this.tbDayVolLevel.LargeChange = 1;
            this.tbDayVolLevel.Location = new System.Drawing.Point(3, 21);
            this.tbDayVolLevel.Maximum = 5;
            this.tbDayVolLevel.Name = "tbDayVolLevel";
            this.tbDayVolLevel.Size = new System.Drawing.Size(134, 35);
            this.tbDayVolLevel.TabIndex = 2;
            this.tbDayVolLevel.TabStop = false;
            this.tbDayVolLevel.Value = 2;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(10, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(196, 20);
            this.label1.Text = "Уровень громкости:";
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.miOK);
            this.mainMenu1.MenuItems.Add(this.miCancel);
            // 
            // miOK
            // 
            this.miOK.Text = "OK";
            this.miOK.Click += new System.EventHandler(this.miOK_Click);
            // 
            // miCancel
            // 
            this.miCancel.Text = "Отмена";
            this.miCancel.Click += new System.EventHandler(this.miOK_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.tcSetup);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.Text = "Настройки Syvilix VoiceTime";
            this.Closed += new System.EventHandler(this.frmMain_Closed);
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.tcSetup.ResumeLayout(false);
            this.tabMode.ResumeLayout(false);
            this.pnlNightMode.ResumeLayout(false);
            this.tabVolume.ResumeLayout(false);
            this.pnlUserVolume.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
