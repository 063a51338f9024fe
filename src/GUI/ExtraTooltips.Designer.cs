namespace Ixrorio.GUI
{
    /// <summary>
    /// Super-tooltips of controls that have no action of their own, read from ExtraTooltips.resx.
    /// Each text is "header|body|footer" (later parts may be left out), as Action.ParseTooltip reads it.
    /// </summary>
    public static class ExtraTooltips
    {
        private static global::System.Resources.ResourceManager _resourceManager;

        /// <summary>The manager of ExtraTooltips.resx; its keys are also "&lt;control name&gt;.SuperTooltip".</summary>
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                    _resourceManager = new global::System.Resources.ResourceManager("Ixrorio.GUI.ExtraTooltips", typeof(ExtraTooltips).Assembly);
                return _resourceManager;
            }
        }

        public static string BI_OpenWindows_SuperTooltip { get { return ResourceManager.GetString("BI_OpenWindows_SuperTooltip"); } }

        public static string TBar_Zoom_SuperTooltip { get { return ResourceManager.GetString("TBar_Zoom_SuperTooltip"); } }
    }
}
