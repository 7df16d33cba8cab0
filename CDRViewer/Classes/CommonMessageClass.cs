/*
 * Holds the application's shared state in static fields that any code can read and change: product
 * strings, working paths, export and reading flags, demo-mode values, image buffers and a
 * shortcut-key map. Each value is set when the type loads; paths and image data start as null or
 * zero until something assigns them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Logger;


namespace CDRViewer.Classes
{
    static class CommonMessageClass
    {

        #region Common Class Variable

        /// <summary>
        /// One logger instance, created when the class loads, is shared by every caller through
        /// this field.
        /// </summary>
        public static ExceptionLogger ObjLogger = new ExceptionLogger("ErrorWarning.log");
        
        internal static string ProductName = "CDR Recovery";
        internal static string CompanyName = "PrinoVex";
        internal static string Version = "3.0";
        internal static string YEAR = "2017";
        internal static string HelpURL = "http://docs.vendor.example/cdr-viewer-pro/";
        internal static string SupportURL = "https://secure.livechatinc.com/licence/YOUR_LICENCE_ID/open_chat.cgi";
        internal static string BuyURL = "http://www.vendor.example/cdr/viewer/pro/";
        internal static string ProductURL = "http://www.vendor.example/cdr/recovery/";
        internal static string SelectedImagePath = null;
        internal static string DemoExportFilepath = null;
        internal static string DestinationPath = null;
        internal static string TempFolderPath = null;
        internal static bool StopExport = false;
        internal static bool IsReadingData = false;
        internal static string CurrentSelectedFolder = null;
        internal static string TempImagePath = null;
        internal static int SliderMarker = 0;
        /// <summary>
        /// Starts true, so the program is in demo mode unless this is changed.
        /// </summary>
        internal static bool IsDemoversion = true;
        internal static bool IsDemoExpired = false;

        internal static byte[] ImageBytes = null;
        internal static byte[] NoPreviewImgBytes = null;
        /// <summary>
        /// Zero width and height mean no image size has been recorded.
        /// </summary>
        internal static int OriginalImg_Width = 0;
        internal static int OriginalImg_Height = 0;
        internal static int DemoExportCount = 0;
        internal static Image SourceImage = null;
        /// <summary>
        /// Created empty and shared; calling Add with a key already present throws.
        /// </summary>
        internal static Dictionary<int, string> DictShortcutKeys = new Dictionary<int, string>();

        internal static int PNG_MARKER = 1196314761; 
        #endregion

        
    }
}
