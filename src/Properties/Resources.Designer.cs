namespace MPlayer_FormVer.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MPlayer_FormVer.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap Accident {
            get {
                object obj = ResourceManager.GetObject("Accident", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap background {
            get {
                object obj = ResourceManager.GetObject("background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_Bwd {
            get {
                object obj = ResourceManager.GetObject("bt_Bwd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_Bwd_press {
            get {
                object obj = ResourceManager.GetObject("bt_Bwd_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_capture {
            get {
                object obj = ResourceManager.GetObject("bt_capture", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_capture_press {
            get {
                object obj = ResourceManager.GetObject("bt_capture_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_Fwd {
            get {
                object obj = ResourceManager.GetObject("bt_Fwd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_Fwd_press {
            get {
                object obj = ResourceManager.GetObject("bt_Fwd_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_map_divide {
            get {
                object obj = ResourceManager.GetObject("bt_map_divide", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_map_divide_press {
            get {
                object obj = ResourceManager.GetObject("bt_map_divide_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_map_minimize {
            get {
                object obj = ResourceManager.GetObject("bt_map_minimize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_map_minimize_press {
            get {
                object obj = ResourceManager.GetObject("bt_map_minimize_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_map_reload {
            get {
                object obj = ResourceManager.GetObject("bt_map_reload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_map_reload_press {
            get {
                object obj = ResourceManager.GetObject("bt_map_reload_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_next {
            get {
                object obj = ResourceManager.GetObject("bt_next", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_next_press {
            get {
                object obj = ResourceManager.GetObject("bt_next_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_pause {
            get {
                object obj = ResourceManager.GetObject("bt_pause", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_pause_press {
            get {
                object obj = ResourceManager.GetObject("bt_pause_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_play {
            get {
                object obj = ResourceManager.GetObject("bt_play", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_play_press {
            get {
                object obj = ResourceManager.GetObject("bt_play_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_prev {
            get {
                object obj = ResourceManager.GetObject("bt_prev", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_prev_press {
            get {
                object obj = ResourceManager.GetObject("bt_prev_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_showMap {
            get {
                object obj = ResourceManager.GetObject("bt_showMap", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_showMap_press {
            get {
                object obj = ResourceManager.GetObject("bt_showMap_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_stop {
            get {
                object obj = ResourceManager.GetObject("bt_stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_stop_press {
            get {
                object obj = ResourceManager.GetObject("bt_stop_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_vol {
            get {
                object obj = ResourceManager.GetObject("bt_vol", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_vol_press {
            get {
                object obj = ResourceManager.GetObject("bt_vol_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_X1 {
            get {
                object obj = ResourceManager.GetObject("bt_X1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_X1_2 {
            get {
                object obj = ResourceManager.GetObject("bt_X1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_X1_2_press {
            get {
                object obj = ResourceManager.GetObject("bt_X1_2_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_X1_4 {
            get {
                object obj = ResourceManager.GetObject("bt_X1_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_X1_4_press {
            get {
                object obj = ResourceManager.GetObject("bt_X1_4_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_X1_press {
            get {
                object obj = ResourceManager.GetObject("bt_X1_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_X2 {
            get {
                object obj = ResourceManager.GetObject("bt_X2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_X2_press {
            get {
                object obj = ResourceManager.GetObject("bt_X2_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_X4 {
            get {
                object obj = ResourceManager.GetObject("bt_X4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_X4_press {
            get {
                object obj = ResourceManager.GetObject("bt_X4_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_X8 {
            get {
                object obj = ResourceManager.GetObject("bt_X8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bt_X8_press {
            get {
                object obj = ResourceManager.GetObject("bt_X8_press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CurrentPos_Gmap {
            get {
                object obj = ResourceManager.GetObject("CurrentPos_Gmap", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CurrentPos_Gmap_Disable {
            get {
                object obj = ResourceManager.GetObject("CurrentPos_Gmap_Disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string DirectShowNet {
            get {
                return ResourceManager.GetString("DirectShowNet", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap fileStartMarker {
            get {
                object obj = ResourceManager.GetObject("fileStartMarker", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string FORMAT_DATE {
            get {
                return ResourceManager.GetString("FORMAT_DATE", resourceCulture);
            }
        }
        
        internal static string FORMAT_DATETIME {
            get {
                return ResourceManager.GetString("FORMAT_DATETIME", resourceCulture);
            }
        }
        
        internal static string FORMAT_DATETIME_FILE {
            get {
                return ResourceManager.GetString("FORMAT_DATETIME_FILE", resourceCulture);
            }
        }
        
        internal static string GDCL_Mpeg_4_Demultiplexer {
            get {
                return ResourceManager.GetString("GDCL_Mpeg_4_Demultiplexer", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap helpMark {
            get {
                object obj = ResourceManager.GetObject("helpMark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string KML_DATE {
            get {
                return ResourceManager.GetString("KML_DATE", resourceCulture);
            }
        }
        
        internal static string KML_DIRECTION {
            get {
                return ResourceManager.GetString("KML_DIRECTION", resourceCulture);
            }
        }
        
        internal static string KML_EVENT {
            get {
                return ResourceManager.GetString("KML_EVENT", resourceCulture);
            }
        }
        
        internal static string KML_LATLON {
            get {
                return ResourceManager.GetString("KML_LATLON", resourceCulture);
            }
        }
        
        internal static string KML_ROUTE {
            get {
                return ResourceManager.GetString("KML_ROUTE", resourceCulture);
            }
        }
        
        internal static string KML_SPEED {
            get {
                return ResourceManager.GetString("KML_SPEED", resourceCulture);
            }
        }
        
        internal static string KML_SPEED_MILE {
            get {
                return ResourceManager.GetString("KML_SPEED_MILE", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap logo {
            get {
                object obj = ResourceManager.GetObject("logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap manual {
            get {
                object obj = ResourceManager.GetObject("manual", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string MediaInfoLib {
            get {
                return ResourceManager.GetString("MediaInfoLib", resourceCulture);
            }
        }
        
        internal static string MediaInfoWrapper {
            get {
                return ResourceManager.GetString("MediaInfoWrapper", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap menuItem_off {
            get {
                object obj = ResourceManager.GetObject("menuItem_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap menuItem_on {
            get {
                object obj = ResourceManager.GetObject("menuItem_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap meter {
            get {
                object obj = ResourceManager.GetObject("meter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap meter_mile {
            get {
                object obj = ResourceManager.GetObject("meter_mile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap needle {
            get {
                object obj = ResourceManager.GetObject("needle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Parking {
            get {
                object obj = ResourceManager.GetObject("Parking", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Position_ALL_off {
            get {
                object obj = ResourceManager.GetObject("Position_ALL_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Position_ALL_on {
            get {
                object obj = ResourceManager.GetObject("Position_ALL_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Position_BL_off {
            get {
                object obj = ResourceManager.GetObject("Position_BL_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Position_BL_on {
            get {
                object obj = ResourceManager.GetObject("Position_BL_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Position_BR_off {
            get {
                object obj = ResourceManager.GetObject("Position_BR_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Position_BR_on {
            get {
                object obj = ResourceManager.GetObject("Position_BR_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Position_Manual_off {
            get {
                object obj = ResourceManager.GetObject("Position_Manual_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Position_Manual_on {
            get {
                object obj = ResourceManager.GetObject("Position_Manual_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Position_TL_off {
            get {
                object obj = ResourceManager.GetObject("Position_TL_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Position_TL_on {
            get {
                object obj = ResourceManager.GetObject("Position_TL_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Position_TR_off {
            get {
                object obj = ResourceManager.GetObject("Position_TR_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Position_TR_on {
            get {
                object obj = ResourceManager.GetObject("Position_TR_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap scopeBack {
            get {
                object obj = ResourceManager.GetObject("scopeBack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SharpDX {
            get {
                return ResourceManager.GetString("SharpDX", resourceCulture);
            }
        }
        
        internal static string STRING_10PICS {
            get {
                return ResourceManager.GetString("STRING_10PICS", resourceCulture);
            }
        }
        
        internal static string STRING_10SEC {
            get {
                return ResourceManager.GetString("STRING_10SEC", resourceCulture);
            }
        }
        
        internal static string STRING_15MIN {
            get {
                return ResourceManager.GetString("STRING_15MIN", resourceCulture);
            }
        }
        
        internal static string STRING_15SEC {
            get {
                return ResourceManager.GetString("STRING_15SEC", resourceCulture);
            }
        }
        
        internal static string STRING_1MIN {
            get {
                return ResourceManager.GetString("STRING_1MIN", resourceCulture);
            }
        }
        
        internal static string STRING_20SEC {
            get {
                return ResourceManager.GetString("STRING_20SEC", resourceCulture);
            }
        }
        
        internal static string STRING_2340_INVALID {
            get {
                return ResourceManager.GetString("STRING_2340_INVALID", resourceCulture);
            }
        }
        
        internal static string STRING_2MIN {
            get {
                return ResourceManager.GetString("STRING_2MIN", resourceCulture);
            }
        }
        
        internal static string STRING_30MIN {
            get {
                return ResourceManager.GetString("STRING_30MIN", resourceCulture);
            }
        }
        
        internal static string STRING_30PICS {
            get {
                return ResourceManager.GetString("STRING_30PICS", resourceCulture);
            }
        }
        
        internal static string STRING_30SEC {
            get {
                return ResourceManager.GetString("STRING_30SEC", resourceCulture);
            }
        }
        
        internal static string STRING_3MIN {
            get {
                return ResourceManager.GetString("STRING_3MIN", resourceCulture);
            }
        }
        
        internal static string STRING_50PICS {
            get {
                return ResourceManager.GetString("STRING_50PICS", resourceCulture);
            }
        }
        
        internal static string STRING_5MIN {
            get {
                return ResourceManager.GetString("STRING_5MIN", resourceCulture);
            }
        }
        
        internal static string STRING_ACCESS_ERROR {
            get {
                return ResourceManager.GetString("STRING_ACCESS_ERROR", resourceCulture);
            }
        }
        
        internal static string STRING_ALREADY_LAUNCHED {
            get {
                return ResourceManager.GetString("STRING_ALREADY_LAUNCHED", resourceCulture);
            }
        }
        
        internal static string STRING_APPNAME {
            get {
                return ResourceManager.GetString("STRING_APPNAME", resourceCulture);
            }
        }
        
        internal static string STRING_BACKUP {
            get {
                return ResourceManager.GetString("STRING_BACKUP", resourceCulture);
            }
        }
        
        internal static string STRING_BACKUP_CANCELLED {
            get {
                return ResourceManager.GetString("STRING_BACKUP_CANCELLED", resourceCulture);
            }
        }
        
        internal static string STRING_BACKUP_DESTINATION {
            get {
                return ResourceManager.GetString("STRING_BACKUP_DESTINATION", resourceCulture);
            }
        }
        
        internal static string STRING_BACKUP_DONE {
            get {
                return ResourceManager.GetString("STRING_BACKUP_DONE", resourceCulture);
            }
        }
        
        internal static string STRING_CANCEL {
            get {
                return ResourceManager.GetString("STRING_CANCEL", resourceCulture);
            }
        }
        
        internal static string STRING_CHANGE {
            get {
                return ResourceManager.GetString("STRING_CHANGE", resourceCulture);
            }
        }
        
        internal static string STRING_CHECK_ALL {
            get {
                return ResourceManager.GetString("STRING_CHECK_ALL", resourceCulture);
            }
        }
        
        internal static string STRING_COMBINE {
            get {
                return ResourceManager.GetString("STRING_COMBINE", resourceCulture);
            }
        }
        
        internal static string STRING_COMFIRM {
            get {
                return ResourceManager.GetString("STRING_COMFIRM", resourceCulture);
            }
        }
        
        internal static string STRING_CONFIRM_BACKUP {
            get {
                return ResourceManager.GetString("STRING_CONFIRM_BACKUP", resourceCulture);
            }
        }
        
        internal static string STRING_CONFIRM_CANCEL {
            get {
                return ResourceManager.GetString("STRING_CONFIRM_CANCEL", resourceCulture);
            }
        }
        
        internal static string STRING_CREATE_FOLDER {
            get {
                return ResourceManager.GetString("STRING_CREATE_FOLDER", resourceCulture);
            }
        }
        
        internal static string STRING_CUTVIDEO {
            get {
                return ResourceManager.GetString("STRING_CUTVIDEO", resourceCulture);
            }
        }
        
        internal static string STRING_CUTVIDEO_DONE {
            get {
                return ResourceManager.GetString("STRING_CUTVIDEO_DONE", resourceCulture);
            }
        }
        
        internal static string STRING_CUTVIDEO_ERROR {
            get {
                return ResourceManager.GetString("STRING_CUTVIDEO_ERROR", resourceCulture);
            }
        }
        
        internal static string STRING_DATEFORMAT {
            get {
                return ResourceManager.GetString("STRING_DATEFORMAT", resourceCulture);
            }
        }
        
        internal static string STRING_DATETIME {
            get {
                return ResourceManager.GetString("STRING_DATETIME", resourceCulture);
            }
        }
        
        internal static string STRING_DIRNAME_ALREADY_EXISTS {
            get {
                return ResourceManager.GetString("STRING_DIRNAME_ALREADY_EXISTS", resourceCulture);
            }
        }
        
        internal static string STRING_DISK_FREE {
            get {
                return ResourceManager.GetString("STRING_DISK_FREE", resourceCulture);
            }
        }
        
        internal static string STRING_DISK_REQUIRED {
            get {
                return ResourceManager.GetString("STRING_DISK_REQUIRED", resourceCulture);
            }
        }
        
        internal static string STRING_DIVIDE {
            get {
                return ResourceManager.GetString("STRING_DIVIDE", resourceCulture);
            }
        }
        
        internal static string STRING_EPOSITION {
            get {
                return ResourceManager.GetString("STRING_EPOSITION", resourceCulture);
            }
        }
        
        internal static string STRING_ERROR_IN_BACKUP {
            get {
                return ResourceManager.GetString("STRING_ERROR_IN_BACKUP", resourceCulture);
            }
        }
        
        internal static string STRING_ERROR_NO_DATA_LOADED {
            get {
                return ResourceManager.GetString("STRING_ERROR_NO_DATA_LOADED", resourceCulture);
            }
        }
        
        internal static string STRING_EVENT_EVENTREC {
            get {
                return ResourceManager.GetString("STRING_EVENT_EVENTREC", resourceCulture);
            }
        }
        
        internal static string STRING_EVENT_LAYER {
            get {
                return ResourceManager.GetString("STRING_EVENT_LAYER", resourceCulture);
            }
        }
        
        internal static string STRING_EVENT_MANUAL {
            get {
                return ResourceManager.GetString("STRING_EVENT_MANUAL", resourceCulture);
            }
        }
        
        internal static string STRING_EVENT_PARKING {
            get {
                return ResourceManager.GetString("STRING_EVENT_PARKING", resourceCulture);
            }
        }
        
        internal static string STRING_EVENTNAME {
            get {
                return ResourceManager.GetString("STRING_EVENTNAME", resourceCulture);
            }
        }
        
        internal static string STRING_EVENTREC_OVERWRITE {
            get {
                return ResourceManager.GetString("STRING_EVENTREC_OVERWRITE", resourceCulture);
            }
        }
        
        internal static string STRING_EVENTREC_OVERWRITE_INFO {
            get {
                return ResourceManager.GetString("STRING_EVENTREC_OVERWRITE_INFO", resourceCulture);
            }
        }
        
        internal static string STRING_EVENTREC_OVERWRITE_OFF {
            get {
                return ResourceManager.GetString("STRING_EVENTREC_OVERWRITE_OFF", resourceCulture);
            }
        }
        
        internal static string STRING_EVENTREC_OVERWRITE_ON {
            get {
                return ResourceManager.GetString("STRING_EVENTREC_OVERWRITE_ON", resourceCulture);
            }
        }
        
        internal static string STRING_EVENTREC_SENSE {
            get {
                return ResourceManager.GetString("STRING_EVENTREC_SENSE", resourceCulture);
            }
        }
        
        internal static string STRING_EVENTREC_SENSE_INFO {
            get {
                return ResourceManager.GetString("STRING_EVENTREC_SENSE_INFO", resourceCulture);
            }
        }
        
        internal static string STRING_EVENTREC_TIME {
            get {
                return ResourceManager.GetString("STRING_EVENTREC_TIME", resourceCulture);
            }
        }
        
        internal static string STRING_EVENTREC_TIME_INFO {
            get {
                return ResourceManager.GetString("STRING_EVENTREC_TIME_INFO", resourceCulture);
            }
        }
        
        internal static string STRING_EVENTS {
            get {
                return ResourceManager.GetString("STRING_EVENTS", resourceCulture);
            }
        }
        
        internal static string STRING_EXECUTE {
            get {
                return ResourceManager.GetString("STRING_EXECUTE", resourceCulture);
            }
        }
        
        internal static string STRING_EXECUTING {
            get {
                return ResourceManager.GetString("STRING_EXECUTING", resourceCulture);
            }
        }
        
        internal static string STRING_EXPORT {
            get {
                return ResourceManager.GetString("STRING_EXPORT", resourceCulture);
            }
        }
        
        internal static string STRING_EXPORTTO {
            get {
                return ResourceManager.GetString("STRING_EXPORTTO", resourceCulture);
            }
        }
        
        internal static string STRING_FILENAME {
            get {
                return ResourceManager.GetString("STRING_FILENAME", resourceCulture);
            }
        }
        
        internal static string STRING_FILES {
            get {
                return ResourceManager.GetString("STRING_FILES", resourceCulture);
            }
        }
        
        internal static string STRING_FILESTART_LAYER {
            get {
                return ResourceManager.GetString("STRING_FILESTART_LAYER", resourceCulture);
            }
        }
        
        internal static string STRING_G {
            get {
                return ResourceManager.GetString("STRING_G", resourceCulture);
            }
        }
        
        internal static string STRING_GRAPH_GX {
            get {
                return ResourceManager.GetString("STRING_GRAPH_GX", resourceCulture);
            }
        }
        
        internal static string STRING_GRAPH_GY {
            get {
                return ResourceManager.GetString("STRING_GRAPH_GY", resourceCulture);
            }
        }
        
        internal static string STRING_GRAPH_GZ {
            get {
                return ResourceManager.GetString("STRING_GRAPH_GZ", resourceCulture);
            }
        }
        
        internal static string STRING_GRAPH_SPEED {
            get {
                return ResourceManager.GetString("STRING_GRAPH_SPEED", resourceCulture);
            }
        }
        
        internal static string STRING_GUIDANCE_VOLUME {
            get {
                return ResourceManager.GetString("STRING_GUIDANCE_VOLUME", resourceCulture);
            }
        }
        
        internal static string STRING_GUIDANCE_VOLUME_INFO {
            get {
                return ResourceManager.GetString("STRING_GUIDANCE_VOLUME_INFO", resourceCulture);
            }
        }
        
        internal static string STRING_GUIDANCE_VOLUME_OFF {
            get {
                return ResourceManager.GetString("STRING_GUIDANCE_VOLUME_OFF", resourceCulture);
            }
        }
        
        internal static string STRING_HDR {
            get {
                return ResourceManager.GetString("STRING_HDR", resourceCulture);
            }
        }
        
        internal static string STRING_HDR_INFO {
            get {
                return ResourceManager.GetString("STRING_HDR_INFO", resourceCulture);
            }
        }
        
        internal static string STRING_HDR_INVALID {
            get {
                return ResourceManager.GetString("STRING_HDR_INVALID", resourceCulture);
            }
        }
        
        internal static string STRING_INVALID_CHAR_IN_DIRNAME {
            get {
                return ResourceManager.GetString("STRING_INVALID_CHAR_IN_DIRNAME", resourceCulture);
            }
        }
        
        internal static string STRING_KML_CREATED {
            get {
                return ResourceManager.GetString("STRING_KML_CREATED", resourceCulture);
            }
        }
        
        internal static string STRING_KMZ_FILTER {
            get {
                return ResourceManager.GetString("STRING_KMZ_FILTER", resourceCulture);
            }
        }
        
        internal static string STRING_LAT_N {
            get {
                return ResourceManager.GetString("STRING_LAT_N", resourceCulture);
            }
        }
        
        internal static string STRING_LAT_S {
            get {
                return ResourceManager.GetString("STRING_LAT_S", resourceCulture);
            }
        }
        
        internal static string STRING_LON_E {
            get {
                return ResourceManager.GetString("STRING_LON_E", resourceCulture);
            }
        }
        
        internal static string STRING_LON_W {
            get {
                return ResourceManager.GetString("STRING_LON_W", resourceCulture);
            }
        }
        
        internal static string STRING_MAGNIFICATION {
            get {
                return ResourceManager.GetString("STRING_MAGNIFICATION", resourceCulture);
            }
        }
        
        internal static string STRING_MANUALREC_OVERWRITE {
            get {
                return ResourceManager.GetString("STRING_MANUALREC_OVERWRITE", resourceCulture);
            }
        }
        
        internal static string STRING_MANUALREC_OVERWRITE_INFO {
            get {
                return ResourceManager.GetString("STRING_MANUALREC_OVERWRITE_INFO", resourceCulture);
            }
        }
        
        internal static string STRING_MANUALREC_OVERWRITE_OFF {
            get {
                return ResourceManager.GetString("STRING_MANUALREC_OVERWRITE_OFF", resourceCulture);
            }
        }
        
        internal static string STRING_MANUALREC_OVERWRITE_ON {
            get {
                return ResourceManager.GetString("STRING_MANUALREC_OVERWRITE_ON", resourceCulture);
            }
        }
        
        internal static string STRING_MANUALREC_TIME {
            get {
                return ResourceManager.GetString("STRING_MANUALREC_TIME", resourceCulture);
            }
        }
        
        internal static string STRING_MANUALREC_TIME_INFO {
            get {
                return ResourceManager.GetString("STRING_MANUALREC_TIME_INFO", resourceCulture);
            }
        }
        
        internal static string STRING_MAP {
            get {
                return ResourceManager.GetString("STRING_MAP", resourceCulture);
            }
        }
        
        internal static string STRING_MAP_BASELAYER {
            get {
                return ResourceManager.GetString("STRING_MAP_BASELAYER", resourceCulture);
            }
        }
        
        internal static string STRING_MAP_OVERLAYS {
            get {
                return ResourceManager.GetString("STRING_MAP_OVERLAYS", resourceCulture);
            }
        }
        
        internal static string STRING_MEDIA_BUFFERING {
            get {
                return ResourceManager.GetString("STRING_MEDIA_BUFFERING", resourceCulture);
            }
        }
        
        internal static string STRING_MEDIA_PAUSE {
            get {
                return ResourceManager.GetString("STRING_MEDIA_PAUSE", resourceCulture);
            }
        }
        
        internal static string STRING_MEDIA_PLAYING {
            get {
                return ResourceManager.GetString("STRING_MEDIA_PLAYING", resourceCulture);
            }
        }
        
        internal static string STRING_MEDIA_READY {
            get {
                return ResourceManager.GetString("STRING_MEDIA_READY", resourceCulture);
            }
        }
        
        internal static string STRING_MEDIA_STOP {
            get {
                return ResourceManager.GetString("STRING_MEDIA_STOP", resourceCulture);
            }
        }
        
        internal static string STRING_MEDIA_UNLOAD {
            get {
                return ResourceManager.GetString("STRING_MEDIA_UNLOAD", resourceCulture);
            }
        }
        
        internal static string STRING_MENU_ABOUT_APP {
            get {
                return ResourceManager.GetString("STRING_MENU_ABOUT_APP", resourceCulture);
            }
        }
        
        internal static string STRING_MENU_BACKUP {
            get {
                return ResourceManager.GetString("STRING_MENU_BACKUP", resourceCulture);
            }
        }
        
        internal static string STRING_MENU_BROWSE_FOLDER {
            get {
                return ResourceManager.GetString("STRING_MENU_BROWSE_FOLDER", resourceCulture);
            }
        }
        
        internal static string STRING_MENU_DRV_SETTING {
            get {
                return ResourceManager.GetString("STRING_MENU_DRV_SETTING", resourceCulture);
            }
        }
        
        internal static string STRING_MENU_EXIT_APP {
            get {
                return ResourceManager.GetString("STRING_MENU_EXIT_APP", resourceCulture);
            }
        }
        
        internal static string STRING_MENU_EXPORTTOKMZ {
            get {
                return ResourceManager.GetString("STRING_MENU_EXPORTTOKMZ", resourceCulture);
            }
        }
        
        internal static string STRING_MENU_FILE {
            get {
                return ResourceManager.GetString("STRING_MENU_FILE", resourceCulture);
            }
        }
        
        internal static string STRING_MENU_HELP {
            get {
                return ResourceManager.GetString("STRING_MENU_HELP", resourceCulture);
            }
        }
        
        internal static string STRING_MENU_LANGUAGE {
            get {
                return ResourceManager.GetString("STRING_MENU_LANGUAGE", resourceCulture);
            }
        }
        
        internal static string STRING_MENU_SAVEJPG {
            get {
                return ResourceManager.GetString("STRING_MENU_SAVEJPG", resourceCulture);
            }
        }
        
        internal static string STRING_MENU_SETTING {
            get {
                return ResourceManager.GetString("STRING_MENU_SETTING", resourceCulture);
            }
        }
        
        internal static string STRING_MENU_VIDEO_PLAYER_MODE {
            get {
                return ResourceManager.GetString("STRING_MENU_VIDEO_PLAYER_MODE", resourceCulture);
            }
        }
        
        internal static string STRING_MENU_VIDEO_PLAYER_MODE_DSP {
            get {
                return ResourceManager.GetString("STRING_MENU_VIDEO_PLAYER_MODE_DSP", resourceCulture);
            }
        }
        
        internal static string STRING_MENU_VIDEO_PLAYER_MODE_WMP {
            get {
                return ResourceManager.GetString("STRING_MENU_VIDEO_PLAYER_MODE_WMP", resourceCulture);
            }
        }
        
        internal static string STRING_MESSAGE_CHANGE_PLAYER {
            get {
                return ResourceManager.GetString("STRING_MESSAGE_CHANGE_PLAYER", resourceCulture);
            }
        }
        
        internal static string STRING_MESSAGE_REVERT_PLAYER {
            get {
                return ResourceManager.GetString("STRING_MESSAGE_REVERT_PLAYER", resourceCulture);
            }
        }
        
        internal static string STRING_MINIMIZE {
            get {
                return ResourceManager.GetString("STRING_MINIMIZE", resourceCulture);
            }
        }
        
        internal static string STRING_NEW_VER_FOUND_WITH_URL {
            get {
                return ResourceManager.GetString("STRING_NEW_VER_FOUND_WITH_URL", resourceCulture);
            }
        }
        
        internal static string STRING_NEW_VER_FOUND_WITHOUT_URL {
            get {
                return ResourceManager.GetString("STRING_NEW_VER_FOUND_WITHOUT_URL", resourceCulture);
            }
        }
        
        internal static string STRING_NMEA_FOUND {
            get {
                return ResourceManager.GetString("STRING_NMEA_FOUND", resourceCulture);
            }
        }
        
        internal static string STRING_NMEA_NOT_FOUND {
            get {
                return ResourceManager.GetString("STRING_NMEA_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string STRING_NO_DIRNAME {
            get {
                return ResourceManager.GetString("STRING_NO_DIRNAME", resourceCulture);
            }
        }
        
        internal static string STRING_NO_FILE {
            get {
                return ResourceManager.GetString("STRING_NO_FILE", resourceCulture);
            }
        }
        
        internal static string STRING_NO_SELECT {
            get {
                return ResourceManager.GetString("STRING_NO_SELECT", resourceCulture);
            }
        }
        
        internal static string STRING_NO_SPACE {
            get {
                return ResourceManager.GetString("STRING_NO_SPACE", resourceCulture);
            }
        }
        
        internal static string STRING_NO_TIME_INFO {
            get {
                return ResourceManager.GetString("STRING_NO_TIME_INFO", resourceCulture);
            }
        }
        
        internal static string STRING_NORMALREC_TIME {
            get {
                return ResourceManager.GetString("STRING_NORMALREC_TIME", resourceCulture);
            }
        }
        
        internal static string STRING_NORMALREC_TIME_INFO {
            get {
                return ResourceManager.GetString("STRING_NORMALREC_TIME_INFO", resourceCulture);
            }
        }
        
        internal static string STRING_OFF {
            get {
                return ResourceManager.GetString("STRING_OFF", resourceCulture);
            }
        }
        
        internal static string STRING_ON {
            get {
                return ResourceManager.GetString("STRING_ON", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_END {
            get {
                return ResourceManager.GetString("STRING_PARKREC_END", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_END_180 {
            get {
                return ResourceManager.GetString("STRING_PARKREC_END_180", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_END_30 {
            get {
                return ResourceManager.GetString("STRING_PARKREC_END_30", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_END_60 {
            get {
                return ResourceManager.GetString("STRING_PARKREC_END_60", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_END_INFO {
            get {
                return ResourceManager.GetString("STRING_PARKREC_END_INFO", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_END_OFF {
            get {
                return ResourceManager.GetString("STRING_PARKREC_END_OFF", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_NOTIFY {
            get {
                return ResourceManager.GetString("STRING_PARKREC_NOTIFY", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_NOTIFY_INFO {
            get {
                return ResourceManager.GetString("STRING_PARKREC_NOTIFY_INFO", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_OVERWRITE {
            get {
                return ResourceManager.GetString("STRING_PARKREC_OVERWRITE", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_OVERWRITE_INFO {
            get {
                return ResourceManager.GetString("STRING_PARKREC_OVERWRITE_INFO", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_OVERWRITE_OFF {
            get {
                return ResourceManager.GetString("STRING_PARKREC_OVERWRITE_OFF", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_OVERWRITE_ON {
            get {
                return ResourceManager.GetString("STRING_PARKREC_OVERWRITE_ON", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_SENSIBILITY {
            get {
                return ResourceManager.GetString("STRING_PARKREC_SENSIBILITY", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_SENSIBILITY_INFO {
            get {
                return ResourceManager.GetString("STRING_PARKREC_SENSIBILITY_INFO", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_SETTING {
            get {
                return ResourceManager.GetString("STRING_PARKREC_SETTING", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_START {
            get {
                return ResourceManager.GetString("STRING_PARKREC_START", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_START_180 {
            get {
                return ResourceManager.GetString("STRING_PARKREC_START_180", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_START_30 {
            get {
                return ResourceManager.GetString("STRING_PARKREC_START_30", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_START_60 {
            get {
                return ResourceManager.GetString("STRING_PARKREC_START_60", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_START_INFO {
            get {
                return ResourceManager.GetString("STRING_PARKREC_START_INFO", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_START_OFF {
            get {
                return ResourceManager.GetString("STRING_PARKREC_START_OFF", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_TIME {
            get {
                return ResourceManager.GetString("STRING_PARKREC_TIME", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_TIME_15 {
            get {
                return ResourceManager.GetString("STRING_PARKREC_TIME_15", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_TIME_30 {
            get {
                return ResourceManager.GetString("STRING_PARKREC_TIME_30", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_TIME_60 {
            get {
                return ResourceManager.GetString("STRING_PARKREC_TIME_60", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_TIME_INFO {
            get {
                return ResourceManager.GetString("STRING_PARKREC_TIME_INFO", resourceCulture);
            }
        }
        
        internal static string STRING_PARKREC_TIME_OFF {
            get {
                return ResourceManager.GetString("STRING_PARKREC_TIME_OFF", resourceCulture);
            }
        }
        
        internal static string STRING_PICTURE {
            get {
                return ResourceManager.GetString("STRING_PICTURE", resourceCulture);
            }
        }
        
        internal static string STRING_PICTURE_AUTOREC_COUNT {
            get {
                return ResourceManager.GetString("STRING_PICTURE_AUTOREC_COUNT", resourceCulture);
            }
        }
        
        internal static string STRING_PICTURE_AUTOREC_COUNT_INFO {
            get {
                return ResourceManager.GetString("STRING_PICTURE_AUTOREC_COUNT_INFO", resourceCulture);
            }
        }
        
        internal static string STRING_PICTURE_AUTOREC_PERIOD {
            get {
                return ResourceManager.GetString("STRING_PICTURE_AUTOREC_PERIOD", resourceCulture);
            }
        }
        
        internal static string STRING_PICTURE_AUTOREC_PERIOD_INFO {
            get {
                return ResourceManager.GetString("STRING_PICTURE_AUTOREC_PERIOD_INFO", resourceCulture);
            }
        }
        
        internal static string STRING_PICTURE_OVERWRITE {
            get {
                return ResourceManager.GetString("STRING_PICTURE_OVERWRITE", resourceCulture);
            }
        }
        
        internal static string STRING_PICTURE_OVERWRITE_INFO {
            get {
                return ResourceManager.GetString("STRING_PICTURE_OVERWRITE_INFO", resourceCulture);
            }
        }
        
        internal static string STRING_PICTURE_SETTING {
            get {
                return ResourceManager.GetString("STRING_PICTURE_SETTING", resourceCulture);
            }
        }
        
        internal static string STRING_PLAYBACK_VOLUME {
            get {
                return ResourceManager.GetString("STRING_PLAYBACK_VOLUME", resourceCulture);
            }
        }
        
        internal static string STRING_PLAYBACK_VOLUME_INFO {
            get {
                return ResourceManager.GetString("STRING_PLAYBACK_VOLUME_INFO", resourceCulture);
            }
        }
        
        internal static string STRING_PLAYBACK_VOLUME_OFF {
            get {
                return ResourceManager.GetString("STRING_PLAYBACK_VOLUME_OFF", resourceCulture);
            }
        }
        
        internal static string STRING_POSITION_LAYER {
            get {
                return ResourceManager.GetString("STRING_POSITION_LAYER", resourceCulture);
            }
        }
        
        internal static string STRING_RELOAD {
            get {
                return ResourceManager.GetString("STRING_RELOAD", resourceCulture);
            }
        }
        
        internal static string STRING_RESET {
            get {
                return ResourceManager.GetString("STRING_RESET", resourceCulture);
            }
        }
        
        internal static string STRING_ROUTE {
            get {
                return ResourceManager.GetString("STRING_ROUTE", resourceCulture);
            }
        }
        
        internal static string STRING_SAVE_DIALOG_FILTER {
            get {
                return ResourceManager.GetString("STRING_SAVE_DIALOG_FILTER", resourceCulture);
            }
        }
        
        internal static string STRING_SELECT_DRIVE {
            get {
                return ResourceManager.GetString("STRING_SELECT_DRIVE", resourceCulture);
            }
        }
        
        internal static string STRING_SELECT_DRIVE_OPEN {
            get {
                return ResourceManager.GetString("STRING_SELECT_DRIVE_OPEN", resourceCulture);
            }
        }
        
        internal static string STRING_SENSE_HIGH {
            get {
                return ResourceManager.GetString("STRING_SENSE_HIGH", resourceCulture);
            }
        }
        
        internal static string STRING_SENSE_LOW {
            get {
                return ResourceManager.GetString("STRING_SENSE_LOW", resourceCulture);
            }
        }
        
        internal static string STRING_SENSE_MID {
            get {
                return ResourceManager.GetString("STRING_SENSE_MID", resourceCulture);
            }
        }
        
        internal static string STRING_SET {
            get {
                return ResourceManager.GetString("STRING_SET", resourceCulture);
            }
        }
        
        internal static string STRING_SET_CONFIRM_SAVE {
            get {
                return ResourceManager.GetString("STRING_SET_CONFIRM_SAVE", resourceCulture);
            }
        }
        
        internal static string STRING_SET_FILE_NONREAD {
            get {
                return ResourceManager.GetString("STRING_SET_FILE_NONREAD", resourceCulture);
            }
        }
        
        internal static string STRING_SET_NONWRITE {
            get {
                return ResourceManager.GetString("STRING_SET_NONWRITE", resourceCulture);
            }
        }
        
        internal static string STRING_SET_SAVE {
            get {
                return ResourceManager.GetString("STRING_SET_SAVE", resourceCulture);
            }
        }
        
        internal static string STRING_SP {
            get {
                return ResourceManager.GetString("STRING_SP", resourceCulture);
            }
        }
        
        internal static string STRING_SP_KMH {
            get {
                return ResourceManager.GetString("STRING_SP_KMH", resourceCulture);
            }
        }
        
        internal static string STRING_SP_MILE {
            get {
                return ResourceManager.GetString("STRING_SP_MILE", resourceCulture);
            }
        }
        
        internal static string STRING_SP_MPH {
            get {
                return ResourceManager.GetString("STRING_SP_MPH", resourceCulture);
            }
        }
        
        internal static string STRING_SP_UNIT {
            get {
                return ResourceManager.GetString("STRING_SP_UNIT", resourceCulture);
            }
        }
        
        internal static string STRING_SPOSITION {
            get {
                return ResourceManager.GetString("STRING_SPOSITION", resourceCulture);
            }
        }
        
        internal static string STRING_SYSTEM_SETTING {
            get {
                return ResourceManager.GetString("STRING_SYSTEM_SETTING", resourceCulture);
            }
        }
        
        internal static string STRING_THUMBNAIL {
            get {
                return ResourceManager.GetString("STRING_THUMBNAIL", resourceCulture);
            }
        }
        
        internal static string STRING_TITLE_DRV_SETTING {
            get {
                return ResourceManager.GetString("STRING_TITLE_DRV_SETTING", resourceCulture);
            }
        }
        
        internal static string STRING_TITLE_LISTWINDOW {
            get {
                return ResourceManager.GetString("STRING_TITLE_LISTWINDOW", resourceCulture);
            }
        }
        
        internal static string STRING_UNCHECK_ALL {
            get {
                return ResourceManager.GetString("STRING_UNCHECK_ALL", resourceCulture);
            }
        }
        
        internal static string STRING_VERSION {
            get {
                return ResourceManager.GetString("STRING_VERSION", resourceCulture);
            }
        }
        
        internal static string STRING_VIDEO_AUDIOREC {
            get {
                return ResourceManager.GetString("STRING_VIDEO_AUDIOREC", resourceCulture);
            }
        }
        
        internal static string STRING_VIDEO_AUDIOREC_INFO {
            get {
                return ResourceManager.GetString("STRING_VIDEO_AUDIOREC_INFO", resourceCulture);
            }
        }
        
        internal static string STRING_VIDEO_AUDIOREC_OFF {
            get {
                return ResourceManager.GetString("STRING_VIDEO_AUDIOREC_OFF", resourceCulture);
            }
        }
        
        internal static string STRING_VIDEO_AUDIOREC_ON {
            get {
                return ResourceManager.GetString("STRING_VIDEO_AUDIOREC_ON", resourceCulture);
            }
        }
        
        internal static string STRING_VIDEOQUALITY {
            get {
                return ResourceManager.GetString("STRING_VIDEOQUALITY", resourceCulture);
            }
        }
        
        internal static string STRING_VIDEOQUALITY_HIGH {
            get {
                return ResourceManager.GetString("STRING_VIDEOQUALITY_HIGH", resourceCulture);
            }
        }
        
        internal static string STRING_VIDEOQUALITY_INFO {
            get {
                return ResourceManager.GetString("STRING_VIDEOQUALITY_INFO", resourceCulture);
            }
        }
        
        internal static string STRING_VIDEOQUALITY_LONG {
            get {
                return ResourceManager.GetString("STRING_VIDEOQUALITY_LONG", resourceCulture);
            }
        }
        
        internal static string STRING_VIDEOQUALITY_NORMAL {
            get {
                return ResourceManager.GetString("STRING_VIDEOQUALITY_NORMAL", resourceCulture);
            }
        }
        
        internal static string STRING_VIDEOQUALITY_VERYHIGH {
            get {
                return ResourceManager.GetString("STRING_VIDEOQUALITY_VERYHIGH", resourceCulture);
            }
        }
        
        internal static string STRING_VIDEOREC_SETTING {
            get {
                return ResourceManager.GetString("STRING_VIDEOREC_SETTING", resourceCulture);
            }
        }
        
        internal static string STRING_VIDEORESOLUTION {
            get {
                return ResourceManager.GetString("STRING_VIDEORESOLUTION", resourceCulture);
            }
        }
        
        internal static string STRING_VIDEORESOLUTION_1280 {
            get {
                return ResourceManager.GetString("STRING_VIDEORESOLUTION_1280", resourceCulture);
            }
        }
        
        internal static string STRING_VIDEORESOLUTION_1920 {
            get {
                return ResourceManager.GetString("STRING_VIDEORESOLUTION_1920", resourceCulture);
            }
        }
        
        internal static string STRING_VIDEORESOLUTION_2340 {
            get {
                return ResourceManager.GetString("STRING_VIDEORESOLUTION_2340", resourceCulture);
            }
        }
        
        internal static string STRING_VIDEORESOLUTION_INFO {
            get {
                return ResourceManager.GetString("STRING_VIDEORESOLUTION_INFO", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap thumb {
            get {
                object obj = ResourceManager.GetObject("thumb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap thumb_vol {
            get {
                object obj = ResourceManager.GetObject("thumb_vol", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap zoomGlobe {
            get {
                object obj = ResourceManager.GetObject("zoomGlobe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
