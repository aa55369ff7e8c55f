/*
 * The viewer's main window: its fields, constructor, startup handlers and shared properties. The
 * constructor's order matters: fields are initialised, designer controls built and fonts rescaled
 * for DPI, and the form registers itself as Instance and as a message filter. Settings are read
 * before the log and UI culture are set up. Map marker images are then pre-encoded as Base64, the
 * slider timer started, the chart styled, the VideoPlayer created with its events hooked, and the
 * playlist and picture windows prepared. Other parts of the form reach this shared state through
 * the static Instance and Log and through properties such as Settings and the marker lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using MPlayer_FormVer.ChildForms;
using MPlayer_FormVer.DataClass;
using MPlayer_FormVer.Properties;
using DsPlayer;

namespace MPlayer_FormVer
{
    [ComVisible(true)]
    public partial class MainForm : Form, IMessageFilter
    {
        #region Fields

        /// <summary>
        /// Left-button double-click message, caught in PreFilterMessage.
        /// </summary>
        private const int WM_LBUTTONDBLCLK = 0x0203;

        private UpdateChecker updateChecker;
        private VideoPlayer player;
        private XmlParser.Settings settings;
        private PlayListWindow playlistWindow;
        private VolumeCtrl vCtrl;
        private MapWindow mapWindow;
        private ZoomWindow zWindow;
        private PictureWindow picWindow;
        /// <summary>
        /// Keyed by full video path; player.FilePath[0] is looked up here to find a file's date and
        /// info file.
        /// </summary>
        private Dictionary<string, DCFInfo> videoLists;
        private Dictionary<string, DCFInfo> pictureLists;
        private FileTreat fileTreat;
        private DataCreate dataCreate;
        private List<LocationDataSet> initLocationDatas;
        private List<EventData> eventDatas;
        private List<EventData> startFileDatas;
        private List<LocationDataSet> locationDataList;
        private List<ChartDataSet> chartDataList;
        /// <summary>
        /// Samples for the current file only, indexed from the play position through
        /// GetCEDInterval.
        /// </summary>
        private LocationData[] locationData;
        private ChartData[] chartData;
        private ScreenState screenState;
        /// <summary>
        /// Zoom factor plus view centre as fractions 0..1 of the frame; MANUAL mode reapplies
        /// these.
        /// </summary>
        private int multiply;
        private double centerRateX;
        private double centerRateY;
        /// <summary>
        /// False while the user holds the track bar, so the timer does not overwrite the dragged
        /// value.
        /// </summary>
        private bool trackBarIsAuto;
        /// <summary>
        /// Current media length in seconds, 0 while stopped or unloaded.
        /// </summary>
        private double mediaLength;
        private double playbackSpeed;
        private double scopeMaxValue;
        /// <summary>
        /// Index 0 holds the km/h dial and index 1 the mph dial, picked by Settings.SpeedUnit.
        /// </summary>
        private Bitmap[] speedMeterBmps;
        private Bitmap speedNeedleBmp;
        /// <summary>
        /// Last path whose chart data was loaded; repeated MediaChanged events for the same file
        /// skip the reload.
        /// </summary>
        private string previousFilePath;
        private System.Windows.Forms.Timer sliderTimer;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Set in the constructor; the static Instance and Log properties expose these.
        /// </summary>
        static MainForm mainForm;
        static LogWriter log;
        /// <summary>
        /// A null or empty locale selects ja-JP; RestartApp passes the saved culture name here.
        /// </summary>
        public MainForm(string locale = null, string playerMode = null)
        {
            settings = new XmlParser.Settings();
            #region Member init
            videoLists = new Dictionary<string, DCFInfo>();
            pictureLists = new Dictionary<string, DCFInfo>();
            fileTreat = new FileTreat();
            dataCreate = new DataCreate();
            initLocationDatas = new List<LocationDataSet>();
            eventDatas = new List<EventData>();
            startFileDatas = new List<EventData>();
            locationDataList = new List<LocationDataSet>();
            chartDataList = new List<ChartDataSet>();
            locationData = new LocationData[0];
            chartData = new ChartData[0];

            multiply = 1;
            centerRateX = centerRateY = 0.5;
            trackBarIsAuto = true;
            playbackSpeed = 1;

            scopeMaxValue = 0.5;

            speedMeterBmps = new Bitmap[2];

            version = FileVersionInfo.GetVersionInfo(Application.ExecutablePath);
            previousFilePath = string.Empty;

            // The slider timer ticks every 200 ms.
            sliderTimer = new System.Windows.Forms.Timer() { Interval = 200 };
            #endregion

            InitializeComponent();
            // With scaling turned off, fonts are multiplied by 96 / DpiX so text keeps its pixel
            // size: at 144 DPI a 9 pt font becomes 6 pt.
            using (Graphics g = Graphics.FromHwnd(Handle)) FontMulti = 96f / g.DpiX;

            // メニュー,ボタン文字を修正
            foreach (ToolStripMenuItem t in menuStrip.Items)
            {
                t.Font = new Font(t.Font.Name, t.Font.Size * FontMulti);
            }

            List<Control> cs = new List<Control>()
            {
                label_PlayState, labelTimeDisplay, comboBox_Drives, labelGXInfo, labelGYInfo, labelGZInfo, labelSpeedInfo ,
                buttonShowMap
            };
            foreach (Control c in cs)
            {
                c.Font = new Font(c.Font.Name, c.Font.Size * FontMulti);
            }

            this.DoubleBuffered = true;

            mainForm = this;
            // Double-clicks are filtered through PreFilterMessage, and UI-thread exceptions are
            // logged and shown instead of ending the program.
            Application.AddMessageFilter(this);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadEx);

            // Folder under the roaming application data directory that holds the logs and the
            // thumbs cache.
            AppFilesPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ZALDETEC-H67_Viewer");

            // xml parse
            new XmlParser().ReadXml(ref settings);

            // The log is created after the settings are read because its output target comes from
            // settings.DebugOut.
            log = new LogWriter((LogWriter.OUTPUT_DEST)settings.DebugOut, Path.Combine(AppFilesPath, "MF.log"));
            Log.Write("settings.xml read process end");

            // The chosen culture is stored in Settings.LCID; an unknown culture name makes the
            // CultureInfo constructor throw.
            if (string.IsNullOrEmpty(locale))
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ja-JP", false);
                Settings.LCID = Thread.CurrentThread.CurrentUICulture.LCID;
            } else {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(locale, false);
                Settings.LCID = Thread.CurrentThread.CurrentUICulture.LCID;

            }
            languageMenuItem.Visible = false;
            speedUnitMenuItem.Visible = false;
            Log.Write("Language & CultureInfo OK");

            RegisterChangeNotify();
            Log.Write("RegisterChangeNotify OK");

            // The drive combo box is hosted in the menu strip as its second item.
            menuStrip.Items.Insert(1, new ToolStripControlHost(comboBox_Drives));

            Text =                               Resources.STRING_APPNAME;
            fileMenuItem.Text =                  Resources.STRING_MENU_FILE;
            settingMenuItem.Text =               Resources.STRING_MENU_SETTING;
            recorderSettingMenuItem.Text =       Resources.STRING_MENU_DRV_SETTING;
            languageMenuItem.Text =              Resources.STRING_MENU_LANGUAGE;
            speedUnitMenuItem.Text =             Resources.STRING_SP_UNIT;
            helpMenuItem.Text =                  Resources.STRING_MENU_HELP;

            seleDirMenuItem.Text =               Resources.STRING_MENU_BROWSE_FOLDER;
            backupMenuItem.Text =                Resources.STRING_MENU_BACKUP;
            exportKmzMenuItem.Text =             Resources.STRING_MENU_EXPORTTOKMZ;
            exitAppMenuItem.Text =               Resources.STRING_MENU_EXIT_APP;
            kmhMenuItem.Text =                   Resources.STRING_SP_KMH;
            mphMenuItem.Text =                   Resources.STRING_SP_MPH;
            versionMenuItem.Text =               Resources.STRING_MENU_ABOUT_APP;

            buttonShowMap.Text =                 Resources.STRING_MAP + "  ";
            Log.Write("Text resource dispatch OK");

            #region images
            // 現在位置
            CurrentMarkers = new List<string>();
            CurrentMarkerGmap_Disable = new List<string>();
            Size sz = Resources.CurrentPos_Gmap.Size;
            Bitmap bmp = new Bitmap(sz.Width, sz.Height), bmpDis = new Bitmap(sz.Width, sz.Height);
            using (Graphics g = Graphics.FromImage(bmp))
                g.DrawImage(Resources.CurrentPos_Gmap, new Rectangle(0, 0, bmp.Width, bmp.Height));
            using (Graphics g = Graphics.FromImage(bmpDis))
                g.DrawImage(Resources.CurrentPos_Gmap_Disable, new Rectangle(0, 0, bmp.Width, bmp.Height));

            // Pre-renders 72 rotations of the position marker and its disabled form in 5° steps
            // (360/72) as PNG Base64, so rotation k shows k × 5°.
            int n = 72;
            for (int i = 0; i < n; ++i)
            {
                CurrentMarkers.Add(ImageProcess.GetBase64FromImage(ImageProcess.RotateBmp(bmp, i * (360f / n)), ImageFormat.Png));
                CurrentMarkerGmap_Disable.Add(ImageProcess.GetBase64FromImage(ImageProcess.RotateBmp(bmpDis, i * (360f / n)), ImageFormat.Png));
            }
            bmp.Dispose(); bmpDis.Dispose();
            bmpDis = null; bmp = null;

            // ファイル先頭位置
            FileStartMarkerB64 = ImageProcess.GetBase64FromImage(Resources.fileStartMarker, null);

            // 手動記録等の地図上アイコン
            EventMarkerB64 = new List<string>();
            // Index 0 stays empty; indexes 1 to 3 hold the manual, accident and parking icons.
            EventMarkerB64.Add(string.Empty);
            EventMarkerB64.Add(ImageProcess.GetBase64FromImage(Resources.manual, null));
            EventMarkerB64.Add(ImageProcess.GetBase64FromImage(Resources.Accident, null));
            EventMarkerB64.Add(ImageProcess.GetBase64FromImage(Resources.Parking, null));

            using (Bitmap bmpGlobe = new Bitmap(Resources.zoomGlobe.Width, Resources.zoomGlobe.Height))
            {
                using (Graphics g = Graphics.FromImage(bmpGlobe))
                {
                    g.DrawImage(Resources.zoomGlobe, 0, 0, bmpGlobe.Width, bmpGlobe.Height);
                    GlobeMarkerB64 = ImageProcess.GetBase64FromImage(bmpGlobe, ImageFormat.Png);
                }
            }
            Log.Write("Image resource dispatch OK");
            #endregion images

            // Timer ticks only arrive through the message loop, after the constructor has finished
            // creating player.
            RegistTimer();
            CtrlTimer(TimerActions.TIMER_START);
            Log.Write("Timer start OK");

            // chart
            lineOnChart.BackColor = Color.FromArgb(0xff, 147, 147, 147);
            lineOnChart.Visible = false;
            chartAccel.BackColor = Color.Transparent;
            chartAccel.AntiAliasing = System.Windows.Forms.DataVisualization.Charting.AntiAliasingStyles.None;
            // The designer's chart area is replaced by a fresh one that is styled in code.
            chartAccel.ChartAreas.Clear();
            chartAccel.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea());
            chartAccel.ChartAreas[0].BackColor = chartAccel.ChartAreas[0].BackSecondaryColor = Color.FromArgb(0xff, 66, 66, 66);
            chartAccel.ChartAreas[0].BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.LeftRight;
            // Chart area position is in percent: 96% wide and high with a 2% offset.
            chartAccel.ChartAreas[0].Position.Width = chartAccel.ChartAreas[0].Position.Height = 96f;
            chartAccel.ChartAreas[0].Position.X = chartAccel.ChartAreas[0].Position.Y = 2f;
            var axisYL = chartAccel.ChartAreas[0].AxisY;
            var axisXD = chartAccel.ChartAreas[0].AxisX;
            var axisYR = chartAccel.ChartAreas[0].AxisY2;
            var axisXU = chartAccel.ChartAreas[0].AxisX2;
            chartAccel.ChartAreas[0].AxisY.MajorTickMark.LineColor = chartAccel.ChartAreas[0].AxisY2.MajorTickMark.LineColor = Color.FromArgb(0xff, 149, 149, 149);
            axisYR.TitleForeColor = axisYL.TitleForeColor = axisXU.LineColor = axisYR.LineColor = axisYL.LineColor = axisXD.LineColor = Color.FromArgb(0xff, 149, 149, 149);
            chartAccel.ChartAreas[0].AxisY.MajorTickMark.Size = chartAccel.ChartAreas[0].AxisY2.MajorTickMark.Size = 0.4f;
            chartAccel.ChartAreas[0].AxisY.Crossing = chartAccel.ChartAreas[0].AxisY2.Crossing = 0;
            float val = 8.5f;
            val *= FontMulti;
            chartAccel.ChartAreas[0].AxisY.TitleFont = chartAccel.ChartAreas[0].AxisY2.TitleFont = new Font("Arial", val);
            chartAccel.ChartAreas[0].AxisY.Title = Resources.STRING_G;
            chartAccel.ChartAreas[0].AxisY2.Title = Settings.SpeedUnit ? Resources.STRING_SP_MILE : Resources.STRING_SP;
            axisYR.TitleAlignment = axisYL.TitleAlignment = StringAlignment.Near;
            chartAccel.ChartAreas[0].AxisY.Interval = 0.5;
            chartAccel.ChartAreas[0].AxisY2.Interval = 20;
            chartAccel.ChartAreas[0].AxisX.MajorGrid.Enabled = chartAccel.ChartAreas[0].AxisX2.MajorGrid.Enabled = false;
            axisYR.MajorGrid.Enabled = false;
            axisYL.MajorGrid.Enabled = false;
            // All four series are drawn as FastLine; the speed series uses the secondary Y axis.
            chartAccel.Series[0].ChartType = chartAccel.Series[1].ChartType = chartAccel.Series[2].ChartType = chartAccel.Series[3].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            chartAccel.Series[3].YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            chartAccel.ChartAreas[0].AxisY2.LabelStyle.Enabled = chartAccel.ChartAreas[0].AxisY.LabelStyle.Enabled = true;
            chartAccel.ChartAreas[0].AxisY.LabelStyle.ForeColor = chartAccel.ChartAreas[0].AxisY2.LabelStyle.ForeColor = Color.FromArgb(0xff, 149, 149, 149);
            chartAccel.ChartAreas[0].AxisY.LabelStyle.Font = chartAccel.ChartAreas[0].AxisY2.LabelStyle.Font = new Font("Arial", val);
            chartAccel.ChartAreas[0].AxisX2.LabelStyle.Enabled = chartAccel.ChartAreas[0].AxisX.LabelStyle.Enabled = false;
            // Each value label shares its series colour.
            labelGXInfo.ForeColor = chartAccel.Series[0].Color = Color.FromArgb(0xff, 106, 236, 247);
            labelGYInfo.ForeColor = chartAccel.Series[1].Color = Color.FromArgb(0xff, 139, 153, 255);
            labelGZInfo.ForeColor = chartAccel.Series[2].Color = Color.FromArgb(0xff, 248, 153, 144);
            labelSpeedInfo.ForeColor = chartAccel.Series[3].Color = Color.FromArgb(0xff, 149, 149, 149);

            Log.Write("Chart setting OK");
            // media player
            player = new VideoPlayer(panel_MediaPlayer, (DsPlayer.LogWriter.OUTPUT_DEST)settings.DebugOut, Path.Combine(AppFilesPath, "DSP.log"));
            player.MediaChanged += new EventHandler(Player_MediaChanged);
            player.StatusChanged += new EventHandler(Player_StatusChanged);
            player.MediaErrorOccured += new EventHandler(MediaErrorOccured);
            player.Volume = Settings.Volume;
            player.PlayerScreen = VideoPlayer.PLAYERSCREEN.SINGLE;
            player.VRenderModeFront = Settings.VRender;
            Log.Write("Media Palyer setting OK");

            // child forms
            playlistWindow = new PlayListWindow(player, this);
            // The playlist window is shown here and docked into panelTitlelist in MainForm_Load.
            playlistWindow.Show();
            Log.Write("Playlist window preparation OK");

            // The track bar has no range until GetMediaLength learns a media length.
            trackBarPlayPosition.Maximum = 0;

            // meter
            Bitmap[] bmps = new Bitmap[2] { Resources.meter, Resources.meter_mile };
            // Dial and needle are pre-scaled to the picture box size so DrawSpeedMeter overlays
            // layers of the same size.
            for (int i = 0; i < bmps.Length; ++i)
            {
                speedMeterBmps[i] = new Bitmap(picBoxSpeedMeter.Width, picBoxSpeedMeter.Height);
                using (Graphics g = Graphics.FromImage(speedMeterBmps[i]))
                    g.DrawImage(bmps[i], new Rectangle(0, 0, speedMeterBmps[i].Width, speedMeterBmps[i].Height));
            }
            speedNeedleBmp = new Bitmap(picBoxSpeedMeter.Width, picBoxSpeedMeter.Height);
            using (Graphics g = Graphics.FromImage(speedNeedleBmp))
                g.DrawImage(Resources.needle, new Rectangle(0, 0, speedNeedleBmp.Width, speedNeedleBmp.Height));
            Log.Write("Speed Meter resource dispatch OK");

            Log.Write("Logo preparetion OK");

            panelScope.Visible = false;
            splitter1.Visible = false;
            // The form starts with the map collapsed and the picture window embedded but hidden.
            HideMapPanel();
            picWindow = new PictureWindow();
            AttachPictureboxToWindow(false);
            Log.Write("Construction done");

            Application.Idle += new EventHandler((s, e) => { });
            ResizeEnd += delegate (object s, EventArgs e) { player.MoveEnd(this); };
            ResizeBegin += delegate (object s, EventArgs e) { player.MoveBegin(this); };
        }

        #endregion Constructor

        #region Event Handler

        /// <summary>
        /// Handles a double-click inside the media panel while this form is active and the player
        /// is not full screen: video goes full screen, a shown picture gets its own double-click
        /// handling. Returning true consumes the message.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_LBUTTONDBLCLK)
            {
                Point cursorPos = Cursor.Position;
                Point clientPos = panel_MediaPlayer.PointToClient(cursorPos);
                if (panel_MediaPlayer.ClientRectangle.Contains(clientPos) && !player.FullScreen && ActiveForm == this)
                {
                    if (!picWindow.Visible)
                    {
                        player.FullScreen = true;
                    }
                    else
                    {
                        picWindow.PB_DoubleClick();
                    }
                    return true;
                }
            }
            return false;
        }

        private static void Application_ThreadEx(object sender, ThreadExceptionEventArgs e)
        {
            Log.Write(e.Exception.ToString());
            MessageBox.Show(e.Exception.Message);
        }

        /// <summary>
        /// Fills the drive list, docks the playlist, then starts the update check against the
        /// UpdUrl setting or a built-in address.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // !!! app start up !!!
            GetRemovableDrives();
            Log.Write("Removal Drives has been retrieved");

            label_PlayState.Text = Resources.STRING_MEDIA_UNLOAD;

            panelChart.Top = picboxScope.Top = panelSpeedMeter.Top = 0;

            initMPSize = panel_MediaPlayer.Size;

            // asign playlist window
            panelTitlelist.Controls.Add(playlistWindow);
            playlistWindow.Location = new Point(0, 0);
            playlistWindow.Size = panelTitlelist.Size;
            playlistWindow.Dock = DockStyle.Fill;
            Log.Write("PlayList Windows attached to MainForm");

            Log.Write("MainForm load done");
            panel_LeftRegion.Resize += Panel_LeftRegion_Resize;

            // updater
            updateChecker = new UpdateChecker();
            updateChecker.CheckCompleted += this.UpdateCheckCompleted;
            string url = (string.IsNullOrEmpty(Settings.UpdUrl) ? @"https://updates.example/support/car/pcdrinfover.xml" : Settings.UpdUrl);
            updateChecker.Checkupdate(url, "A0");
        }

        /// <summary>
        /// The checker is disposed once its result arrives; a false result ends silently.
        /// </summary>
        private void UpdateCheckCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (updateChecker == null) return;
            using (updateChecker)
            {
                if (!(bool)e.Result) return;
                if (updateChecker.HasSupportUrl)
                {
                    string str = string.Format(Resources.STRING_NEW_VER_FOUND_WITH_URL, updateChecker.Ver);
                    if (MessageBox.Show(this, str, Resources.STRING_COMFIRM, MessageBoxButtons.OKCancel) == DialogResult.OK)
                        System.Diagnostics.Process.Start(updateChecker.SupportUrl);
                }
                else
                {
                    MessageBox.Show(string.Format(Resources.STRING_NEW_VER_FOUND_WITHOUT_URL, updateChecker.Ver));
                }
            }
        }

        /// <summary>
        /// Draws a zero meter and a one-point chart so the panels are not blank before any file is
        /// loaded.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // for initial drawing
            DrawSpeedMeter(0);
            ChartData[] cData = new ChartData[1] { new ChartData() };
            DrawChart(cData);
            SetLabelInfo(cData.First());
        }

        #endregion Event Handler

        #region Functions UI Prpoperty, MainForm

        /// <summary>
        /// Static access for other forms and helpers, set to the form constructed last.
        /// </summary>
        public static MainForm Instance
        {
            get { return mainForm; }
            set { mainForm = value; }
        }

        public static LogWriter Log
        {
            get { return log; }
            set { log = value; }
        }

        public PictureWindow PicWindow
        {
            get { return picWindow; }
            set { picWindow = value; }
        }

        /// <summary>
        /// Null until the map pane has been shown for the first time.
        /// </summary>
        public WebBrowser MapBrowser
        {
            get {
                if (mapWindow != null) return mapWindow.Browser;
                else return null;
            }
        }

        public VideoPlayer Player
        {
            get { return player; }
        }

        public DateTime UnixEpoch
        {
            get { return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc); }
        }

        private FileVersionInfo version;

        public FileVersionInfo Version
        {
            get { return version; }
        }

        public CultureInfo Culture
        {
            get { return CultureInfo.CurrentCulture; }
        }

        public string AppFilesPath
        {
            get; set;
        }

        private string baseFolder;

        public string BaseFolder
        {
            get => baseFolder;
        }
        
        /// <summary>
        /// Base64 marker images for the map page, filled in the constructor.
        /// </summary>
        public List<string> CurrentMarkers { get; set; }
        public List<string> CurrentMarkerGmap_Disable { get; set; }
        public string FileStartMarkerB64 { get; set; }
        public List<string> EventMarkerB64 { get; set; }
        public string GlobeMarkerB64 { get; set; }

        private System.Drawing.Size initMPSize;

        public XmlParser.Settings Settings
        {
            get { return settings; }
        }

        public float FontMulti { get; set; }
        public string MapApiUrl { get; set; }
        public string MapTileUrl { get; set; }
        public string CopyRightText { get; set; }

        #endregion Functions UI Prpoperty, MainForm
    }
}
