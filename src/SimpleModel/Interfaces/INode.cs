using System.Collections;
using System.Collections.Generic;

namespace Ixrorio.SimpleModel.Interfaces
{
    /// <summary>The kinds of box a map is built of.</summary>
    public enum NodeFlavor { Contention, Reason, Objection, CompoundReason, CompoundObjection, Note, Basis, Item }

    /// <summary>The evaluation a box can carry.</summary>
    public enum Rating { None, True, False, TNS }

    /// <summary>The kind of map a root starts.</summary>
    public enum MapType { Argument, Note }

    /// <summary>A box's kind, with what the kind allows.</summary>
    public interface IFlavor
    {
        NodeFlavor AsEnum { get; }
        bool CanRate { get; }
    }

    /// <summary>The link a box can carry.</summary>
    public interface IHyperlink
    {
        string Url { get; }
        string Description { get; }
        bool OpenExternally { get; }
    }

    /// <summary>A box of a map: its text, kind, image and link, and its place in the tree.</summary>
    public interface INode
    {
        string Text { get; }
        IFlavor Flavor { get; }
        INode Parent { get; }
        IList<INode> Children { get; }
        /// <summary>"" means the box has no image.</summary>
        string ImageKey { get; }
        /// <summary>Never null: a box without a link has an empty Url.</summary>
        IHyperlink Hyperlink { get; }
        MapType MyMapType { get; }
        /// <summary>This node and all below it, parents before children.</summary>
        IEnumerable DepthFirstOrdered(bool includeSelf);
    }
}
