/*
 * Each string is looked up by its resource name, through one ResourceManager made on the first
 * lookup and kept. The properties return the text as is, and the Format methods fill its numbered
 * placeholders from their arguments with string.Format.
 */
using System.Resources;

namespace Ixrorio.AppAndViews.Interfaces
{
    /// <summary>The program's own user-visible strings, read from LocalizedString.resx in the UI culture.</summary>
    public static class LocalizedString
    {
        /// <summary>
        /// Stays null until the first Get, so nothing about the resources is loaded before a string
        /// is asked for.
        /// </summary>
        private static ResourceManager _resourceManager;

        /// <summary>
        /// ResourceManager.GetString uses CurrentUICulture at each call, falling back to the
        /// neutral resources, so a change of UI language shows in later reads; an unknown name
        /// gives null.
        /// </summary>
        private static string Get(string name)
        {
            // The base name must be this class's full name, since that names the .resources
            // embedded in this assembly.
            if (_resourceManager == null)
                _resourceManager = new ResourceManager(typeof(LocalizedString).FullName, typeof(LocalizedString).Assembly);
            return _resourceManager.GetString(name);
        }

        /// <summary>
        /// Each property's string argument is the resource key, spelled exactly as in the resx;
        /// renaming the key needs both changed together.
        /// </summary>
        public static string huge { get { return Get("huge"); } }
        public static string tiny { get { return Get("tiny"); } }
        public static string Cut { get { return Get("Cut"); } }
        public static string Copy { get { return Get("Copy"); } }
        public static string Paste { get { return Get("Paste"); } }
        public static string SelectAll { get { return Get("SelectAll"); } }
        public static string TextOutline { get { return Get("TextOutline"); } }
        public static string Click_and_drag_to_add_this_map_to_the_workspace { get { return Get("Click_and_drag_to_add_this_map_to_the_workspace"); } }
        public static string AboutBoxTranslationInfo { get { return Get("AboutBoxTranslationInfo"); } }
        public static string View_Report { get { return Get("View_Report"); } }
        public static string Unable_to_recover { get { return Get("Unable_to_recover"); } }

        /// <summary>File dialog filters, each a "description|patterns" pair.</summary>
        public static string HTML_FILTER { get { return Get("HTML_FILTER"); } }
        public static string IMAGE_FILTER { get { return Get("IMAGE_FILTER"); } }
        public static string BITMAP_FILTER { get { return Get("BITMAP_FILTER"); } }
        public static string JPEG_FILTER { get { return Get("JPEG_FILTER"); } }
        public static string GIF_PNG_FILTER { get { return Get("GIF_PNG_FILTER"); } }
        public static string WMF_EMF_FILTER { get { return Get("WMF_EMF_FILTER"); } }
        public static string PNG_FILTER { get { return Get("PNG_FILTER"); } }

        /// <summary>{0} = the name of the thing to drag (a box type).</summary>
        public static string Click_and_drag_to_add_a_X_to_the_workspaceFormat(object what)
        {
            // When Get returns null, string.Format throws ArgumentNullException, and a {1} in the
            // text throws FormatException, because only {0} has an argument.
            return string.Format(Get("Click_and_drag_to_add_a_X_to_the_workspace"), what);
        }

        /// <summary>{0} = the name of the read-only panel.</summary>
        public static string MESSAGE_READ_ONLY_PANELFormat(object panel)
        {
            return string.Format(Get("MESSAGE_READ_ONLY_PANEL"), panel);
        }

        /// <summary>{0} = the product, {1} = the error message.</summary>
        public static string MESSAGE_DISPLAYING_ERROR_MESSAGEFormat(object product, object detail)
        {
            // A text "{0}: {1}" with "Ixrorio" and "disk full" gives "Ixrorio: disk full".
            return string.Format(Get("MESSAGE_DISPLAYING_ERROR_MESSAGE"), product, detail);
        }

        /// <summary>{0} = the product.</summary>
        public static string Critical_error_program_will_now_closeFormat(object product)
        {
            return string.Format(Get("Critical_error_program_will_now_close"), product);
        }
    }
}
