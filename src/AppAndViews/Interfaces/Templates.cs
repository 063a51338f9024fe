using System;
using System.Collections.Generic;
using System.Drawing;

namespace Ixrorio.AppAndViews.Interfaces
{
    /// <summary>Anything shown in the build panel: a group, a heading or a template.</summary>
    public interface IBaseTemplate
    {
        string Caption { get; }
    }

    /// <summary>An image a template refers to, loaded when first asked for.</summary>
    public interface IImageRef
    {
        Image Image { get; }
    }

    /// <summary>A box or map type of the build panel.</summary>
    public interface ITemplate : IBaseTemplate
    {
        string Name { get; }
        /// <summary>The name of a NodeFlavor.</summary>
        string Flavor { get; }
        IImageRef Image { get; }
        IImageRef ChangeBoxImage { get; }
        IImageRef TooltipFooterImage { get; }
        string TooltipHeader { get; }
        string TooltipBody { get; }
        string TooltipFooter { get; }
        /// <summary>The script of the small map a map template makes; null for a box template.</summary>
        string Script { get; }
    }

    /// <summary>A group of templates, loaded when first opened.</summary>
    public interface ITemplateGroup : IBaseTemplate
    {
        string Name { get; }
        bool Expanded { get; }
        IEnumerable<IBaseTemplate> Templates { get; }
        /// <summary>A file holding "heading#body".</summary>
        string TooltipPath { get; }
        string HelpPath { get; }
    }

    /// <summary>A heading between the groups of the build panel.</summary>
    public class TemplateHeading : IBaseTemplate
    {
        public TemplateHeading(int level, string caption, string helpUrl)
        {
            Level = level;
            Caption = caption;
            HelpUrl = helpUrl;
        }

        public int Level { get; private set; }
        public string Caption { get; private set; }
        public string HelpUrl { get; private set; }
    }

    public class ReloadedEventArgs : EventArgs
    {
        public ReloadedEventArgs(string groupName) { GroupName = groupName; }
        public string GroupName { get; private set; }
    }

    public delegate void GroupReloadedEventHandler(object sender, ReloadedEventArgs args);

    /// <summary>The template groups and headings of a document type, in file order.</summary>
    public interface ITemplateManager
    {
        IEnumerable<IBaseTemplate> Groups { get; }
        void LoadGroup(string name);
        ITemplateGroup Item(string name);
        event GroupReloadedEventHandler GroupReloaded;
        event EventHandler AllGroupsReloaded;
    }
}
