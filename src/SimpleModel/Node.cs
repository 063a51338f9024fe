using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Ixrorio.SimpleModel.Interfaces;

namespace Ixrorio.SimpleModel
{
	/// <summary>How a box shows its children on the canvas.</summary>
	public enum ChildrenDisplay { Shown, Hidden, Folded }

	/// <summary>
	/// How a map is laid out around the box that carries it (one box of a map at most): all of the
	/// map, closer together, or only the box with its parent, children, ancestors or descendants,
	/// with its parent and children, or with its family (parent, siblings and children).
	/// </summary>
	public enum MapLayout { Normal, Compact, ShowParent, ShowChildren, ShowAncestors, ShowDescendants, ShowParentAndChildren, ShowFamily }

	/// <summary>How big a box shows its image: a thumbnail (at most Canvas.IMAGE_MAX_H high), or as wide as the box.</summary>
	public enum ImageDisplay { Thumbnail, BoxWidth }

	/// <summary>A box kind, with what the kind allows.</summary>
	public class Flavor : IFlavor
	{
		public Flavor(NodeFlavor flavor) { AsEnum = flavor; }

		public NodeFlavor AsEnum { get; private set; }

		/// <summary>Notes and plain items carry no evaluation.</summary>
		public bool CanRate { get { return AsEnum != NodeFlavor.Note && AsEnum != NodeFlavor.Item; } }
	}

	/// <summary>A box's link; an empty Url means the box has none.</summary>
	public class Hyperlink : IHyperlink
	{
		public static readonly Hyperlink None = new Hyperlink("", "", false);

		public Hyperlink(string url, string description, bool openExternally)
		{
			Url = url ?? "";
			Description = description ?? "";
			OpenExternally = openExternally;
		}

		public string Url { get; private set; }
		public string Description { get; private set; }
		public bool OpenExternally { get; private set; }
	}

	/// <summary>
	/// A box of a map. Its state changes only through the Workspace's commands, so that every change
	/// can be undone and is saved with the document.
	/// </summary>
	public class Node : INode
	{
		internal readonly List<INode> _children = new List<INode>();
		internal Node _parent;
		/// <summary>The kind of map the node was made in; it counts when the node is a root.</summary>
		internal MapType _mapType;

		internal Node(MapType mapType, NodeFlavor flavor, string text)
		{
			_mapType = mapType;
			Kind = flavor;
			Text = text ?? "";
			ImageKey = "";
			Hyperlink = SimpleModel.Hyperlink.None;
		}

		public string Text { get; internal set; }
		public NodeFlavor Kind { get; internal set; }
		public IFlavor Flavor { get { return new Flavor(Kind); } }
		public INode Parent { get { return _parent; } }
		public IList<INode> Children { get { return _children.AsReadOnly(); } }
		public string ImageKey { get; internal set; }
		public ImageDisplay ImageDisplay { get; internal set; }
		/// <summary>Never null: a box without a link has Hyperlink.None.</summary>
		public IHyperlink Hyperlink { get; internal set; }
		public MapType MyMapType { get { return _parent != null ? _parent.MyMapType : _mapType; } }
		public ChildrenDisplay ChildrenDisplay { get; internal set; }
		public bool HeadingLocked { get; internal set; }
		/// <summary>Drawn as a small stub with the start of its text.</summary>
		public bool Minimized { get; internal set; }
		public MapLayout Layout { get; internal set; }
		/// <summary>Where a map (a root) sits on the canvas.</summary>
		public Point Position { get; internal set; }

		public IEnumerable DepthFirstOrdered(bool includeSelf)
		{
			if (includeSelf)
				yield return this;
			foreach (Node child in _children)
				foreach (INode n in child.DepthFirstOrdered(true))
					yield return n;
		}
	}
}
