/*
 * Creates the main form's menus, status bar, grids and context menus, and wires their events.
 */
namespace System_Controller
{
    public partial class Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// The closing Part2 to Part4 calls run while layout is still suspended.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsslInterface = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslLinkColor = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslMode = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslUserLevel = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslInterfaceSub = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssbProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.tsslProgress = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslCurTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslBlank = new System.Windows.Forms.ToolStripStatusLabel();
            this.tblog = new System.Windows.Forms.TextBox();
            this.bClearLog = new System.Windows.Forms.Button();
            this.lbMonitor = new System.Windows.Forms.Label();
            this.lbID = new System.Windows.Forms.Label();
            this.lbName = new System.Windows.Forms.Label();
            this.gbMonitorProperties = new System.Windows.Forms.GroupBox();
            this.tbName = new System.Windows.Forms.TextBox();
            this.tbID = new System.Windows.Forms.TextBox();
            this.tbMonitor = new System.Windows.Forms.TextBox();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.msMode = new System.Windows.Forms.ToolStripMenuItem();
            this.msEditMode = new System.Windows.Forms.ToolStripMenuItem();
            this.msControlMode = new System.Windows.Forms.ToolStripMenuItem();
            this.msNew = new System.Windows.Forms.ToolStripMenuItem();
            this.msLoadFile = new System.Windows.Forms.ToolStripMenuItem();
            this.msSaveFlie = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.msExit = new System.Windows.Forms.ToolStripMenuItem();
            this.msEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.msProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.msInstallationWizard = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.msAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.msDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.msAddPage = new System.Windows.Forms.ToolStripMenuItem();
            this.msDeletePage = new System.Windows.Forms.ToolStripMenuItem();
            this.msSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.msUserLevel = new System.Windows.Forms.ToolStripMenuItem();
            this.msShortcuts = new System.Windows.Forms.ToolStripMenuItem();
            this.msNetwork = new System.Windows.Forms.ToolStripMenuItem();
            this.msAdvanced = new System.Windows.Forms.ToolStripMenuItem();
            this.msFunctionKey = new System.Windows.Forms.ToolStripMenuItem();
            this.msGPI = new System.Windows.Forms.ToolStripMenuItem();
            this.msMatrix = new System.Windows.Forms.ToolStripMenuItem();
            this.msVideoWall = new System.Windows.Forms.ToolStripMenuItem();
            this.msTools = new System.Windows.Forms.ToolStripMenuItem();
            this.msFpgaExpress = new System.Windows.Forms.ToolStripMenuItem();
            this.msFlashExpress = new System.Windows.Forms.ToolStripMenuItem();
            this.msPRC400 = new System.Windows.Forms.ToolStripMenuItem();
            this.msHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.msAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsPanel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsInformation = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNetworkConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsAddDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsChangeMode = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsFunctions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsFuncCB = new System.Windows.Forms.ToolStripComboBox();
            this.cmsControl = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsRead = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsReadAllParametersM = new System.Windows.Forms.ToolStripMenuItem();
            this.tcInformation = new System.Windows.Forms.TabControl();
            this.tpInformation = new System.Windows.Forms.TabPage();
            this.dgvInformation = new Main.DoubleBufferDataGridView();
            this.cmsInfor = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsIfRead = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsIfAuto = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsIfAutoPeriod = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsIfAutoCbPeriod = new System.Windows.Forms.ToolStripComboBox();
            this.tpLog = new System.Windows.Forms.TabPage();
            this.cmsControlRead = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsReadStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsReadAllParameters = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsPage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tbPageName = new System.Windows.Forms.ToolStripTextBox();
            this.cmsAddPage = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDeletePage = new System.Windows.Forms.ToolStripMenuItem();
            this.tpControlListview = new System.Windows.Forms.TabPage();
            this.pListTable = new System.Windows.Forms.Panel();
            this.pDockControlList = new System.Windows.Forms.Panel();
            this.dgvControlList = new Main.DoubleBufferDataGridView();
            this.pDockControlListLeft = new System.Windows.Forms.Panel();
            this.pDockControlListRight = new System.Windows.Forms.Panel();
            this.pDockControlListBottom = new System.Windows.Forms.Panel();
            this.pDockControlListTop = new System.Windows.Forms.Panel();
            this.bControlListAdd = new System.Windows.Forms.Button();
            this.bControlListDelete = new System.Windows.Forms.Button();
            this.pControlPanel = new Main.DoubleBufferPanel();
            this.bStartControl = new System.Windows.Forms.Button();
            this.tcControlTable = new System.Windows.Forms.TabControl();
            this.tpControlTable = new System.Windows.Forms.TabPage();
            this.pDockPanelLeft = new System.Windows.Forms.Panel();
            this.tcPage = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tcControl = new System.Windows.Forms.TabControl();
            this.tpControl = new System.Windows.Forms.TabPage();
            this.gbFunction = new System.Windows.Forms.GroupBox();
            this.btRight = new System.Windows.Forms.Button();
            this.btLeft = new System.Windows.Forms.Button();
            this.ckbPower = new System.Windows.Forms.CheckBox();
            this.bAdjust = new System.Windows.Forms.Button();
            this.pControlFunc = new System.Windows.Forms.Panel();
            this.bFunction6 = new System.Windows.Forms.Button();
            this.bFunction5 = new System.Windows.Forms.Button();
            this.bFunction4 = new System.Windows.Forms.Button();
            this.bUp = new System.Windows.Forms.Button();
            this.bSelect = new System.Windows.Forms.Button();
            this.bLevelmeter = new System.Windows.Forms.Button();
            this.bMenu = new System.Windows.Forms.Button();
            this.bHVDelay = new System.Windows.Forms.Button();
            this.bDown = new System.Windows.Forms.Button();
            this.bWaveform = new System.Windows.Forms.Button();
            this.bMarker = new System.Windows.Forms.Button();
            this.bScan = new System.Windows.Forms.Button();
            this.bFunction3 = new System.Windows.Forms.Button();
            this.bFunction2 = new System.Windows.Forms.Button();
            this.bFunction1 = new System.Windows.Forms.Button();
            this.gbSelSource = new System.Windows.Forms.GroupBox();
            this.bSFPModule = new System.Windows.Forms.Button();
            this.rbSDI2 = new System.Windows.Forms.RadioButton();
            this.rbSDI1 = new System.Windows.Forms.RadioButton();
            this.rbPC = new System.Windows.Forms.RadioButton();
            this.rbCVBS3 = new System.Windows.Forms.RadioButton();
            this.rbDVI = new System.Windows.Forms.RadioButton();
            this.rbHDMI = new System.Windows.Forms.RadioButton();
            this.rbRGB = new System.Windows.Forms.RadioButton();
            this.rbYPbPr = new System.Windows.Forms.RadioButton();
            this.rbSVIDEO = new System.Windows.Forms.RadioButton();
            this.rbCVBS2 = new System.Windows.Forms.RadioButton();
            this.rbCVBS1 = new System.Windows.Forms.RadioButton();
            this.tpVideo = new System.Windows.Forms.TabPage();
            this.gbVideoPeaking = new System.Windows.Forms.GroupBox();
            this.tbVideoPeakingLevel = new System.Windows.Forms.TextBox();
            this.cbVideoPeakingFilter = new System.Windows.Forms.ComboBox();
            this.lbVideoPeakingColor = new System.Windows.Forms.Label();
            this.lbVideoPeakingLevel = new System.Windows.Forms.Label();
            this.cbVideoPeakingColor = new System.Windows.Forms.ComboBox();
            this.lbVideoPeakingFilter = new System.Windows.Forms.Label();
            this.hsbVideoPeakingLevel = new System.Windows.Forms.HScrollBar();
            this.gbVideoPicture = new System.Windows.Forms.GroupBox();
            this.lbVideoFalseColor = new System.Windows.Forms.Label();
            this.cbVideoScan = new System.Windows.Forms.ComboBox();
            this.cbVideoColorOnly = new System.Windows.Forms.ComboBox();
            this.cbVideoFalseColor = new System.Windows.Forms.ComboBox();
            this.lbVideoColorOnly = new System.Windows.Forms.Label();
            this.cbVideoNR = new System.Windows.Forms.ComboBox();
            this.lbVideoAspect = new System.Windows.Forms.Label();
            this.lbVideoNR = new System.Windows.Forms.Label();
            this.lbVideoScan = new System.Windows.Forms.Label();
            this.cbVideoAspect = new System.Windows.Forms.ComboBox();
            this.gbVidoeColor = new System.Windows.Forms.GroupBox();
            this.lbVideoColorspace = new System.Windows.Forms.Label();
            this.cbVideoColorspace = new System.Windows.Forms.ComboBox();
            this.tbVideoUserBlue = new System.Windows.Forms.TextBox();
            this.hsbVideoUserBlue = new System.Windows.Forms.HScrollBar();
            this.tbVideoUserGreen = new System.Windows.Forms.TextBox();
            this.tbVideoUserRed = new System.Windows.Forms.TextBox();
            this.hsbVideoUserGreen = new System.Windows.Forms.HScrollBar();
            this.hsbVideoUserRed = new System.Windows.Forms.HScrollBar();
            this.lbVideoUserRed = new System.Windows.Forms.Label();
            this.lbVideoUserGreen = new System.Windows.Forms.Label();
            this.lbVideoUserBlue = new System.Windows.Forms.Label();
            this.lbVideoColorTemp = new System.Windows.Forms.Label();
            this.cbVideoColorTemp = new System.Windows.Forms.ComboBox();
            this.gbAdjust = new System.Windows.Forms.GroupBox();
            this.tbVideoTint = new System.Windows.Forms.TextBox();
            this.lbVideoTint = new System.Windows.Forms.Label();
            this.hsbVideoTint = new System.Windows.Forms.HScrollBar();
            this.tbVideoSharpness = new System.Windows.Forms.TextBox();
            this.lbVideoSharpness = new System.Windows.Forms.Label();
            this.hsbVideoSharpness = new System.Windows.Forms.HScrollBar();
            this.tbVideoColor = new System.Windows.Forms.TextBox();
            this.tbVideoContrast = new System.Windows.Forms.TextBox();
            this.tbVideoBrightness = new System.Windows.Forms.TextBox();
            this.lbVideoColor = new System.Windows.Forms.Label();
            this.lbVideoContrast = new System.Windows.Forms.Label();
            this.lbVideoBrightness = new System.Windows.Forms.Label();
            this.hsbVideoColor = new System.Windows.Forms.HScrollBar();
            this.hsbVideoContrast = new System.Windows.Forms.HScrollBar();
            this.hsbVideoBrightness = new System.Windows.Forms.HScrollBar();
            this.tpAudio = new System.Windows.Forms.TabPage();
            this.gbAudio = new System.Windows.Forms.GroupBox();
            this.hsbAudioVolume = new System.Windows.Forms.HScrollBar();
            this.cbAudioMainOut = new System.Windows.Forms.ComboBox();
            this.lbAudioMainOut = new System.Windows.Forms.Label();
            this.tbAudioVolume = new System.Windows.Forms.TextBox();
            this.lbAudioVolume = new System.Windows.Forms.Label();
            this.gbAudioLoudness = new System.Windows.Forms.GroupBox();
            this.cbAudioLoudnessTarget = new System.Windows.Forms.ComboBox();
            this.cbAudioLoudnessEn = new System.Windows.Forms.ComboBox();
            this.lbAudioLoudnessTarget = new System.Windows.Forms.Label();
            this.lbAudioLoudnessEn = new System.Windows.Forms.Label();
            this.gbAudioLV = new System.Windows.Forms.GroupBox();
            this.cbAudioLvSize = new System.Windows.Forms.ComboBox();
            this.lbAudioLvSize = new System.Windows.Forms.Label();
            this.lbAudioLV = new System.Windows.Forms.Label();
            this.cbAudioLV = new System.Windows.Forms.ComboBox();
            this.cbAudioLvType = new System.Windows.Forms.ComboBox();
            this.cbAudioLvPos = new System.Windows.Forms.ComboBox();
            this.cbAudioLvScale = new System.Windows.Forms.ComboBox();
            this.lbAudioLvType = new System.Windows.Forms.Label();
            this.lbAudioLvPos = new System.Windows.Forms.Label();
            this.lbAudioLvScale = new System.Windows.Forms.Label();
            this.gbAudioSDI = new System.Windows.Forms.GroupBox();
            this.lbAudioChannel2 = new System.Windows.Forms.Label();
            this.cbAudioChannel2 = new System.Windows.Forms.ComboBox();
            this.cbAudioGroup2 = new System.Windows.Forms.ComboBox();
            this.cbAudioChannel1 = new System.Windows.Forms.ComboBox();
            this.cbAudioGroup1 = new System.Windows.Forms.ComboBox();
            this.lbAudioGroup2 = new System.Windows.Forms.Label();
            this.lbAudioChannel1 = new System.Windows.Forms.Label();
            this.lbAudioGroup1 = new System.Windows.Forms.Label();
            this.tpMarker = new System.Windows.Forms.TabPage();
            this.gbInputID = new System.Windows.Forms.GroupBox();
            this.cbIDStyle = new System.Windows.Forms.ComboBox();
            this.cbInputID = new System.Windows.Forms.ComboBox();
            this.lbInputIDStyle = new System.Windows.Forms.Label();
            this.lbInputIDEn = new System.Windows.Forms.Label();
            this.gbUMD = new System.Windows.Forms.GroupBox();
            this.tbUMDChar = new System.Windows.Forms.TextBox();
            this.cbUMDBgColor = new System.Windows.Forms.ComboBox();
            this.cbUMDFgColor = new System.Windows.Forms.ComboBox();
            this.cbUMDPos = new System.Windows.Forms.ComboBox();
            this.cbUMDEn = new System.Windows.Forms.ComboBox();
            this.lbUMDBgColor = new System.Windows.Forms.Label();
            this.lbUMDFgColor = new System.Windows.Forms.Label();
            this.lbUMDPos = new System.Windows.Forms.Label();
            this.lbUMDEn = new System.Windows.Forms.Label();
            this.gbTimecode = new System.Windows.Forms.GroupBox();
            this.cbTimecodeTrans = new System.Windows.Forms.ComboBox();
            this.cbTimecodePos = new System.Windows.Forms.ComboBox();
            this.cbTimecodeSize = new System.Windows.Forms.ComboBox();
            this.cbTimecodeEn = new System.Windows.Forms.ComboBox();
            this.lbTimecodeTrans = new System.Windows.Forms.Label();
            this.lbTimecodePos = new System.Windows.Forms.Label();
            this.lbTimecodeSize = new System.Windows.Forms.Label();
            this.lbTimecodeEn = new System.Windows.Forms.Label();
            this.gbMarker = new System.Windows.Forms.GroupBox();
            this.cbMarkerSafetyLine = new System.Windows.Forms.ComboBox();
            this.lbMarkerSafetyLine = new System.Windows.Forms.Label();
            this.cbMarkerLine = new System.Windows.Forms.ComboBox();
            this.cbMarkerWidth = new System.Windows.Forms.ComboBox();
            this.cbMarkerCenter = new System.Windows.Forms.ComboBox();
            this.cbMarkerSafety = new System.Windows.Forms.ComboBox();
            this.cbMarkerEn = new System.Windows.Forms.ComboBox();
            this.lbMarkerLine = new System.Windows.Forms.Label();
            this.lbMarkerWidth = new System.Windows.Forms.Label();
            this.lbMarkerCenter = new System.Windows.Forms.Label();
            this.lbMarkerSafety = new System.Windows.Forms.Label();
            this.lbMarkerEn = new System.Windows.Forms.Label();
            this.tpFunctions = new System.Windows.Forms.TabPage();
            this.gbFuncSetID = new System.Windows.Forms.GroupBox();
            this.cbFuncSetID = new System.Windows.Forms.ComboBox();
            this.lbFuncSetID = new System.Windows.Forms.Label();
            this.gbFuncWaveform = new System.Windows.Forms.GroupBox();
            this.cbFuncWfmLineSel = new System.Windows.Forms.ComboBox();
            this.cbFuncWfmVactorColor = new System.Windows.Forms.ComboBox();
            this.cbFuncWaveform = new System.Windows.Forms.ComboBox();
            this.lbFuncWfmLineSel = new System.Windows.Forms.Label();
            this.lbFuncWfmVactorColor = new System.Windows.Forms.Label();
            this.lbFuncWaveform = new System.Windows.Forms.Label();
            this.gbFuncCaption = new System.Windows.Forms.GroupBox();
            this.cbFuncCaption708 = new System.Windows.Forms.ComboBox();
            this.cbFuncCaption608 = new System.Windows.Forms.ComboBox();
            this.cbFuncCaptionEn = new System.Windows.Forms.ComboBox();
            this.lbFuncCaption708 = new System.Windows.Forms.Label();
            this.lbFuncCaption608 = new System.Windows.Forms.Label();
            this.lbFuncCaptionEn = new System.Windows.Forms.Label();
            this.gbFuncController = new System.Windows.Forms.GroupBox();
            this.cbFuncRemoteEn = new System.Windows.Forms.ComboBox();
            this.cbFuncLocalEn = new System.Windows.Forms.ComboBox();
            this.cbFuncFrontLed = new System.Windows.Forms.ComboBox();
            this.lbFuncRemoteEn = new System.Windows.Forms.Label();
            this.lbFuncLocalEn = new System.Windows.Forms.Label();
            this.lbFuncFrontLed = new System.Windows.Forms.Label();
            this.gbFuncScreen = new System.Windows.Forms.GroupBox();
            this.hsbFuncBacklight = new System.Windows.Forms.HScrollBar();
            this.tbFuncBacklight = new System.Windows.Forms.TextBox();
            this.lbFuncPattern = new System.Windows.Forms.Label();
            this.cbFuncPattern = new System.Windows.Forms.ComboBox();
            this.cbFuncDithering = new System.Windows.Forms.ComboBox();
            this.cbFuncIPmode = new System.Windows.Forms.ComboBox();
            this.cbFuncGamma = new System.Windows.Forms.ComboBox();
            this.lbFuncDithering = new System.Windows.Forms.Label();
            this.lbFuncIPmode = new System.Windows.Forms.Label();
            this.lbFuncGamma = new System.Windows.Forms.Label();
            this.lbFuncBacklight = new System.Windows.Forms.Label();
            this.gbFuncLoad = new System.Windows.Forms.GroupBox();
            this.bFuncSave = new System.Windows.Forms.Button();
            this.bFuncLoad = new System.Windows.Forms.Button();
            this.cbFuncSave = new System.Windows.Forms.ComboBox();
            this.cbFuncLoad = new System.Windows.Forms.ComboBox();
            this.lbFuncSave = new System.Windows.Forms.Label();
            this.lbFuncLoad = new System.Windows.Forms.Label();
            this.tpPIP = new System.Windows.Forms.TabPage();
            this.gbPIP = new System.Windows.Forms.GroupBox();
            this.gbPipSource = new System.Windows.Forms.GroupBox();
            this.rbPipSDI1 = new System.Windows.Forms.RadioButton();
            this.rbPipSDI2 = new System.Windows.Forms.RadioButton();
            this.rbPipDVI = new System.Windows.Forms.RadioButton();
            this.rbPipHDMI = new System.Windows.Forms.RadioButton();
            this.rbPipYPbPr = new System.Windows.Forms.RadioButton();
            this.rbPipPC = new System.Windows.Forms.RadioButton();
            this.rbPipRGB = new System.Windows.Forms.RadioButton();
            this.rbPipSVIDEO = new System.Windows.Forms.RadioButton();
            this.rbPipCVBS3 = new System.Windows.Forms.RadioButton();
            this.rbPipCVBS2 = new System.Windows.Forms.RadioButton();
            this.rbPipCVBS1 = new System.Windows.Forms.RadioButton();
            this.cbPipAudio = new System.Windows.Forms.ComboBox();
            this.lbPipAudio = new System.Windows.Forms.Label();
            this.cbPipBlend = new System.Windows.Forms.ComboBox();
            this.lbPipBlend = new System.Windows.Forms.Label();
            this.lbPipEn = new System.Windows.Forms.Label();
            this.cbPipEn = new System.Windows.Forms.ComboBox();
            this.cbPipAspect = new System.Windows.Forms.ComboBox();
            this.cbPipPos = new System.Windows.Forms.ComboBox();
            this.lbPipAspect = new System.Windows.Forms.Label();
            this.lbPipPos = new System.Windows.Forms.Label();
            this.pDockRight = new System.Windows.Forms.Panel();
            this.pDockBottom = new System.Windows.Forms.Panel();
            this.pDockTop = new System.Windows.Forms.Panel();
            this.pDockLeft = new System.Windows.Forms.Panel();
            this.LogoBox = new System.Windows.Forms.PictureBox();
            this.pDockPanel = new System.Windows.Forms.Panel();
            this.pDockImformation = new System.Windows.Forms.Panel();
            this.pDockControl = new System.Windows.Forms.Panel();
            this.pControlM = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pDockBottom2 = new System.Windows.Forms.Panel();
            this.pDockRight2 = new System.Windows.Forms.Panel();
            this.pDockTop2 = new System.Windows.Forms.Panel();
            this.pDockProperties = new System.Windows.Forms.Panel();
            this.pMonitorR = new System.Windows.Forms.Panel();
            this.rbQuad = new System.Windows.Forms.RadioButton();
            this.rb2SI = new System.Windows.Forms.RadioButton();
            this.statusStrip.SuspendLayout();
            this.gbMonitorProperties.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.cmsPanel.SuspendLayout();
            this.cmsFunctions.SuspendLayout();
            this.cmsControl.SuspendLayout();
            this.tcInformation.SuspendLayout();
            this.tpInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInformation)).BeginInit();
            this.cmsInfor.SuspendLayout();
            this.tpLog.SuspendLayout();
            this.cmsControlRead.SuspendLayout();
            this.cmsPage.SuspendLayout();
            this.tpControlListview.SuspendLayout();
            this.pListTable.SuspendLayout();
            this.pDockControlList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvControlList)).BeginInit();
            this.pDockControlListTop.SuspendLayout();
            this.tcControlTable.SuspendLayout();
            this.tpControlTable.SuspendLayout();
            this.pDockPanelLeft.SuspendLayout();
            this.tcPage.SuspendLayout();
            this.tcControl.SuspendLayout();
            this.tpControl.SuspendLayout();
            this.gbFunction.SuspendLayout();
            this.pControlFunc.SuspendLayout();
            this.gbSelSource.SuspendLayout();
            this.tpVideo.SuspendLayout();
            this.gbVideoPeaking.SuspendLayout();
            this.gbVideoPicture.SuspendLayout();
            this.gbVidoeColor.SuspendLayout();
            this.gbAdjust.SuspendLayout();
            this.tpAudio.SuspendLayout();
            this.gbAudio.SuspendLayout();
            this.gbAudioLoudness.SuspendLayout();
            this.gbAudioLV.SuspendLayout();
            this.gbAudioSDI.SuspendLayout();
            this.tpMarker.SuspendLayout();
            this.gbInputID.SuspendLayout();
            this.gbUMD.SuspendLayout();
            this.gbTimecode.SuspendLayout();
            this.gbMarker.SuspendLayout();
            this.tpFunctions.SuspendLayout();
            this.gbFuncSetID.SuspendLayout();
            this.gbFuncWaveform.SuspendLayout();
            this.gbFuncCaption.SuspendLayout();
            this.gbFuncController.SuspendLayout();
            this.gbFuncScreen.SuspendLayout();
            this.gbFuncLoad.SuspendLayout();
            this.tpPIP.SuspendLayout();
            this.gbPIP.SuspendLayout();
            this.gbPipSource.SuspendLayout();
            this.pDockLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).BeginInit();
            this.pDockPanel.SuspendLayout();
            this.pDockImformation.SuspendLayout();
            this.pDockControl.SuspendLayout();
            this.pControlM.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pDockProperties.SuspendLayout();
            this.pMonitorR.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsslInterface
            // 
            this.tsslInterface.AutoSize = false;
            this.tsslInterface.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsslInterface.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsslInterface.Name = "tsslInterface";
            this.tsslInterface.Size = new System.Drawing.Size(125, 20);
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslLinkColor,
            this.tsslMode,
            this.tsslUserLevel,
            this.tsslInterface,
            this.tsslInterfaceSub,
            this.toolStripStatusLabel1,
            this.tssbProgress,
            this.tsslProgress,
            this.toolStripStatusLabel4,
            this.tsslCurTime,
            this.tsslBlank});
            this.statusStrip.Location = new System.Drawing.Point(0, 687);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1022, 25);
            this.statusStrip.TabIndex = 83;
            this.statusStrip.Text = "statusStrip";
            // 
            // tsslLinkColor
            // 
            this.tsslLinkColor.AutoSize = false;
            this.tsslLinkColor.Margin = new System.Windows.Forms.Padding(5, 3, 0, 2);
            this.tsslLinkColor.Name = "tsslLinkColor";
            this.tsslLinkColor.Size = new System.Drawing.Size(15, 20);
            this.tsslLinkColor.Text = "   ";
            // 
            // tsslMode
            // 
            this.tsslMode.AutoSize = false;
            this.tsslMode.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsslMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsslMode.Margin = new System.Windows.Forms.Padding(5, 3, 0, 2);
            this.tsslMode.Name = "tsslMode";
            this.tsslMode.Size = new System.Drawing.Size(90, 20);
            this.tsslMode.Text = "Edit Mode";
            this.tsslMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslUserLevel
            // 
            this.tsslUserLevel.AutoSize = false;
            this.tsslUserLevel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsslUserLevel.Name = "tsslUserLevel";
            this.tsslUserLevel.Size = new System.Drawing.Size(110, 20);
            this.tsslUserLevel.Text = "User Level";
            // 
            // tsslInterfaceSub
            // 
            this.tsslInterfaceSub.AutoSize = false;
            this.tsslInterfaceSub.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsslInterfaceSub.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsslInterfaceSub.Name = "tsslInterfaceSub";
            this.tsslInterfaceSub.Size = new System.Drawing.Size(202, 20);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(5, 20);
            // 
            // tssbProgress
            // 
            this.tssbProgress.Enabled = false;
            this.tssbProgress.Maximum = 0;
            this.tssbProgress.Name = "tssbProgress";
            this.tssbProgress.Size = new System.Drawing.Size(270, 19);
            // 
            // tsslProgress
            // 
            this.tsslProgress.AutoSize = false;
            this.tsslProgress.Enabled = false;
            this.tsslProgress.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsslProgress.Margin = new System.Windows.Forms.Padding(5, 3, 0, 2);
            this.tsslProgress.Name = "tsslProgress";
            this.tsslProgress.Size = new System.Drawing.Size(50, 20);
            this.tsslProgress.Text = "Ready";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.AutoSize = false;
            this.toolStripStatusLabel4.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(2, 20);
            // 
            // tsslCurTime
            // 
            this.tsslCurTime.AutoSize = false;
            this.tsslCurTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsslCurTime.Name = "tsslCurTime";
            this.tsslCurTime.Size = new System.Drawing.Size(117, 20);
            this.tsslCurTime.Spring = true;
            this.tsslCurTime.Text = "Timer";
            this.tsslCurTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tsslBlank
            // 
            this.tsslBlank.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsslBlank.Name = "tsslBlank";
            this.tsslBlank.Size = new System.Drawing.Size(4, 20);
            // 
            // tblog
            // 
            this.tblog.BackColor = System.Drawing.SystemColors.Control;
            this.tblog.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tblog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblog.Location = new System.Drawing.Point(3, 3);
            this.tblog.MaxLength = 3276700;
            this.tblog.Multiline = true;
            this.tblog.Name = "tblog";
            this.tblog.ReadOnly = true;
            this.tblog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tblog.Size = new System.Drawing.Size(685, 138);
            this.tblog.TabIndex = 81;
            // 
            // bClearLog
            // 
            this.bClearLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bClearLog.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bClearLog.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bClearLog.Location = new System.Drawing.Point(549, 119);
            this.bClearLog.Name = "bClearLog";
            this.bClearLog.Size = new System.Drawing.Size(89, 22);
            this.bClearLog.TabIndex = 84;
            this.bClearLog.TabStop = false;
            this.bClearLog.Text = "Clear Log";
            this.bClearLog.UseVisualStyleBackColor = true;
            this.bClearLog.Click += new System.EventHandler(this.EtcButtonEvent);
            // 
            // lbMonitor
            // 
            this.lbMonitor.BackColor = System.Drawing.SystemColors.Control;
            this.lbMonitor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbMonitor.Location = new System.Drawing.Point(18, 20);
            this.lbMonitor.Name = "lbMonitor";
            this.lbMonitor.Size = new System.Drawing.Size(70, 21);
            this.lbMonitor.TabIndex = 0;
            this.lbMonitor.Text = "Monitor";
            this.lbMonitor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbID
            // 
            this.lbID.BackColor = System.Drawing.SystemColors.Control;
            this.lbID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbID.Location = new System.Drawing.Point(456, 20);
            this.lbID.Name = "lbID";
            this.lbID.Size = new System.Drawing.Size(70, 21);
            this.lbID.TabIndex = 1;
            this.lbID.Text = "Set ID";
            this.lbID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbName
            // 
            this.lbName.BackColor = System.Drawing.SystemColors.Control;
            this.lbName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbName.Location = new System.Drawing.Point(238, 20);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(70, 21);
            this.lbName.TabIndex = 3;
            this.lbName.Text = "Name";
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbMonitorProperties
            // 
            this.gbMonitorProperties.BackColor = System.Drawing.SystemColors.Control;
            this.gbMonitorProperties.Controls.Add(this.tbName);
            this.gbMonitorProperties.Controls.Add(this.tbID);
            this.gbMonitorProperties.Controls.Add(this.tbMonitor);
            this.gbMonitorProperties.Controls.Add(this.lbMonitor);
            this.gbMonitorProperties.Controls.Add(this.lbName);
            this.gbMonitorProperties.Controls.Add(this.lbID);
            this.gbMonitorProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMonitorProperties.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbMonitorProperties.Location = new System.Drawing.Point(0, 0);
            this.gbMonitorProperties.Name = "gbMonitorProperties";
            this.gbMonitorProperties.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbMonitorProperties.Size = new System.Drawing.Size(693, 57);
            this.gbMonitorProperties.TabIndex = 4;
            this.gbMonitorProperties.TabStop = false;
            this.gbMonitorProperties.Text = "Monitor";
            // 
            // tbName
            // 
            this.tbName.BackColor = System.Drawing.SystemColors.Control;
            this.tbName.Cursor = System.Windows.Forms.Cursors.No;
            this.tbName.ForeColor = System.Drawing.SystemColors.Highlight;
            this.tbName.Location = new System.Drawing.Point(312, 20);
            this.tbName.Name = "tbName";
            this.tbName.ReadOnly = true;
            this.tbName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbName.Size = new System.Drawing.Size(130, 25);
            this.tbName.TabIndex = 8;
            this.tbName.TabStop = false;
            this.tbName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbID
            // 
            this.tbID.BackColor = System.Drawing.SystemColors.Control;
            this.tbID.Cursor = System.Windows.Forms.Cursors.No;
            this.tbID.ForeColor = System.Drawing.SystemColors.Highlight;
            this.tbID.Location = new System.Drawing.Point(530, 20);
            this.tbID.Name = "tbID";
            this.tbID.ReadOnly = true;
            this.tbID.Size = new System.Drawing.Size(130, 25);
            this.tbID.TabIndex = 6;
            this.tbID.TabStop = false;
            this.tbID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbMonitor
            // 
            this.tbMonitor.BackColor = System.Drawing.SystemColors.Control;
            this.tbMonitor.CausesValidation = false;
            this.tbMonitor.Cursor = System.Windows.Forms.Cursors.No;
            this.tbMonitor.ForeColor = System.Drawing.SystemColors.Highlight;
            this.tbMonitor.HideSelection = false;
            this.tbMonitor.Location = new System.Drawing.Point(92, 20);
            this.tbMonitor.Name = "tbMonitor";
            this.tbMonitor.ReadOnly = true;
            this.tbMonitor.Size = new System.Drawing.Size(130, 25);
            this.tbMonitor.TabIndex = 5;
            this.tbMonitor.TabStop = false;
            this.tbMonitor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenu,
            this.msEdit,
            this.msSetup,
            this.msAdvanced,
            this.msTools,
            this.msHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip.Size = new System.Drawing.Size(1022, 28);
            this.menuStrip.TabIndex = 86;
            this.menuStrip.Text = "menuStrip1";
            // 
            // mMenu
            // 
            this.mMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msMode,
            this.msNew,
            this.msLoadFile,
            this.msSaveFlie,
            this.toolStripSeparator2,
            this.msExit});
            this.mMenu.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mMenu.Name = "mMenu";
            this.mMenu.Size = new System.Drawing.Size(61, 24);
            this.mMenu.Text = "Menu";
            // 
            // msMode
            // 
            this.msMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msEditMode,
            this.msControlMode});
            this.msMode.Name = "msMode";
            this.msMode.Size = new System.Drawing.Size(153, 24);
            this.msMode.Text = "Mode";
            this.msMode.Visible = false;
            // 
            // msEditMode
            // 
            this.msEditMode.Enabled = false;
            this.msEditMode.Name = "msEditMode";
            this.msEditMode.Size = new System.Drawing.Size(169, 24);
            this.msEditMode.Text = "Edit Map";
            this.msEditMode.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // msControlMode
            // 
            this.msControlMode.Enabled = false;
            this.msControlMode.Name = "msControlMode";
            this.msControlMode.Size = new System.Drawing.Size(169, 24);
            this.msControlMode.Text = "Start Control";
            this.msControlMode.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // msNew
            // 
            this.msNew.Name = "msNew";
            this.msNew.Size = new System.Drawing.Size(153, 24);
            this.msNew.Text = "New";
            this.msNew.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // msLoadFile
            // 
            this.msLoadFile.Name = "msLoadFile";
            this.msLoadFile.Size = new System.Drawing.Size(153, 24);
            this.msLoadFile.Text = "Open Map";
            this.msLoadFile.Click += new System.EventHandler(this.LoadSettingFile);
            // 
            // msSaveFlie
            // 
            this.msSaveFlie.Name = "msSaveFlie";
            this.msSaveFlie.Size = new System.Drawing.Size(153, 24);
            this.msSaveFlie.Text = "Save as...";
            this.msSaveFlie.Click += new System.EventHandler(this.SaveSettingFile);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(150, 6);
            // 
            // msExit
            // 
            this.msExit.Name = "msExit";
            this.msExit.Size = new System.Drawing.Size(153, 24);
            this.msExit.Text = "Exit";
            this.msExit.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // msEdit
            // 
            this.msEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msProperties,
            this.msInstallationWizard,
            this.toolStripSeparator5,
            this.msAdd,
            this.msDelete,
            this.msAddPage,
            this.msDeletePage});
            this.msEdit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msEdit.Name = "msEdit";
            this.msEdit.Size = new System.Drawing.Size(52, 24);
            this.msEdit.Text = "Map";
            this.msEdit.DropDownOpening += new System.EventHandler(this.DropDownOpening);
            this.msEdit.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // msProperties
            // 
            this.msProperties.Enabled = false;
            this.msProperties.Name = "msProperties";
            this.msProperties.Size = new System.Drawing.Size(224, 24);
            this.msProperties.Text = "Properties";
            this.msProperties.Visible = false;
            this.msProperties.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // msInstallationWizard
            // 
            this.msInstallationWizard.Name = "msInstallationWizard";
            this.msInstallationWizard.Size = new System.Drawing.Size(224, 24);
            this.msInstallationWizard.Text = "Control Map Wizard";
            this.msInstallationWizard.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(221, 6);
            // 
            // msAdd
            // 
            this.msAdd.Name = "msAdd";
            this.msAdd.Size = new System.Drawing.Size(224, 24);
            this.msAdd.Text = "Add Monitor";
            this.msAdd.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // msDelete
            // 
            this.msDelete.Enabled = false;
            this.msDelete.Name = "msDelete";
            this.msDelete.Size = new System.Drawing.Size(224, 24);
            this.msDelete.Text = "Delete Monitor";
            this.msDelete.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // msAddPage
            // 
            this.msAddPage.Name = "msAddPage";
            this.msAddPage.Size = new System.Drawing.Size(224, 24);
            this.msAddPage.Text = "Add Page";
            this.msAddPage.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // msDeletePage
            // 
            this.msDeletePage.Enabled = false;
            this.msDeletePage.Name = "msDeletePage";
            this.msDeletePage.Size = new System.Drawing.Size(224, 24);
            this.msDeletePage.Text = "Delete Page";
            this.msDeletePage.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // msSetup
            // 
            this.msSetup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msUserLevel,
            this.msShortcuts,
            this.msNetwork});
            this.msSetup.Name = "msSetup";
            this.msSetup.Size = new System.Drawing.Size(60, 24);
            this.msSetup.Text = "Setup";
            // 
            // msUserLevel
            // 
            this.msUserLevel.Name = "msUserLevel";
            this.msUserLevel.Size = new System.Drawing.Size(148, 24);
            this.msUserLevel.Text = "User Level";
            this.msUserLevel.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // msShortcuts
            // 
            this.msShortcuts.Name = "msShortcuts";
            this.msShortcuts.Size = new System.Drawing.Size(148, 24);
            this.msShortcuts.Text = "Shortcut";
            this.msShortcuts.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // msNetwork
            // 
            this.msNetwork.Name = "msNetwork";
            this.msNetwork.Size = new System.Drawing.Size(148, 24);
            this.msNetwork.Text = "Network";
            this.msNetwork.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // msAdvanced
            // 
            this.msAdvanced.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msFunctionKey,
            this.msGPI,
            this.msMatrix,
            this.msVideoWall});
            this.msAdvanced.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msAdvanced.Name = "msAdvanced";
            this.msAdvanced.Size = new System.Drawing.Size(73, 24);
            this.msAdvanced.Text = "Control";
            // 
            // msFunctionKey
            // 
            this.msFunctionKey.Name = "msFunctionKey";
            this.msFunctionKey.Size = new System.Drawing.Size(183, 24);
            this.msFunctionKey.Text = "Function Keys";
            this.msFunctionKey.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // msGPI
            // 
            this.msGPI.Name = "msGPI";
            this.msGPI.Size = new System.Drawing.Size(183, 24);
            this.msGPI.Text = "GPI";
            this.msGPI.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // msMatrix
            // 
            this.msMatrix.Name = "msMatrix";
            this.msMatrix.Size = new System.Drawing.Size(183, 24);
            this.msMatrix.Text = "SFP Module";
            this.msMatrix.Visible = false;
            this.msMatrix.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // msVideoWall
            // 
            this.msVideoWall.Enabled = false;
            this.msVideoWall.Name = "msVideoWall";
            this.msVideoWall.Size = new System.Drawing.Size(183, 24);
            this.msVideoWall.Text = "Video Wall";
            this.msVideoWall.Visible = false;
            this.msVideoWall.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // msTools
            // 
            this.msTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msFpgaExpress,
            this.msFlashExpress,
            this.msPRC400});
            this.msTools.Name = "msTools";
            this.msTools.Size = new System.Drawing.Size(58, 24);
            this.msTools.Text = "Tools";
            // 
            // msFpgaExpress
            // 
            this.msFpgaExpress.Name = "msFpgaExpress";
            this.msFpgaExpress.Size = new System.Drawing.Size(141, 24);
            this.msFpgaExpress.Text = "FPGA ISP";
            this.msFpgaExpress.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // msFlashExpress
            // 
            this.msFlashExpress.Name = "msFlashExpress";
            this.msFlashExpress.Size = new System.Drawing.Size(141, 24);
            this.msFlashExpress.Text = "F/W ISP";
            this.msFlashExpress.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // msPRC400
            // 
            this.msPRC400.Name = "msPRC400";
            this.msPRC400.Size = new System.Drawing.Size(141, 24);
            this.msPRC400.Text = "PRC-400";
            this.msPRC400.Visible = false;
            this.msPRC400.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // msHelp
            // 
            this.msHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msAbout});
            this.msHelp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msHelp.Name = "msHelp";
            this.msHelp.Size = new System.Drawing.Size(53, 24);
            this.msHelp.Text = "Help";
            // 
            // msAbout
            // 
            this.msAbout.Name = "msAbout";
            this.msAbout.Size = new System.Drawing.Size(120, 24);
            this.msAbout.Text = "About";
            this.msAbout.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // cmsPanel
            // 
            this.cmsPanel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmsPanel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsProperties,
            this.cmsInformation,
            this.cmsNetworkConfig,
            this.toolStripSeparator4,
            this.cmsAddDelete,
            this.toolStripSeparator6,
            this.cmsChangeMode});
            this.cmsPanel.Name = "contextMenuStrip";
            this.cmsPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.cmsPanel.ShowImageMargin = false;
            this.cmsPanel.Size = new System.Drawing.Size(215, 136);
            this.cmsPanel.Opening += new System.ComponentModel.CancelEventHandler(this.cmsOpening);
            // 
            // cmsProperties
            // 
            this.cmsProperties.Name = "cmsProperties";
            this.cmsProperties.Size = new System.Drawing.Size(214, 24);
            this.cmsProperties.Text = "Properties";
            this.cmsProperties.Click += new System.EventHandler(this.Context_Click);
            // 
            // cmsInformation
            // 
            this.cmsInformation.Enabled = false;
            this.cmsInformation.Name = "cmsInformation";
            this.cmsInformation.Size = new System.Drawing.Size(214, 24);
            this.cmsInformation.Text = "Information";
            this.cmsInformation.Click += new System.EventHandler(this.Context_Click);
            // 
            // cmsNetworkConfig
            // 
            this.cmsNetworkConfig.Name = "cmsNetworkConfig";
            this.cmsNetworkConfig.Size = new System.Drawing.Size(214, 24);
            this.cmsNetworkConfig.Text = "Network Configuration";
            this.cmsNetworkConfig.Click += new System.EventHandler(this.Context_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(211, 6);
            // 
            // cmsAddDelete
            // 
            this.cmsAddDelete.Name = "cmsAddDelete";
            this.cmsAddDelete.Size = new System.Drawing.Size(214, 24);
            this.cmsAddDelete.Text = "Add";
            this.cmsAddDelete.Click += new System.EventHandler(this.Context_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(211, 6);
            // 
            // cmsChangeMode
            // 
            this.cmsChangeMode.Name = "cmsChangeMode";
            this.cmsChangeMode.Size = new System.Drawing.Size(214, 24);
            this.cmsChangeMode.Text = "Start Control";
            this.cmsChangeMode.Click += new System.EventHandler(this.Context_Click);
            // 
            // cmsFunctions
            // 
            this.cmsFunctions.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmsFunctions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsFuncCB});
            this.cmsFunctions.Name = "cmsFunctions";
            this.cmsFunctions.ShowImageMargin = false;
            this.cmsFunctions.Size = new System.Drawing.Size(161, 36);
            this.cmsFunctions.Opening += new System.ComponentModel.CancelEventHandler(this.cmsOpening);
            // 
            // cmsFuncCB
            // 
            this.cmsFuncCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmsFuncCB.Items.AddRange(new object[] {
            "Off",
            "Marker",
            "Waveform",
            "H/V Delay",
            "Level Meter",
            "Scan",
            "Blue Only",
            "Mono",
            "Peaking",
            "False Color",
            "PIP",
            "Freeze"});
            this.cmsFuncCB.Name = "cmsFuncCB";
            this.cmsFuncCB.Size = new System.Drawing.Size(125, 28);
            this.cmsFuncCB.SelectedIndexChanged += new System.EventHandler(this.cmsFunctionsSelectedChangedEvent);
            // 
            // cmsControl
            // 
            this.cmsControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsRead,
            this.cmsReadAllParametersM});
            this.cmsControl.Name = "cmsControl";
            this.cmsControl.ShowImageMargin = false;
            this.cmsControl.Size = new System.Drawing.Size(192, 52);
            this.cmsControl.Opening += new System.ComponentModel.CancelEventHandler(this.cmsOpening);
            // 
            // cmsRead
            // 
            this.cmsRead.Name = "cmsRead";
            this.cmsRead.Size = new System.Drawing.Size(191, 24);
            this.cmsRead.Text = "Read";
            this.cmsRead.Click += new System.EventHandler(this.Context_Click);
            // 
            // cmsReadAllParametersM
            // 
            this.cmsReadAllParametersM.Name = "cmsReadAllParametersM";
            this.cmsReadAllParametersM.Size = new System.Drawing.Size(191, 24);
            this.cmsReadAllParametersM.Text = "Read All Parameters";
            this.cmsReadAllParametersM.Click += new System.EventHandler(this.Context_Click);
            // 
            // tcInformation
            // 
            this.tcInformation.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tcInformation.Controls.Add(this.tpInformation);
            this.tcInformation.Controls.Add(this.tpLog);
            this.tcInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcInformation.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tcInformation.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tcInformation.ItemSize = new System.Drawing.Size(200, 21);
            this.tcInformation.Location = new System.Drawing.Point(0, 0);
            this.tcInformation.Multiline = true;
            this.tcInformation.Name = "tcInformation";
            this.tcInformation.Padding = new System.Drawing.Point(0, 0);
            this.tcInformation.SelectedIndex = 0;
            this.tcInformation.Size = new System.Drawing.Size(699, 173);
            this.tcInformation.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tcInformation.TabIndex = 88;
            // 
            // tpInformation
            // 
            this.tpInformation.BackColor = System.Drawing.SystemColors.Control;
            this.tpInformation.Controls.Add(this.dgvInformation);
            this.tpInformation.Location = new System.Drawing.Point(4, 4);
            this.tpInformation.Name = "tpInformation";
            this.tpInformation.Padding = new System.Windows.Forms.Padding(3);
            this.tpInformation.Size = new System.Drawing.Size(691, 144);
            this.tpInformation.TabIndex = 0;
            this.tpInformation.Text = "Status";
            // 
            // dgvInformation
            // 
            this.dgvInformation.AllowUserToAddRows = false;
            this.dgvInformation.AllowUserToDeleteRows = false;
            this.dgvInformation.AllowUserToResizeColumns = false;
            this.dgvInformation.AllowUserToResizeRows = false;
            this.dgvInformation.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvInformation.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInformation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInformation.ColumnHeadersHeight = 25;
            this.dgvInformation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvInformation.ContextMenuStrip = this.cmsInfor;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInformation.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInformation.GridColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvInformation.Location = new System.Drawing.Point(3, 3);
            this.dgvInformation.MultiSelect = false;
            this.dgvInformation.Name = "dgvInformation";
            this.dgvInformation.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInformation.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInformation.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvInformation.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvInformation.RowTemplate.Height = 23;
            this.dgvInformation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvInformation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvInformation.Size = new System.Drawing.Size(685, 138);
            this.dgvInformation.TabIndex = 0;
            this.dgvInformation.TabStop = false;
            // 
            // cmsInfor
            // 
            this.cmsInfor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsIfRead,
            this.cmsIfAuto,
            this.cmsIfAutoPeriod});
            this.cmsInfor.Name = "cmsInfor";
            this.cmsInfor.Size = new System.Drawing.Size(160, 76);
            this.cmsInfor.Opening += new System.ComponentModel.CancelEventHandler(this.cmsOpening);
            // 
            // cmsIfRead
            // 
            this.cmsIfRead.Name = "cmsIfRead";
            this.cmsIfRead.Size = new System.Drawing.Size(159, 24);
            this.cmsIfRead.Text = "Read Status";
            this.cmsIfRead.Click += new System.EventHandler(this.Context_Click);
            // 
            // cmsIfAuto
            // 
            this.cmsIfAuto.Checked = true;
            this.cmsIfAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsIfAuto.Name = "cmsIfAuto";
            this.cmsIfAuto.Size = new System.Drawing.Size(159, 24);
            this.cmsIfAuto.Text = "Auto";
            this.cmsIfAuto.Click += new System.EventHandler(this.Context_Click);
            // 
            // cmsIfAutoPeriod
            // 
            this.cmsIfAutoPeriod.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsIfAutoCbPeriod});
            this.cmsIfAutoPeriod.Name = "cmsIfAutoPeriod";
            this.cmsIfAutoPeriod.Size = new System.Drawing.Size(159, 24);
            this.cmsIfAutoPeriod.Text = "Period";
            // 
            // cmsIfAutoCbPeriod
            // 
            this.cmsIfAutoCbPeriod.Items.AddRange(new object[] {
            "1 Sec",
            "2 Sec",
            "3 Sec",
            "5 Sec",
            "10 Sec",
            "30 Sec"});
            this.cmsIfAutoCbPeriod.Name = "cmsIfAutoCbPeriod";
            this.cmsIfAutoCbPeriod.Size = new System.Drawing.Size(121, 28);
            this.cmsIfAutoCbPeriod.SelectedIndexChanged += new System.EventHandler(this.AutoSelectedEvent);
            // 
            // tpLog
            // 
            this.tpLog.BackColor = System.Drawing.SystemColors.Control;
            this.tpLog.Controls.Add(this.bClearLog);
            this.tpLog.Controls.Add(this.tblog);
            this.tpLog.Location = new System.Drawing.Point(4, 4);
            this.tpLog.Name = "tpLog";
            this.tpLog.Padding = new System.Windows.Forms.Padding(3);
            this.tpLog.Size = new System.Drawing.Size(691, 144);
            this.tpLog.TabIndex = 1;
            this.tpLog.Text = "Event Log";
            // 
            // cmsControlRead
            // 
            this.cmsControlRead.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmsControlRead.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsReadStatus,
            this.cmsReadAllParameters});
            this.cmsControlRead.Name = "cmsControlRead";
            this.cmsControlRead.ShowImageMargin = false;
            this.cmsControlRead.Size = new System.Drawing.Size(202, 52);
            this.cmsControlRead.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.cmsControlRead_PreviewKeyDown);
            // 
            // cmsReadStatus
            // 
            this.cmsReadStatus.Name = "cmsReadStatus";
            this.cmsReadStatus.Size = new System.Drawing.Size(201, 24);
            this.cmsReadStatus.Text = "Read Status";
            this.cmsReadStatus.Click += new System.EventHandler(this.Context_Click);
            // 
            // cmsReadAllParameters
            // 
            this.cmsReadAllParameters.Name = "cmsReadAllParameters";
            this.cmsReadAllParameters.Size = new System.Drawing.Size(201, 24);
            this.cmsReadAllParameters.Text = "Read All Parameters";
            this.cmsReadAllParameters.Click += new System.EventHandler(this.Context_Click);
            // 
            // cmsPage
            // 
            this.cmsPage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbPageName,
            this.cmsAddPage,
            this.cmsDeletePage});
            this.cmsPage.Name = "cmsPage";
            this.cmsPage.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.cmsPage.ShowImageMargin = false;
            this.cmsPage.Size = new System.Drawing.Size(137, 81);
            this.cmsPage.Opening += new System.ComponentModel.CancelEventHandler(this.cmsOpening);
            // 
            // tbPageName
            // 
            this.tbPageName.MaxLength = 8;
            this.tbPageName.Name = "tbPageName";
            this.tbPageName.ShortcutsEnabled = false;
            this.tbPageName.Size = new System.Drawing.Size(100, 27);
            this.tbPageName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.tbPageName.TextChanged += new System.EventHandler(this.tbPageName_TextChanged);
            // 
            // cmsAddPage
            // 
            this.cmsAddPage.Name = "cmsAddPage";
            this.cmsAddPage.Size = new System.Drawing.Size(136, 24);
            this.cmsAddPage.Text = "Add Page";
            this.cmsAddPage.Click += new System.EventHandler(this.Context_Click);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
