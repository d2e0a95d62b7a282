/*
 * Runs a small tester window built on a four-page wizard. The first page chooses webcam or
 * microphone, the next lists every video input device and wave-in device in one grid, the webcam
 * page shows a chosen DirectShow camera in a picture box, and the microphone page starts and stops
 * wave-in device 0. On Load the form enumerates devices and also opens an avicap32 preview window
 * inside that picture box. Page handlers jump between pages based on the radio buttons and record
 * the reached page in _CurrentPage. Dispose stops the camera and disconnects the capture driver
 * that Load connected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WellaVio.Norlezo.MultiFunctionEntertainment;
using WellaVio.Norlezo.MultiFunctionEntertainment.Tester;
using WellaVio.Devices.Webcam.DirectShow;
using WellaVio.Forms;
using WellaVio.Forms.Wizard;

using FilterInfo = WellaVio.Devices.Webcam.DirectShow.FilterInfo;
using FilterInfoCollection = WellaVio.Devices.Webcam.DirectShow.FilterInfoCollection;
using VideoCaptureDevice = WellaVio.Devices.Webcam.DirectShow.VideoCaptureDevice;

namespace WellaVio.Norlezo.MultiFunctionEntertainment.Tester
{
    /// <summary>
    /// Holds the camera device, the capture window handle and the wave-in handle for the window's
    /// whole life, so the handlers and Dispose work on the same state.
    /// </summary>
    public class frmTesterWizard : Form
    {
        private frmMain _main;
        /// <summary>
        /// Written by the navigation handlers as pages change; starts at PageMain.
        /// </summary>
        private CurrentPage _CurrentPage;

        /// <summary>
        /// InitializeComponent must run before InitWizard, because InitWizard subscribes to events
        /// of pages that InitializeComponent creates; reversed, the subscriptions would hit null
        /// fields.
        /// </summary>
        public frmTesterWizard(frmMain main)
        {
            _main = main;
            InitializeComponent();
            InitWizard();
            _CurrentPage = CurrentPage.PageMain;
        }

        /// <summary>
        /// Adds the navigation handlers that are not wired inside InitializeComponent;
        /// bgWizardPage1.ShowFromNext and the list page's handlers are wired there instead.
        /// </summary>
        private void InitWizard()
        {
            bgPageWebcam.ShowFromNext += BgPageWebcam_ShowFromNext;
            bgPageMicrophone.ShowFromNext += BgPageMicrophone_ShowFromNext;
            bgWizardPage1.ShowFromBack += BgWizardPage1_ShowFromBack;
            bgPageWebcam.ShowFromBack += BgPageWebcam_ShowFromBack;
        }

        private void BgPageWebcam_ShowFromBack(object sender, EventArgs e)=>_CurrentPage = CurrentPage.PageWebcam;

        /// <summary>
        /// Shows the form modelessly with Show and returns at once, so the caller keeps the
        /// instance while the window stays open.
        /// </summary>
        public static frmTesterWizard Run(frmMain main)
        {
            var Form = new frmTesterWizard(main);
            Form.Show();
            return Form;
        }

        #region GLOBALS
        /// <summary>
        /// Capture messages are offsets from 0x400, the WM_USER base, so each constant below is
        /// WM_CAP plus its index.
        /// </summary>
        private const int WM_CAP = 0x400;
        private const int WM_CAP_DRIVER_CONNECT = WM_CAP + 10;
        private const int WM_CAP_DRIVER_DISCONNECT = WM_CAP + 11;
        private const int WM_CAP_SET_PREVIEW = WM_CAP + 50;
        private const int WM_CAP_SET_PREVIEWRATE = WM_CAP + 52;
        private const int WM_CAP_SET_SCALE = WM_CAP + 53;
        /// <summary>
        /// Together these make the capture window a visible child of the picture box it is created
        /// in.
        /// </summary>
        private const int WS_CHILD = 0x40000000;
        private const int WS_VISIBLE = 0x10000000;
        /// <summary>
        /// Set in Load by capCreateCaptureWindow and used in Dispose to send the disconnect
        /// message.
        /// </summary>
        IntPtr captureWindow;
        #endregion
        #region WINMM.DLL
        [DllImport("winmm.dll", EntryPoint = "waveInGetNumDevs")]
        public static extern int waveInGetNumDevs();

        /// <summary>
        /// cbwic must be the marshalled size of WAVEINCAPS so the call fills the whole struct.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "waveInGetDevCaps", CharSet = CharSet.Auto)]
        public static extern int waveInGetDevCaps(int uDeviceID,
            out WAVEINCAPS pwic, int cbwic);
        
        
        
        
        [DllImport("avicap32.dll", EntryPoint = "capCreateCaptureWindow")]
        public static extern IntPtr capCreateCaptureWindow(string lpszWindowName,
         int dwStyle, int x, int y, int nWidth, int nHeight, IntPtr hWnd, int nID);

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam,
         int lParam);
        /// <summary>
        /// Signature for a waveInOpen callback; bgBtnTest_Click passes null with flags 0, so none
        /// is called.
        /// </summary>
        public delegate void CallbackDelegate(IntPtr hWaveIn, int msg,
         IntPtr dwInstance, IntPtr dwParam1, IntPtr dwParam2);
        
        [DllImport("winmm.dll", EntryPoint = "waveInOpen")]
        public static extern int waveInOpen(out IntPtr hWaveIn, int uDeviceID,
                                            WAVEFORMATEX lpFormat, CallbackDelegate dwCallback, IntPtr dwCallbackInstance,
                                            int dwFlags);

        [DllImport("winmm.dll", EntryPoint = "waveInStart")]
        public static extern int waveInStart(IntPtr hWaveIn);

        [DllImport("winmm.dll", EntryPoint = "waveInStop")]
        public static extern int waveInStop(IntPtr hWaveIn);

       /// <summary>
       /// Field order follows the Windows WAVEFORMATEX layout; bgBtnTest_Click fills every field
       /// before opening the device.
       /// </summary>
       public struct WAVEFORMATEX
        {
            public short wFormatTag;
            public short nChannels;
            public Int32 nSamplesPerSec;
            public Int32 nAvgBytesPerSec;
            public short nBlockAlign;
            public short wBitsPerSample;
            public short cbSize;
        }



        /// <summary>
        /// szPname is a fixed 32-character buffer, and CharSet.Auto matches the Auto entry point of
        /// waveInGetDevCaps.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct WAVEINCAPS
        {
            public ushort wMid;
            public ushort wPid;
            public uint vDriverVersion;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string szPname;
            public uint dwFormats;
            public ushort wChannels;
            public ushort wReserved1;
        }
        #endregion
        private static frmTesterWizard form;
        /// <summary>
        /// Zero until the first successful waveInOpen; after that the same handle is reused for
        /// each later start.
        /// </summary>
        private IntPtr hWaveIn;
        /// <summary>
        /// Flipped only after a start or stop press goes through, so it also decides the next
        /// press.
        /// </summary>
        private bool recording;
        /// <summary>
        /// Enumerated once in Load; its order matches CBCamera's items, which bgBtnStart_Click
        /// relies on.
        /// </summary>
        private FilterInfoCollection filterInfoCollection;
        private VideoCaptureDevice videoCaptureDevice;

        /// <summary>
        /// Fills the grid with camera names first, then wave-in names; with two cameras and one
        /// microphone the grid has three rows, cameras in rows 0 and 1.
        /// </summary>
        private void frmTesterWizard_Load(object sender, EventArgs e)
        {
            int waveInDevicesCount = waveInGetNumDevs();
            filterInfoCollection = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            foreach (FilterInfo item in filterInfoCollection)
            {
                griddevices.Rows.Add(new object[] { item.Name });
                CBCamera.Items.Add(item.Name);
            }
            // With no camera, SelectedIndex stays -1 and bgBtnStart_Click returns at once.
            if (CBCamera.Items.Count > 0)
                CBCamera.SelectedIndex = 0;
            else
                MsgBox.Go(MsgType.Error, "No cameras found.", MsgBots.Ok);

            // A device with no moniker is created so the first Stop in bgBtnStart_Click has an
            // object to call.
            videoCaptureDevice = new VideoCaptureDevice();
            for (int i = 0; i < waveInDevicesCount; i++)
            {
                WAVEINCAPS WIC = new WAVEINCAPS();
                waveInGetDevCaps(i, out WIC, Marshal.SizeOf(typeof(WAVEINCAPS)));
                griddevices.Rows.Add(new object[] { WIC.szPname });
            }

            bgWizard1.NextEnabled = true;
            
            // The 640x480 window is parented to the picture box's handle, so the driver preview
            // draws inside that control.
            captureWindow = capCreateCaptureWindow("Webcam", WS_CHILD | WS_VISIBLE,
                0, 0, 640, 480, this.camera.Handle, 0);

            // A nonzero reply means driver 0 connected; then scaling is turned on, the preview
            // rate is set to 66 ms (about 15 frames a second) and preview starts.
            if (SendMessage(captureWindow, WM_CAP_DRIVER_CONNECT, 0, 0) > 0)
            {
                SendMessage(captureWindow, WM_CAP_SET_SCALE, -1, 0);
                SendMessage(captureWindow, WM_CAP_SET_PREVIEWRATE, 66, 0);
                SendMessage(captureWindow, WM_CAP_SET_PREVIEW, 1, 0);
            }

        }

        /// <summary>
        /// Acts only when Microphone is chosen, then calls NextTo with the device list page.
        /// </summary>
        private void BgWizardPage1_ShowFromNext(object sender, EventArgs e)
        {
            if (bgRbMicro.Checked != true)
                return;
            bgWizard1.NextTo(bgPageListDevices);
        }

        /// <summary>
        /// Both choices do the same thing; with neither radio checked nothing is changed.
        /// </summary>
        private void BgWizardPage1_ShowFromBack(object sender, EventArgs e)
        {
            if (bgrbWebcam.Checked == true)
            {
                bgWizard1.BackTo(bgWizardPage1);
                _CurrentPage = CurrentPage.PageMain;
            }
            else if (bgRbMicro.Checked == true)
            {
                bgWizard1.BackTo(bgWizardPage1);
                _CurrentPage = CurrentPage.PageMain;
            }
        }

        private void bgBtnStart_Click(object sender, EventArgs e)
        {
            if (CBCamera.SelectedIndex < 0)
                return;
            // CBCamera was filled in the same order as filterInfoCollection, so the combo index
            // picks the matching device's moniker. The device started before is stopped first.
            videoCaptureDevice.Stop();
            videoCaptureDevice = new VideoCaptureDevice(filterInfoCollection[CBCamera.SelectedIndex].MonikerString);
            videoCaptureDevice.NewFrame += VideoCaptureDevice_NewFrame;
            videoCaptureDevice.Start();

        }

        private void VideoCaptureDevice_NewFrame(object sender, Devices.Webcam.Video.NewFrameEventArgs eventArgs)
        {
            // The frame is cloned so the picture box holds its own bitmap, separate from the event
            // arguments. Frames come on the device's thread: the picture box is set on its own, and
            // the frame it showed before is freed.
            Bitmap frame = (Bitmap)eventArgs.Frame.Clone();
            // BeginInvoke posts the update without waiting, so the capture thread goes on while
            // the UI thread swaps the image.
            camera.BeginInvoke(new Action(() =>
            {
                Image previous = camera.Image;
                camera.Image = frame;
                previous?.Dispose();
            }));
        }

        private void bgWizardHeader1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The first press opens wave-in device 0 (plain PCM, 8 kHz, 16-bit mono) and starts it;
        /// the next press stops it. The button's text says which press comes next.
        /// </summary>
        private void bgBtnTest_Click(object sender, EventArgs e)
        {
            // The open runs only while hWaveIn is zero, so the handle from the first press is
            // started again on later presses.
            if (!recording)
            {
                WAVEFORMATEX format = new WAVEFORMATEX();
                format.wFormatTag = 1;
                format.nChannels = 1;
                format.nSamplesPerSec = 8000;
                format.wBitsPerSample = 16;
                // With one channel at 16 bits, nBlockAlign is 1 * 16 / 8 = 2 bytes, and
                // nAvgBytesPerSec is 8000 * 2 = 16000.
                format.nBlockAlign = (short)(format.nChannels * format.wBitsPerSample / 8);
                format.nAvgBytesPerSec = format.nSamplesPerSec * format.nBlockAlign;
                // Flags 0 (CALLBACK_NULL): no callback is asked for.
                if (hWaveIn == IntPtr.Zero && waveInOpen(out hWaveIn, 0, format, null, IntPtr.Zero, 0) != 0)
                    return;
                waveInStart(hWaveIn);
                bgBtnTest.Text = "Stop";
            }
            else
            {
                waveInStop(hWaveIn);
                bgBtnTest.Text = "Start";
            }
            // A failed open returns before this line, so recording stays false and the button
            // still reads Start.
            recording = !recording;
        }

        /// <summary>
        /// Records which page the chosen option leads to once the device list is shown by moving
        /// forward.
        /// </summary>
        private void BgPageListDevices_ShowFromNext(object sender, EventArgs e)
        {
            if (bgrbWebcam.Checked)
            {
                _CurrentPage = CurrentPage.PageWebcam;
            }
            else if (bgRbMicro.Checked)
            {
                _CurrentPage = CurrentPage.PageMicrophone;
            }
        }

        private void BgPageListDevices_ShowFromBack(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// With Microphone chosen, moving on from the webcam page calls NextTo with the microphone
        /// page.
        /// </summary>
        private void BgPageWebcam_ShowFromNext(object sender, EventArgs e)
        {
            if (bgRbMicro.Checked)
            {
                bgWizard1.NextTo(bgPageMicrophone);
                _CurrentPage = CurrentPage.PageMicrophone;
            }
        }
        /// <summary>
        /// Reaching the microphone page while Webcam is chosen closes the form, which ends in
        /// Dispose.
        /// </summary>
        private void BgPageMicrophone_ShowFromNext(object sender, EventArgs e)
        {
            if(bgrbWebcam.Checked)
            {
                this.Close();
            }

        }



        #region REGION 
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used. 
        /// </summary> 
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Closing stops the camera and disconnects the capture driver.
            if (disposing)
            {
                // The null check covers a form disposed before Load created the device.
                videoCaptureDevice?.Stop();
                SendMessage(captureWindow, WM_CAP_DRIVER_DISCONNECT, 0, 0);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTesterWizard));
            this.bgWizard1 = new WellaVio.Forms.Wizard.bgWizard();
            this.bgWizardHeader1 = new WellaVio.Forms.Wizard.bgWizardHeader();
            this.bgPageListDevices = new WellaVio.Forms.Wizard.bgWizardPage();
            this.bgPanel1 = new WellaVio.Forms.Containers.bgPanel();
            this.griddevices = new WellaVio.Forms.Data.bgDataGridSearch();
            this.Devices = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bgWizardPage1 = new WellaVio.Forms.Wizard.bgWizardPage();
            this.bgRbMicro = new WellaVio.Forms.Common.bgRadioButton();
            this.bgrbWebcam = new WellaVio.Forms.Common.bgRadioButton();
            this.bgPageWebcam = new WellaVio.Forms.Wizard.bgWizardPage();
            this.bgBtnStart = new WellaVio.Forms.Common.bgButton();
            this.CBCamera = new System.Windows.Forms.ComboBox();
            this.camera = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bgPageMicrophone = new WellaVio.Forms.Wizard.bgWizardPage();
            this.bgBtnTest = new WellaVio.Forms.Common.bgButton();
            this.bgWizard1.SuspendLayout();
            this.bgPageListDevices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.griddevices)).BeginInit();
            this.bgWizardPage1.SuspendLayout();
            this.bgPageWebcam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.camera)).BeginInit();
            this.bgPageMicrophone.SuspendLayout();
            this.SuspendLayout();
            // 
            // bgWizard1
            // 
            this.bgWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.bgWizard1.BackVisible = true;
            this.bgWizard1.CanBack = true;
            this.bgWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.bgWizard1.CommonHeader = this.bgWizardHeader1;
            this.bgWizard1.Controls.Add(this.bgPageListDevices);
            this.bgWizard1.Controls.Add(this.bgWizardPage1);
            this.bgWizard1.Controls.Add(this.bgPageWebcam);
            this.bgWizard1.Controls.Add(this.bgPageMicrophone);
            this.bgWizard1.Controls.Add(this.bgWizardHeader1);
            this.bgWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bgWizard1.FecharName = "Close";
            this.bgWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bgWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.bgWizard1.Location = new System.Drawing.Point(0, 0);
            this.bgWizard1.Margin = new System.Windows.Forms.Padding(2);
            this.bgWizard1.Name = "bgWizard1";
            this.bgWizard1.Pages.AddRange(new WellaVio.Forms.Wizard.bgWizardPage[] {
            this.bgWizardPage1,
            this.bgPageListDevices,
            this.bgPageWebcam,
            this.bgPageMicrophone});
            this.bgWizard1.PageTitleAsDescription = true;
            this.bgWizard1.Size = new System.Drawing.Size(546, 330);
            this.bgWizard1.TabIndex = 2;
            // 
            // bgWizardHeader1
            // 
            this.bgWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.bgWizardHeader1.CausesValidation = false;
            this.bgWizardHeader1.Description = "";
            this.bgWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bgWizardHeader1.Image = null;
            this.bgWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.bgWizardHeader1.Margin = new System.Windows.Forms.Padding(2);
            this.bgWizardHeader1.Name = "bgWizardHeader1";
            this.bgWizardHeader1.Size = new System.Drawing.Size(546, 52);
            this.bgWizardHeader1.TabIndex = 1;
            this.bgWizardHeader1.Title = "Webcam and/or Microphone Tester";
            this.bgWizardHeader1.Load += new System.EventHandler(this.bgWizardHeader1_Load);
            // 
            // bgPageListDevices
            // 
            this.bgPageListDevices.Controls.Add(this.bgPanel1);
            this.bgPageListDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bgPageListDevices.IsFinishPage = false;
            this.bgPageListDevices.Location = new System.Drawing.Point(0, 52);
            this.bgPageListDevices.Margin = new System.Windows.Forms.Padding(2);
            this.bgPageListDevices.Name = "bgPageListDevices";
            this.bgPageListDevices.Size = new System.Drawing.Size(546, 220);
            this.bgPageListDevices.TabIndex = 3;
            this.bgPageListDevices.Title = null;
            this.bgPageListDevices.ShowFromBack += new System.EventHandler(this.BgPageListDevices_ShowFromBack);
            this.bgPageListDevices.ShowFromNext += new System.EventHandler(this.BgPageListDevices_ShowFromNext);
            // 
            // bgPanel1
            // 
            this.bgPanel1.Controls.Add(this.griddevices);
            this.bgPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bgPanel1.Location = new System.Drawing.Point(0, 0);
            this.bgPanel1.Name = "bgPanel1";
            this.bgPanel1.Size = new System.Drawing.Size(546, 220);
            this.bgPanel1.TabIndex = 6;
            // 
            // griddevices
            // 
            this.griddevices.ActualRecordSTR = "Actual records:";
            this.griddevices.AllowUserToAddRows = false;
            this.griddevices.AllowUserToDeleteRows = false;
            this.griddevices.AllowUserToResizeRows = false;
            this.griddevices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.griddevices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Devices});
            this.griddevices.DataBindList = null;
            this.griddevices.DoNotTranslate = false;
            this.griddevices.DoNotTranslateEnums = false;
            this.griddevices.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.griddevices.FoundRecordsSTR = "Records Found:";
            this.griddevices.HasMouseOverStyle = true;
            this.griddevices.Location = new System.Drawing.Point(0, 0);
            this.griddevices.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.griddevices.Name = "griddevices";
            this.griddevices.NoRecordsSTR = "No Records";
            this.griddevices.RecordsFound = 0;
            this.griddevices.RowHeadersVisible = false;
            this.griddevices.SearchBuffer = "";
            this.griddevices.SearchColumnSTR = "Search Column:";
            this.griddevices.SearchCriteriaSTR = "Search Criteria:";
            this.griddevices.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.griddevices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.griddevices.Show_integrated_search = true;
            this.griddevices.ShowOnlyFoundRecords = false;
            this.griddevices.ShowWaitingText = false;
            this.griddevices.Size = new System.Drawing.Size(546, 230);
            this.griddevices.TabIndex = 0;
            this.griddevices.TotalRecordsSTR = "Total Records:";
            this.griddevices.WaitingText = "Please Wait";
            // 
            // Devices
            // 
            this.Devices.HeaderText = "All Devices";
            this.Devices.Name = "Devices";
            this.Devices.ToolTipText = "All devices connected on your PC";
            this.Devices.Width = 537;
            // 
            // bgWizardPage1
            // 
            this.bgWizardPage1.Controls.Add(this.bgRbMicro);
            this.bgWizardPage1.Controls.Add(this.bgrbWebcam);
            this.bgWizardPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bgWizardPage1.IsFinishPage = false;
            this.bgWizardPage1.Location = new System.Drawing.Point(0, 52);
            this.bgWizardPage1.Margin = new System.Windows.Forms.Padding(2);
            this.bgWizardPage1.Name = "bgWizardPage1";
            this.bgWizardPage1.Size = new System.Drawing.Size(546, 220);
            this.bgWizardPage1.TabIndex = 2;
            this.bgWizardPage1.Title = "Select the option";
            this.bgWizardPage1.ShowFromNext += new System.EventHandler(this.BgWizardPage1_ShowFromNext);
            // 
            // bgRbMicro
            // 
            this.bgRbMicro.AutoSize = true;
            this.bgRbMicro.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bgRbMicro.Location = new System.Drawing.Point(217, 113);
            this.bgRbMicro.Name = "bgRbMicro";
            this.bgRbMicro.Size = new System.Drawing.Size(101, 20);
            this.bgRbMicro.TabIndex = 1;
            this.bgRbMicro.TabStop = true;
            this.bgRbMicro.Text = "Microphone";
            this.bgRbMicro.UseVisualStyleBackColor = true;
            this.bgRbMicro.Value = -1;
            // 
            // bgrbWebcam
            // 
            this.bgrbWebcam.AutoSize = true;
            this.bgrbWebcam.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bgrbWebcam.Location = new System.Drawing.Point(217, 69);
            this.bgrbWebcam.Name = "bgrbWebcam";
            this.bgrbWebcam.Size = new System.Drawing.Size(81, 20);
            this.bgrbWebcam.TabIndex = 0;
            this.bgrbWebcam.TabStop = true;
            this.bgrbWebcam.Text = "Webcam";
            this.bgrbWebcam.UseVisualStyleBackColor = true;
            this.bgrbWebcam.Value = -1;
            // 
            // bgPageWebcam
            // 
            this.bgPageWebcam.Controls.Add(this.bgBtnStart);
            this.bgPageWebcam.Controls.Add(this.CBCamera);
            this.bgPageWebcam.Controls.Add(this.camera);
            this.bgPageWebcam.Controls.Add(this.label1);
            this.bgPageWebcam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bgPageWebcam.IsFinishPage = false;
            this.bgPageWebcam.Location = new System.Drawing.Point(0, 52);
            this.bgPageWebcam.Name = "bgPageWebcam";
            this.bgPageWebcam.Size = new System.Drawing.Size(546, 220);
            this.bgPageWebcam.TabIndex = 4;
            this.bgPageWebcam.Title = null;
            // 
            // bgBtnStart
            // 
            this.bgBtnStart.CheckPermission = true;
            this.bgBtnStart.CommandID = ((long)(0));
            this.bgBtnStart.CommandKey = "";
            this.bgBtnStart.DefaultButton = false;
            this.bgBtnStart.Enabled2 = true;
            this.bgBtnStart.Formato = WellaVio.Forms.Common.bgButton.Formatos.Padrão;
            this.bgBtnStart.Hash = null;
            this.bgBtnStart.Icone = ((System.Drawing.Icon)(resources.GetObject("bgBtnStart.Icone")));
            this.bgBtnStart.IconKey = null;
            this.bgBtnStart.Image = ((System.Drawing.Image)(resources.GetObject("bgBtnStart.Image")));
            this.bgBtnStart.IsTranslated = false;
            this.bgBtnStart.Location = new System.Drawing.Point(437, 55);
            this.bgBtnStart.Name = "bgBtnStart";
            this.bgBtnStart.ShortcutText = "";
            this.bgBtnStart.ShowShortcut = false;
            this.bgBtnStart.Size = new System.Drawing.Size(82, 40);
            this.bgBtnStart.TabIndex = 6;
            this.bgBtnStart.Text = "Start";
            this.bgBtnStart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bgBtnStart.Tipo = WellaVio.Forms.Common.bgButton.Tipos.Button;
            this.bgBtnStart.UseVisualStyleBackColor = true;
            this.bgBtnStart.Click += new System.EventHandler(this.bgBtnStart_Click);
            // 
            // CBCamera
            // 
            this.CBCamera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBCamera.FormattingEnabled = true;
            this.CBCamera.Location = new System.Drawing.Point(236, 19);
            this.CBCamera.Name = "CBCamera";
            this.CBCamera.Size = new System.Drawing.Size(171, 21);
            this.CBCamera.TabIndex = 5;
            // 
            // camera
            // 
            this.camera.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.camera.Location = new System.Drawing.Point(125, 55);
            this.camera.Name = "camera";
            this.camera.Size = new System.Drawing.Size(282, 142);
            this.camera.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.camera.TabIndex = 4;
            this.camera.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(74, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "Select your Camera here ->";
            // 
            // bgPageMicrophone
            // 
            this.bgPageMicrophone.Controls.Add(this.bgBtnTest);
            this.bgPageMicrophone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bgPageMicrophone.IsFinishPage = false;
            this.bgPageMicrophone.Location = new System.Drawing.Point(0, 52);
            this.bgPageMicrophone.Name = "bgPageMicrophone";
            this.bgPageMicrophone.Size = new System.Drawing.Size(546, 220);
            this.bgPageMicrophone.TabIndex = 5;
            this.bgPageMicrophone.Title = null;
            // 
            // bgBtnTest
            // 
            this.bgBtnTest.CheckPermission = true;
            this.bgBtnTest.CommandID = ((long)(0));
            this.bgBtnTest.CommandKey = "";
            this.bgBtnTest.DefaultButton = false;
            this.bgBtnTest.Enabled2 = true;
            this.bgBtnTest.Formato = WellaVio.Forms.Common.bgButton.Formatos.Padrão;
            this.bgBtnTest.Hash = null;
            this.bgBtnTest.Icone = null;
            this.bgBtnTest.IconKey = null;
            this.bgBtnTest.Image = null;
            this.bgBtnTest.IsTranslated = false;
            this.bgBtnTest.Location = new System.Drawing.Point(398, 44);
            this.bgBtnTest.Name = "bgBtnTest";
            this.bgBtnTest.ShortcutText = "";
            this.bgBtnTest.ShowShortcut = false;
            this.bgBtnTest.Size = new System.Drawing.Size(75, 51);
            this.bgBtnTest.TabIndex = 0;
            this.bgBtnTest.Text = "Start";
            this.bgBtnTest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bgBtnTest.Tipo = WellaVio.Forms.Common.bgButton.Tipos.Button;
            this.bgBtnTest.UseVisualStyleBackColor = true;
            this.bgBtnTest.Click += new System.EventHandler(this.bgBtnTest_Click);
            // 
            // frmTesterWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 330);
            this.Controls.Add(this.bgWizard1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmTesterWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tester";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmTesterWizard_Load);
            this.bgWizard1.ResumeLayout(false);
            this.bgPageListDevices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.griddevices)).EndInit();
            this.bgWizardPage1.ResumeLayout(false);
            this.bgWizardPage1.PerformLayout();
            this.bgPageWebcam.ResumeLayout(false);
            this.bgPageWebcam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.camera)).EndInit();
            this.bgPageMicrophone.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private WellaVio.Forms.Wizard.bgWizard bgWizard1;
        private WellaVio.Forms.Wizard.bgWizardHeader bgWizardHeader1;
        private WellaVio.Forms.Wizard.bgWizardPage bgWizardPage1;
        private WellaVio.Forms.Wizard.bgWizardPage bgPageListDevices;
        private WellaVio.Forms.Common.bgRadioButton bgRbMicro;
        private WellaVio.Forms.Common.bgRadioButton bgrbWebcam;
        private WellaVio.Forms.Wizard.bgWizardPage bgPageWebcam;
        private System.Windows.Forms.ComboBox CBCamera;
        private System.Windows.Forms.PictureBox camera;
        private System.Windows.Forms.Label label1;
        private WellaVio.Forms.Common.bgButton bgBtnStart;
        private WellaVio.Forms.Data.bgDataGridSearch griddevices;
        private System.Windows.Forms.DataGridViewTextBoxColumn Devices;
        private WellaVio.Forms.Wizard.bgWizardPage bgPageMicrophone;
        private WellaVio.Forms.Common.bgButton bgBtnTest;
        private WellaVio.Forms.Containers.bgPanel bgPanel1;

        #endregion

        /// <summary>
        /// Values the navigation handlers store in _CurrentPage.
        /// </summary>
        private enum CurrentPage { PageMain, PageWebcam, PageMicrophone, bgPageEnd, PageListDevices }

        
    }
}
