/*
 * Holds the main window's shared state and wires it up at start. Monitor records, their values and
 * their icon buttons sit in arrays of 10 pages by 99 slots, next to the selection, the serial
 * receive buffers, one SerialPort per COM port name and the dialog instances the other parts of
 * the class use. The constructor fills every slot with a default record, sizes the grid to the
 * panel and builds each dialog, most with a reference back to this form. cShown paints the views
 * and starts the one-second timer; cFormClosed stops the timer before it closes the serial ports
 * and the TCP link. Addlog, Delay and the two click routers are used throughout the class.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace System_Controller
{
    public partial class Main : Form
    {
        public delegate void InvokeDelegate();

        /// <summary>The monitor panel, drawn without flicker.</summary>
        public class DoubleBufferPanel : Panel
        {
            public DoubleBufferPanel()
            {
                this.DoubleBuffered = true;
                // OptimizedDoubleBuffer paints into an off-screen buffer, and AllPaintingInWmPaint
                // skips the separate background erase, so the grid and icons are drawn in one pass
                // while icons are dragged.
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            }
        }

        /// <summary>The Status and List views, drawn without flicker.</summary>
        public class DoubleBufferDataGridView : DataGridView
        {
            public DoubleBufferDataGridView()
            {
                this.DoubleBuffered = true;
            }
        }

        #region State.
        /// <summary>
        /// The first index is the page (0..9) and the second the monitor's slot on that page
        /// (0..98); only slots below MonCnt[page] are in use, and the others hold default records.
        /// </summary>
        public cProduct[,] cMon = new cProduct[10, 99];
        public cValue[,] cVal = new cValue[10, 99];
        public Button[,] MonIcons = new Button[10, 99];
        /// <summary>
        /// Number of monitors in use on each page; every loop over a page's slots stops here.
        /// </summary>
        public int[] MonCnt = new int[10];
        public int totalPageNum = 1;
        public int CurPageNum = 0;
        public int curEditPageNum = 0;
        /// <summary>
        /// -1 means no monitor is selected; multiSelected counts the valid entries at the front of
        /// mSelectedMon and is 0 when there is a single selection or none.
        /// </summary>
        public int selectedMon = -1;
        public int multiSelected = 0;
        public int[] mSelectedMon = new int[99];
        /// <summary>
        /// The window starts in edit mode, where timer_Tick only updates the clock and counters.
        /// </summary>
        public bool bEditMode = true;
        public bool bWriteValue = false;
        public eUserLevel SelectedUserLevel = eUserLevel.Supervisor;

        public byte[] ReceivedData = new byte[300];
        /// <summary>The frame the serial thread is gathering; ReceivedData is the UI thread's own.</summary>
        public byte[] SerialData = new byte[300];
        public int DataCnt = 0;
        public int DataMaxCnt = 0;
        public bool startReceive = false;
        /// <summary>
        /// Counted down by one on each timer tick while it is above zero.
        /// </summary>
        public int resetBufferTimer = 0;
        public SerialPort[] SPs;
        public Tcpc ctcp;

        public System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// TimerEvent counts the parameter reads still to be sent in a read sequence; TEventWaitCnt
        /// counts the ticks left to wait for a reply.
        /// </summary>
        public int TimerEvent = 0;
        public int TEventWaitCnt = 0;
        /// <summary>
        /// Per page, the slot the status poll sends to next.
        /// </summary>
        public int[] SendIDX = new int[10];
        /// <summary>
        /// While true, the poll starts a round at once, without waiting for auto-read or its
        /// period.
        /// </summary>
        public bool bFirstCheckStatus = true;
        public int curSendCount = 0;

        /// <summary>
        /// Cleared by timer_Tick once 500 ms of ticks have added up.
        /// </summary>
        public int DoubleClickEvent = 0;
        public int doubleClickIntimer = 0;
        public bool productMoveFlag = false;
        public int gapX, gapY;
        public Point startPoint, endPoint;
        public Rectangle selectionRectangle = new Rectangle(0, 0, 0, 0);
        public bool selectArea = false;
        public Grid grid = new Grid();
        /// <summary>
        /// Index 0 is shown for Interface 0 and index 1 for any other value.
        /// </summary>
        public string[] strInterface = { "RS-232C", "TCP/IP" };
        public string logtext;
        public Point cmsListcontrolPos;

        public fAdd fAdd;
        public fProperties fProperties;
        public fAbout fAbout;
        public fShortcut fShortcut;
        public fUserLevel fUserLevel;
        public fFunc fFunc;
        public fGPI fGPI;
        public fMatrix fMatrix;
        public fInformation fInformation;
        public fNetwork fNetwork;
        /// <summary>
        /// A second network dialog, built with false, separate from fNetwork.
        /// </summary>
        public fNetwork fNetworkConfig;
        public fFpgaFlash fFpgaFlash;
        public fFlashExpress fFlashExpress;
        public fInstallAssistant fInstallAssistant;
        public fPRC400 fPRC400;
        #endregion State.

        public Main()
        {
            InitializeComponent();
            // The shortcut keys reach ShortcutEvent before the focused control takes them.
            this.KeyPreview = true;

            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 99; j++)
                {
                    // Default record per slot; its ID is the slot plus one, so slot 0 gets ID 1
                    // and slot 98 gets ID 99.
                    cMon[i, j] = new cProduct("PVB-224-3G", "Monitor" + j, j + 1, 0, "", "", "", 3, 0, 2);
                    cVal[i, j] = new cValue();
                }
            }
            grid.GridCellSize = new Size(10, 10);
            // The extra cell covers a partial cell at the edge: a 605-pixel panel gives 605 / 10 +
            // 1 = 61 columns.
            grid.HorizontalCells = pControlPanel.Width / grid.GridCellSize.Width + 1;
            grid.VerticalCells = pControlPanel.Height / grid.GridCellSize.Height + 1;

            fAdd = new fAdd(this);
            fProperties = new fProperties(this);
            fAbout = new fAbout();
            fShortcut = new fShortcut();
            fUserLevel = new fUserLevel(this);
            fFunc = new fFunc(this);
            fGPI = new fGPI(this);
            fMatrix = new fMatrix(this);
            fInformation = new fInformation();
            fNetwork = new fNetwork(this);
            fNetworkConfig = new fNetwork(this, false);
            fFpgaFlash = new fFpgaFlash(this);
            fFlashExpress = new fFlashExpress(this);
            fInstallAssistant = new fInstallAssistant(this);
            fPRC400 = new fPRC400(this);

            // One port per item of the Add dialog's COM port list, in the same order.
            SPs = new SerialPort[fAdd.cbAddComPort.Items.Count];
            for (int i = 0; i < SPs.Length; i++)
            {
                // Only constructed at 9600 baud, 8 data bits, no parity, one stop bit; the ports
                // open when control mode starts.
                SPs[i] = new SerialPort(fAdd.cbAddComPort.Items[i].ToString(), 9600, Parity.None, 8, StopBits.One);
            }

            ctcp = new Tcpc(this);
            // The timer is not started here; cShown starts it once the window is on screen.
            timer.Tick += new EventHandler(timer_Tick);
        }

        private void cShown(object sender, EventArgs e)
        {
            tsslUserLevel.Text = SelectedUserLevel.ToString();
            ShowControlTapIcons(false);
            reDrawInformationView();
            writeControlListViewItems();
            InitTimerEvent();
            // One-second ticks in edit mode; change2ControlMode switches to 20 ms for control.
            timer.Interval = 1000;
            timer.Start();
        }

        private void cFormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer stops first so that no tick writes to a port that is being closed.
            timer.Stop();
            comPortOpen(false);
            ctcp.Close();
        }

        private void panel_Grid(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Color.Gainsboro))
            {
                grid.Draw(e.Graphics, pen);
            }
        }

        /// <summary>Writes a line to the Event Log tab; safe from any thread.</summary>
        public void Addlog(string kind, string text)
        {
            if (InvokeRequired)
            {
                // BeginInvoke queues the write and returns without waiting; a line logged from
                // another thread before the window's handle exists is dropped.
                if (IsHandleCreated) BeginInvoke(new Action<string, string>(Addlog), kind, text);
                return;
            }
            tblog.AppendText(string.Format("[{0:HH:mm:ss}][{1}] {2}\r\n", DateTime.Now, kind, text));
        }

        /// <summary>Waits ms milliseconds while the window keeps handling its messages.</summary>
        public void Delay(int ms)
        {
            // DoEvents lets ticks, clicks and paints run during the wait, so handlers can run
            // again inside it; Sleep(1) keeps the loop from spinning.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
        }

        private void EtcButtonEvent(object sender, EventArgs e)
        {
            // Each test compares against a different control, so a click matches at most one.
            if (sender == bClearLog) { tblog.Clear(); }
            if (sender == bControlListAdd) { showAddDelete(false, true); }
            if (sender == bControlListDelete) { showAddDelete(false, false); }
            // Passing bEditMode toggles the mode: true starts control from edit mode, false stops
            // it.
            if (sender == bStartControl) { change2ControlMode(bEditMode); }
        }

        private void Context_Click(object sender, EventArgs e)
        {
            // cmsPanel
            if (sender == cmsProperties) { fProperties.formShowed = false; showProperties(); }
            // With nothing selected the item adds a monitor; otherwise it deletes the selection.
            if (sender == cmsAddDelete) { showAddDelete(false, selectedMon == -1); }
            if (sender == cmsChangeMode) { change2ControlMode(bEditMode); }
            if (sender == cmsInformation) { ShowInformation(); }
            if (sender == cmsNetworkConfig) { ShowNetworkConfig(); }
            // cmsPage
            if (sender == cmsAddPage) { AddPage("Page" + (totalPageNum + 1).ToString(), totalPageNum); }
            if (sender == cmsDeletePage) { DeletePage(curEditPageNum); }
            // cmsInfor, cmsControlRead
            if (sender == cmsIfRead || sender == cmsReadStatus) { ReadStatusNow(); }
            // Toggles the auto-read flag that timer_Tick checks before starting each new round.
            if (sender == cmsIfAuto) { cmsIfAuto.Checked = !cmsIfAuto.Checked; }
            // cmsControl
            if (sender == cmsRead) { ReadGroup(cmsRead.Text); }
            // cmsRead passes its own text as the group; the all-parameters items pass null.
            if (sender == cmsReadAllParameters || sender == cmsReadAllParametersM) { ReadGroup(null); }
        }
    }
}
