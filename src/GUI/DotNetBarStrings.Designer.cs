namespace Ixrorio.GUI {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.1.0.0")]
    public class DotNetBarStrings {
        
        private static global::System.Resources.ResourceManager _resourceManager;
        
        private static object _internalSyncObject;
        
        private static global::System.Globalization.CultureInfo _resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DotNetBarStrings() {
        }
        
        public static object InternalSyncObject
        {
            get
            {
                if ((object.ReferenceEquals(DotNetBarStrings._internalSyncObject, null)))
                {
                    System.Threading.Interlocked.CompareExchange(ref DotNetBarStrings._internalSyncObject, new object(), null);
                }
                return DotNetBarStrings._internalSyncObject;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((object.ReferenceEquals(DotNetBarStrings._resourceManager, null))) {
                    System.Threading.Monitor.Enter(DotNetBarStrings.InternalSyncObject); try
                    {
                        if ((object.ReferenceEquals(DotNetBarStrings._resourceManager, null)))
                        {
                            global::System.Resources.ResourceManager _tempResourceManager = default(global::System.Resources.ResourceManager);
                            _tempResourceManager = new global::System.Resources.ResourceManager("Ixrorio.GUI.DotNetBarStrings", typeof(DotNetBarStrings).Assembly);
                            System.Threading.Interlocked.Exchange(ref DotNetBarStrings._resourceManager, _tempResourceManager);
                        }
                    }
                    finally
                    {
                        System.Threading.Monitor.Exit(DotNetBarStrings.InternalSyncObject);
                    }
                }
                return DotNetBarStrings._resourceManager;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return DotNetBarStrings._resourceCulture;
            }
            set {
                DotNetBarStrings._resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change to Right-Click Menu... .
        /// </summary>
        public static string ChangeToRightClickMenuText
        {
            get
            {
                return DotNetBarStrings.ResourceManager.GetString("ChangeToRightClickMenuText", DotNetBarStrings._resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximize the Ribbon.
        /// </summary>
        public static string MaximizeRibbonText
        {
            get
            {
                return DotNetBarStrings.ResourceManager.GetString("MaximizeRibbonText", DotNetBarStrings._resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        public static string MdiSystemItemCloseTooltip
        {
            get
            {
                return DotNetBarStrings.ResourceManager.GetString("MdiSystemItemCloseTooltip", DotNetBarStrings._resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ma&amp;ximize.
        /// </summary>
        public static string MdiSystemItemMenuMaximize
        {
            get
            {
                return DotNetBarStrings.ResourceManager.GetString("MdiSystemItemMenuMaximize", DotNetBarStrings._resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimize.
        /// </summary>
        public static string MdiSystemItemMinimizeTooltip
        {
            get
            {
                return DotNetBarStrings.ResourceManager.GetString("MdiSystemItemMinimizeTooltip", DotNetBarStrings._resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore.
        /// </summary>
        public static string MdiSystemItemRestoreTooltip
        {
            get
            {
                return DotNetBarStrings.ResourceManager.GetString("MdiSystemItemRestoreTooltip", DotNetBarStrings._resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimize the RibbonCombo.
        /// </summary>
        public static string MinimizeRibbonText
        {
            get
            {
                return DotNetBarStrings.ResourceManager.GetString("MinimizeRibbonText", DotNetBarStrings._resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add &apos;{0}&apos; to Quick Access Toolbar.
        /// </summary>
        public static string QatAddItemText
        {
            get
            {
                return DotNetBarStrings.ResourceManager.GetString("QatAddItemText", DotNetBarStrings._resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customize Quick Access Toolbar....
        /// </summary>
        public static string QatCustomizeText
        {
            get
            {
                return DotNetBarStrings.ResourceManager.GetString("QatCustomizeText", DotNetBarStrings._resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Place the Quick Access Toolbar Above the Ribbon.
        /// </summary>
        public static string QatPlaceAboveRibbonText
        {
            get
            {
                return DotNetBarStrings.ResourceManager.GetString("QatPlaceAboveRibbonText", DotNetBarStrings._resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Place the Quick Access Toolbar Below the Ribbon.
        /// </summary>
        public static string QatPlaceBelowRibbonText
        {
            get
            {
                return DotNetBarStrings.ResourceManager.GetString("QatPlaceBelowRibbonText", DotNetBarStrings._resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove &apos;{0}&apos; from Quick Access Toolbar.
        /// </summary>
        public static string QatRemoveItemText
        {
            get
            {
                return DotNetBarStrings.ResourceManager.GetString("QatRemoveItemText", DotNetBarStrings._resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change to Right-Click Menu... .
        /// </summary>
        public static string ChangeToRightClickMenuTextFormat()
        {
            return DotNetBarStrings.ChangeToRightClickMenuText;
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximize the Ribbon.
        /// </summary>
        public static string MaximizeRibbonTextFormat()
        {
            return DotNetBarStrings.MaximizeRibbonText;
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        public static string MdiSystemItemCloseTooltipFormat()
        {
            return DotNetBarStrings.MdiSystemItemCloseTooltip;
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ma&amp;ximize.
        /// </summary>
        public static string MdiSystemItemMenuMaximizeFormat()
        {
            return DotNetBarStrings.MdiSystemItemMenuMaximize;
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimize.
        /// </summary>
        public static string MdiSystemItemMinimizeTooltipFormat()
        {
            return DotNetBarStrings.MdiSystemItemMinimizeTooltip;
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore.
        /// </summary>
        public static string MdiSystemItemRestoreTooltipFormat()
        {
            return DotNetBarStrings.MdiSystemItemRestoreTooltip;
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimize the RibbonCombo.
        /// </summary>
        public static string MinimizeRibbonTextFormat()
        {
            return DotNetBarStrings.MinimizeRibbonText;
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add &apos;{0}&apos; to Quick Access Toolbar.
        /// </summary>
        public static string QatAddItemTextFormat()
        {
            return DotNetBarStrings.QatAddItemText;
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customize Quick Access Toolbar....
        /// </summary>
        public static string QatCustomizeTextFormat()
        {
            return DotNetBarStrings.QatCustomizeText;
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Place the Quick Access Toolbar Above the Ribbon.
        /// </summary>
        public static string QatPlaceAboveRibbonTextFormat()
        {
            return DotNetBarStrings.QatPlaceAboveRibbonText;
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Place the Quick Access Toolbar Below the Ribbon.
        /// </summary>
        public static string QatPlaceBelowRibbonTextFormat()
        {
            return DotNetBarStrings.QatPlaceBelowRibbonText;
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove &apos;{0}&apos; from Quick Access Toolbar.
        /// </summary>
        public static string QatRemoveItemTextFormat()
        {
            return DotNetBarStrings.QatRemoveItemText;
        }
    }
}
