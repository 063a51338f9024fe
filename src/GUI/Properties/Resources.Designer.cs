namespace Ixrorio.GUI.Properties {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.1.0.0")]
    public class Resources
    {
        
        private static global::System.Resources.ResourceManager _resourceManager;
        
        private static object _internalSyncObject;
        
        private static global::System.Globalization.CultureInfo _resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }
        
        /// <summary>
        ///   Returns the object used to synchronize creation of the ResourceManager.
        /// </summary>
        public static object InternalSyncObject
        {
            get
            {
                if (object.ReferenceEquals(_internalSyncObject, null))
                {
                    global::System.Threading.Interlocked.CompareExchange(ref _internalSyncObject, new object(), null);
                }
                return _internalSyncObject;
            }
        }
        
        /// <summary>
        ///   Returns a cached instance of ResourceManager used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(_resourceManager, null))
                {
                    System.Threading.Monitor.Enter(InternalSyncObject);
                    try
                    {
                        if (object.ReferenceEquals(_resourceManager, null))
                        {
                            global::System.Threading.Interlocked.Exchange(ref _resourceManager, new global::System.Resources.ResourceManager("Ixrorio.GUI.Properties.Resources", typeof(Resources).Assembly));
                        }
                    }
                    finally
                    {
                        System.Threading.Monitor.Exit(InternalSyncObject);
                    }
                }
                return _resourceManager;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return _resourceCulture;
            }
            set
            {
                _resourceCulture = value;
            }
        }
        
        public static System.Drawing.Bitmap about_icon {
            get {
                object obj = ResourceManager.GetObject("about_icon", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap arrow_down_blue2 {
            get {
                object obj = ResourceManager.GetObject("arrow_down_blue2", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap arrow_up_blue1 {
            get {
                object obj = ResourceManager.GetObject("arrow_up_blue1", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon bCisive16_Program_Logo_Transparent {
            get {
                object obj = ResourceManager.GetObject("bCisive16_Program_Logo_Transparent", _resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap browsericon1 {
            get {
                object obj = ResourceManager.GetObject("browsericon1", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap clear_all02c {
            get {
                object obj = ResourceManager.GetObject("clear_all02c", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ClearEvaluation01 {
            get {
                object obj = ResourceManager.GetObject("ClearEvaluation01", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap copy {
            get {
                object obj = ResourceManager.GetObject("copy", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap copyasimage {
            get {
                object obj = ResourceManager.GetObject("copyasimage", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap cut {
            get {
                object obj = ResourceManager.GetObject("cut", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap cut1 {
            get {
                object obj = ResourceManager.GetObject("cut1", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap delete_icon {
            get {
                object obj = ResourceManager.GetObject("delete_icon", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap disk_blue {
            get {
                object obj = ResourceManager.GetObject("disk_blue", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap diskdrive {
            get {
                object obj = ResourceManager.GetObject("diskdrive", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap document_into {
            get {
                object obj = ResourceManager.GetObject("document_into", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap edge_bezier {
            get {
                object obj = ResourceManager.GetObject("edge_bezier", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap edge_roundpipe {
            get {
                object obj = ResourceManager.GetObject("edge_roundpipe", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap edge_squarepipe {
            get {
                object obj = ResourceManager.GetObject("edge_squarepipe", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap edge_straight {
            get {
                object obj = ResourceManager.GetObject("edge_straight", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap edgeConnectionMultiple {
            get {
                object obj = ResourceManager.GetObject("edgeConnectionMultiple", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap edgeConnectionSingle {
            get {
                object obj = ResourceManager.GetObject("edgeConnectionSingle", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ERROR_BUNDLE_EMAIL_CAPTION {
            get {
                return ResourceManager.GetString("ERROR_BUNDLE_EMAIL_CAPTION", _resourceCulture);
            }
        }
        
        public static string ERROR_BUNDLE_EMAIL_TEXT {
            get {
                return ResourceManager.GetString("ERROR_BUNDLE_EMAIL_TEXT", _resourceCulture);
            }
        }
        
        public static string ERROR_BUNDLE_SAVING_TO_TEMPFOLDER_CAPTION {
            get {
                return ResourceManager.GetString("ERROR_BUNDLE_SAVING_TO_TEMPFOLDER_CAPTION", _resourceCulture);
            }
        }
        
        public static string ERROR_BUNDLE_SAVING_TO_TEMPFOLDER_TEXT {
            get {
                return ResourceManager.GetString("ERROR_BUNDLE_SAVING_TO_TEMPFOLDER_TEXT", _resourceCulture);
            }
        }
        
        public static string ERROR_LOADING_LICENSE_HTML {
            get {
                return ResourceManager.GetString("ERROR_LOADING_LICENSE_HTML", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_CULTURE {
            get {
                return ResourceManager.GetString("ERROR_REPORT_CULTURE", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_ENTRY_EXCEPTION_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_REPORT_ENTRY_EXCEPTION_MESSAGE", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_ENTRY_EXCEPTION_TYPE {
            get {
                return ResourceManager.GetString("ERROR_REPORT_ENTRY_EXCEPTION_TYPE", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_ENTRY_FILE_CONTENTS {
            get {
                return ResourceManager.GetString("ERROR_REPORT_ENTRY_FILE_CONTENTS", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_ENTRY_HEADER {
            get {
                return ResourceManager.GetString("ERROR_REPORT_ENTRY_HEADER", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_ENTRY_LAST_ACTION {
            get {
                return ResourceManager.GetString("ERROR_REPORT_ENTRY_LAST_ACTION", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_ENTRY_LICENSE {
            get {
                return ResourceManager.GetString("ERROR_REPORT_ENTRY_LICENSE", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_ENTRY_MAP_COUNT {
            get {
                return ResourceManager.GetString("ERROR_REPORT_ENTRY_MAP_COUNT", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_ENTRY_MAP_DETAILS {
            get {
                return ResourceManager.GetString("ERROR_REPORT_ENTRY_MAP_DETAILS", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_ENTRY_MIDBLOCK {
            get {
                return ResourceManager.GetString("ERROR_REPORT_ENTRY_MIDBLOCK", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_ENTRY_OS {
            get {
                return ResourceManager.GetString("ERROR_REPORT_ENTRY_OS", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_ENTRY_SELECTION {
            get {
                return ResourceManager.GetString("ERROR_REPORT_ENTRY_SELECTION", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_ENTRY_SELECTION_FLAVOR {
            get {
                return ResourceManager.GetString("ERROR_REPORT_ENTRY_SELECTION_FLAVOR", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_ENTRY_SELECTION_IN_EDIT_MODE {
            get {
                return ResourceManager.GetString("ERROR_REPORT_ENTRY_SELECTION_IN_EDIT_MODE", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_ENTRY_SELECTION_MAP_TYPE {
            get {
                return ResourceManager.GetString("ERROR_REPORT_ENTRY_SELECTION_MAP_TYPE", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_ENTRY_SELECTION_NONE {
            get {
                return ResourceManager.GetString("ERROR_REPORT_ENTRY_SELECTION_NONE", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_ENTRY_STACK_TRACE {
            get {
                return ResourceManager.GetString("ERROR_REPORT_ENTRY_STACK_TRACE", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_ENTRY_VERSION {
            get {
                return ResourceManager.GetString("ERROR_REPORT_ENTRY_VERSION", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_ENTRY_WORKSPACE_DETAILS {
            get {
                return ResourceManager.GetString("ERROR_REPORT_ENTRY_WORKSPACE_DETAILS", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_FAILURE_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_REPORT_FAILURE_MESSAGE", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_FAILURE_MESSAGE_DIAGNOSTIC {
            get {
                return ResourceManager.GetString("ERROR_REPORT_FAILURE_MESSAGE_DIAGNOSTIC", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_SENT_CAPTION {
            get {
                return ResourceManager.GetString("ERROR_REPORT_SENT_CAPTION", _resourceCulture);
            }
        }
        
        public static string ERROR_REPORT_SENT_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_REPORT_SENT_MESSAGE", _resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap error2 {
            get {
                object obj = ResourceManager.GetObject("error2", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap explore {
            get {
                object obj = ResourceManager.GetObject("explore", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap find_text {
            get {
                object obj = ResourceManager.GetObject("find_text", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap folder {
            get {
                object obj = ResourceManager.GetObject("folder", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap folder_home {
            get {
                object obj = ResourceManager.GetObject("folder_home", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap folder_image {
            get {
                object obj = ResourceManager.GetObject("folder_image", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap folder_image_small {
            get {
                object obj = ResourceManager.GetObject("folder_image_small", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap folder_up {
            get {
                object obj = ResourceManager.GetObject("folder_up", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap folder2 {
            get {
                object obj = ResourceManager.GetObject("folder2", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap hActivate_icon {
            get {
                object obj = ResourceManager.GetObject("hActivate_icon", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap help2 {
            get {
                object obj = ResourceManager.GetObject("help2", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap hFeedback_icon2 {
            get {
                object obj = ResourceManager.GetObject("hFeedback_icon2", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap hForums_icon2 {
            get {
                object obj = ResourceManager.GetObject("hForums_icon2", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap hPurchase_icon1 {
            get {
                object obj = ResourceManager.GetObject("hPurchase_icon1", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap hSupport_icon2 {
            get {
                object obj = ResourceManager.GetObject("hSupport_icon2", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap hTraining_icon2 {
            get {
                object obj = ResourceManager.GetObject("hTraining_icon2", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Hyperlink {
            get {
                object obj = ResourceManager.GetObject("Hyperlink", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap InsertImage {
            get {
                object obj = ResourceManager.GetObject("InsertImage", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string INVALID_CURRENT_LICENSE_HTML {
            get {
                return ResourceManager.GetString("INVALID_CURRENT_LICENSE_HTML", _resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap irkickflash {
            get {
                object obj = ResourceManager.GetObject("irkickflash", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap landscape {
            get {
                object obj = ResourceManager.GetObject("landscape", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap locked_headings {
            get {
                object obj = ResourceManager.GetObject("locked_headings", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap logo_ixrorio {
            get {
                object obj = ResourceManager.GetObject("logo_ixrorio", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap magic_wand {
            get {
                object obj = ResourceManager.GetObject("magic_wand", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap magnifying_glass {
            get {
                object obj = ResourceManager.GetObject("magnifying_glass", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap nav_left_green1 {
            get {
                object obj = ResourceManager.GetObject("nav_left_green1", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap nav_right_green1 {
            get {
                object obj = ResourceManager.GetObject("nav_right_green1", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap orientationBtoT {
            get {
                object obj = ResourceManager.GetObject("orientationBtoT", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap orientationLtoR {
            get {
                object obj = ResourceManager.GetObject("orientationLtoR", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap orientationRtoL {
            get {
                object obj = ResourceManager.GetObject("orientationRtoL", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap orientationTtoB {
            get {
                object obj = ResourceManager.GetObject("orientationTtoB", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_layout_all {
            get {
                object obj = ResourceManager.GetObject("page_layout_all", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_layout_map {
            get {
                object obj = ResourceManager.GetObject("page_layout_map", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap paste1 {
            get {
                object obj = ResourceManager.GetObject("paste1", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap play_green {
            get {
                object obj = ResourceManager.GetObject("play_green", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap portrait {
            get {
                object obj = ResourceManager.GetObject("portrait", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap preferences_small {
            get {
                object obj = ResourceManager.GetObject("preferences_small", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap print_setup {
            get {
                object obj = ResourceManager.GetObject("print_setup", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap printer_large {
            get {
                object obj = ResourceManager.GetObject("printer_large", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap printer_small {
            get {
                object obj = ResourceManager.GetObject("printer_small", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap redo2 {
            get {
                object obj = ResourceManager.GetObject("redo2", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap roundedRectangle {
            get {
                object obj = ResourceManager.GetObject("roundedRectangle", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap selection_background_image {
            get {
                object obj = ResourceManager.GetObject("selection_background_image", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap show_compress_icon {
            get {
                object obj = ResourceManager.GetObject("show_compress_icon", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap show_normal_icon {
            get {
                object obj = ResourceManager.GetObject("show_normal_icon", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap show_page_icon {
            get {
                object obj = ResourceManager.GetObject("show_page_icon", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Spelling {
            get {
                object obj = ResourceManager.GetObject("Spelling", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SplashRationale {
            get {
                object obj = ResourceManager.GetObject("SplashRationale", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap squareRectangle {
            get {
                object obj = ResourceManager.GetObject("squareRectangle", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap StartupScreen {
            get {
                object obj = ResourceManager.GetObject("StartupScreen", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap text {
            get {
                object obj = ResourceManager.GetObject("text", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap text_ok {
            get {
                object obj = ResourceManager.GetObject("text_ok", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap trim {
            get {
                object obj = ResourceManager.GetObject("trim", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap undo {
            get {
                object obj = ResourceManager.GetObject("undo", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap undo1 {
            get {
                object obj = ResourceManager.GetObject("undo1", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap window {
            get {
                object obj = ResourceManager.GetObject("window", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap window16x16 {
            get {
                object obj = ResourceManager.GetObject("window16x16", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap wizard_wand {
            get {
                object obj = ResourceManager.GetObject("wizard_wand", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap zoom_map_icon {
            get {
                object obj = ResourceManager.GetObject("zoom_map_icon", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap zoom_page_icon {
            get {
                object obj = ResourceManager.GetObject("zoom_page_icon", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap zoom_workspace_icon {
            get {
                object obj = ResourceManager.GetObject("zoom_workspace_icon", _resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ERROR_BUNDLE_EMAIL_CAPTIONFormat(object arg0) {
            return string.Format(_resourceCulture, ERROR_BUNDLE_EMAIL_CAPTION, arg0);
        }
        
        public static string ERROR_BUNDLE_EMAIL_TEXTFormat(object arg0, object arg1, object arg2) {
            return string.Format(_resourceCulture, ERROR_BUNDLE_EMAIL_TEXT, arg0, arg1, arg2);
        }
        
        public static string ERROR_BUNDLE_SAVING_TO_TEMPFOLDER_CAPTIONFormat(object arg0) {
            return string.Format(_resourceCulture, ERROR_BUNDLE_SAVING_TO_TEMPFOLDER_CAPTION, arg0);
        }
        
        public static string ERROR_BUNDLE_SAVING_TO_TEMPFOLDER_TEXTFormat(object arg0, object arg1) {
            return string.Format(_resourceCulture, ERROR_BUNDLE_SAVING_TO_TEMPFOLDER_TEXT, arg0, arg1);
        }
        
        public static string ERROR_REPORT_CULTUREFormat(object arg0) {
            return string.Format(_resourceCulture, ERROR_REPORT_CULTURE, arg0);
        }
        
        public static string ERROR_REPORT_ENTRY_EXCEPTION_MESSAGEFormat(object arg0) {
            return string.Format(_resourceCulture, ERROR_REPORT_ENTRY_EXCEPTION_MESSAGE, arg0);
        }
        
        public static string ERROR_REPORT_ENTRY_EXCEPTION_TYPEFormat(object arg0) {
            return string.Format(_resourceCulture, ERROR_REPORT_ENTRY_EXCEPTION_TYPE, arg0);
        }
        
        public static string ERROR_REPORT_ENTRY_FILE_CONTENTSFormat(object arg0) {
            return string.Format(_resourceCulture, ERROR_REPORT_ENTRY_FILE_CONTENTS, arg0);
        }
        
        public static string ERROR_REPORT_ENTRY_HEADERFormat(object arg0, object arg1) {
            return string.Format(_resourceCulture, ERROR_REPORT_ENTRY_HEADER, arg0, arg1);
        }
        
        public static string ERROR_REPORT_ENTRY_LAST_ACTIONFormat(object arg0) {
            return string.Format(_resourceCulture, ERROR_REPORT_ENTRY_LAST_ACTION, arg0);
        }
        
        public static string ERROR_REPORT_ENTRY_LICENSEFormat(object arg0) {
            return string.Format(_resourceCulture, ERROR_REPORT_ENTRY_LICENSE, arg0);
        }
        
        public static string ERROR_REPORT_ENTRY_MAP_COUNTFormat(object arg0) {
            return string.Format(_resourceCulture, ERROR_REPORT_ENTRY_MAP_COUNT, arg0);
        }
        
        public static string ERROR_REPORT_ENTRY_MAP_DETAILSFormat(object arg0, object arg1, object arg2) {
            return string.Format(_resourceCulture, ERROR_REPORT_ENTRY_MAP_DETAILS, arg0, arg1, arg2);
        }
        
        public static string ERROR_REPORT_ENTRY_MIDBLOCKFormat(object arg0) {
            return string.Format(_resourceCulture, ERROR_REPORT_ENTRY_MIDBLOCK, arg0);
        }
        
        public static string ERROR_REPORT_ENTRY_OSFormat(object arg0) {
            return string.Format(_resourceCulture, ERROR_REPORT_ENTRY_OS, arg0);
        }
        
        public static string ERROR_REPORT_ENTRY_SELECTIONFormat(object arg0) {
            return string.Format(_resourceCulture, ERROR_REPORT_ENTRY_SELECTION, arg0);
        }
        
        public static string ERROR_REPORT_ENTRY_SELECTION_FLAVORFormat(object arg0) {
            return string.Format(_resourceCulture, ERROR_REPORT_ENTRY_SELECTION_FLAVOR, arg0);
        }
        
        public static string ERROR_REPORT_ENTRY_SELECTION_IN_EDIT_MODEFormat(object arg0) {
            return string.Format(_resourceCulture, ERROR_REPORT_ENTRY_SELECTION_IN_EDIT_MODE, arg0);
        }
        
        public static string ERROR_REPORT_ENTRY_SELECTION_MAP_TYPEFormat(object arg0) {
            return string.Format(_resourceCulture, ERROR_REPORT_ENTRY_SELECTION_MAP_TYPE, arg0);
        }
        
        public static string ERROR_REPORT_ENTRY_SELECTION_NONEFormat() {
            return ERROR_REPORT_ENTRY_SELECTION_NONE;
        }
        
        public static string ERROR_REPORT_ENTRY_STACK_TRACEFormat(object arg0) {
            return string.Format(_resourceCulture, ERROR_REPORT_ENTRY_STACK_TRACE, arg0);
        }
        
        public static string ERROR_REPORT_ENTRY_VERSIONFormat(object arg0) {
            return string.Format(_resourceCulture, ERROR_REPORT_ENTRY_VERSION, arg0);
        }
        
        public static string ERROR_REPORT_ENTRY_WORKSPACE_DETAILSFormat(object arg0) {
            return string.Format(_resourceCulture, ERROR_REPORT_ENTRY_WORKSPACE_DETAILS, arg0);
        }
        
        public static string ERROR_REPORT_FAILURE_MESSAGEFormat() {
            return ERROR_REPORT_FAILURE_MESSAGE;
        }
        
        public static string ERROR_REPORT_FAILURE_MESSAGE_DIAGNOSTICFormat() {
            return ERROR_REPORT_FAILURE_MESSAGE_DIAGNOSTIC;
        }
        
        public static string ERROR_REPORT_SENT_CAPTIONFormat() {
            return ERROR_REPORT_SENT_CAPTION;
        }
        
        public static string ERROR_REPORT_SENT_MESSAGEFormat() {
            return ERROR_REPORT_SENT_MESSAGE;
        }
    }
}
