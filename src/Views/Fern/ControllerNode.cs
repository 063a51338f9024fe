using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Ixrorio.Fern;
using Ixrorio.SimpleModel;
using Ixrorio.SimpleModel.Interfaces;

namespace Ixrorio.Views.Fern
{
	/// <summary>A box as the canvas lays it out: its node, where it is drawn, and the boxes shown below it.</summary>
	public class ControllerNode
	{
		readonly List<ControllerNode> _children = new List<ControllerNode>();

		internal ControllerNode(INode abstraction, ControllerNode parent, string reference)
		{
			Abstraction = abstraction;
			Parent = parent;
			Reference = reference;
		}

		public INode Abstraction { get; private set; }
		public ControllerNode Parent { get; private set; }
		public IList<ControllerNode> Children { get { return _children; } }
		/// <summary>The box, in world coordinates.</summary>
		public RectangleF Bounds { get; internal set; }
		/// <summary>The box with everything shown below it.</summary>
		public RectangleF TreeBounds { get; internal set; }
		/// <summary>Drawn as a stub: minimized, or a child of a folded box.</summary>
		public bool Small { get; internal set; }
		/// <summary>How many children are not shown (hidden or folded away).</summary>
		public int HiddenChildren { get; internal set; }
		/// <summary>Its place in the workspace: map number, then child numbers ("2.1.3").</summary>
		public string Reference { get; private set; }
		public float TextHeight { get; internal set; }
		public SizeF ImageSize { get; internal set; }

		/// <summary>The box being dragged until its drop decides the move; null otherwise.</summary>
		public static ControllerNode InDecideMoveAction { get; internal set; }

		/// <summary>Forgets a drag left undecided (e.g. by an exception in its drop).</summary>
		public static void ClearInDecideMoveAction() { InDecideMoveAction = null; }

		/// <summary>This box and all shown below it, parents first.</summary>
		public IEnumerable<ControllerNode> All()
		{
			yield return this;
			foreach (ControllerNode child in _children)
				foreach (ControllerNode c in child.All())
					yield return c;
		}

		/// <summary>The first box of a map whose layout is not Normal (the one that sets the map's layout), or null.</summary>
		internal static Node LayoutFocus(INode map)
		{
			return map.DepthFirstOrdered(true).Cast<Node>().FirstOrDefault(n => n.Layout != MapLayout.Normal);
		}

		/// <summary>
		/// Lays out every map of the workspace as a tree: each map from its Position (the top left
		/// of its tree), children below their parent and centred under it, following each map's
		/// MapLayout and each box's ChildrenDisplay and Minimized.
		/// </summary>
		internal static List<ControllerNode> LayOut(Workspace ws, Canvas canvas)
		{
			List<ControllerNode> maps = new List<ControllerNode>();
			for (int i = 0; i < ws.Roots.Count; i++)
			{
				Node root = (Node)ws.Roots[i];
				Node focus = LayoutFocus(root);
				MapLayout mode = focus == null ? MapLayout.Normal : focus.Layout;
				INode top = root;
				if (mode == MapLayout.ShowChildren || mode == MapLayout.ShowDescendants)
					top = focus;
				else if (mode == MapLayout.ShowParent || mode == MapLayout.ShowParentAndChildren || mode == MapLayout.ShowFamily)
					top = focus.Parent ?? focus;
				ControllerNode c = Make(top, null, ReferenceOf(ws, top), focus, mode, false);
				bool compact = mode == MapLayout.Compact;
				Measure(c, ws, canvas, compact);
				Place(c, root.Position.X, root.Position.Y, compact);
				maps.Add(c);
			}
			return maps;
		}

		static string ReferenceOf(Workspace ws, INode n)
		{
			return n.Parent == null ? (ws.Roots.IndexOf(n) + 1).ToString() : ReferenceOf(ws, n.Parent) + "." + (n.Parent.Children.IndexOf(n) + 1);
		}

		static ControllerNode Make(INode n, ControllerNode parent, string reference, INode focus, MapLayout mode, bool folded)
		{
			Node node = (Node)n;
			ControllerNode c = new ControllerNode(n, parent, reference);
			c.Small = folded || node.Minimized;
			if (folded || node.ChildrenDisplay == ChildrenDisplay.Hidden)
			{
				c.HiddenChildren = n.Children.Count;
				return c;
			}
			for (int i = 0; i < n.Children.Count; i++)
			{
				INode child = n.Children[i];
				if (Shows(mode, focus, child))
					c._children.Add(Make(child, c, reference + "." + (i + 1), focus, mode, node.ChildrenDisplay == ChildrenDisplay.Folded));
			}
			return c;
		}

		static bool Shows(MapLayout mode, INode focus, INode child)
		{
			switch (mode)
			{
				case MapLayout.ShowParent: return child == focus;
				case MapLayout.ShowChildren: return child.Parent == focus;
				case MapLayout.ShowParentAndChildren: return child == focus || child.Parent == focus;
				case MapLayout.ShowFamily: return child.Parent == focus.Parent || child.Parent == focus;
				case MapLayout.ShowAncestors:
					for (INode n = focus; n != null; n = n.Parent)
						if (n == child)
							return true;
					return false;
				default: return true;
			}
		}

		/// <summary>Sizes the boxes; TreeBounds gets the width of each branch.</summary>
		static void Measure(ControllerNode c, Workspace ws, Canvas canvas, bool compact)
		{
			canvas.Measure(c, ws, compact ? Canvas.COMPACT_WIDTH : Canvas.WIDTH);
			float width = -Gap(compact).Width;
			foreach (ControllerNode child in c._children)
			{
				Measure(child, ws, canvas, compact);
				width += child.TreeBounds.Width + Gap(compact).Width;
			}
			c.TreeBounds = new RectangleF(0, 0, Math.Max(c.Bounds.Width, width), 0);
		}

		static void Place(ControllerNode c, float x, float y, bool compact)
		{
			SizeF gap = Gap(compact);
			float treeWidth = c.TreeBounds.Width, width = -gap.Width;
			c.Bounds = new RectangleF(x + (treeWidth - c.Bounds.Width) / 2, y, c.Bounds.Width, c.Bounds.Height);
			foreach (ControllerNode child in c._children)
				width += child.TreeBounds.Width + gap.Width;
			float cx = x + (treeWidth - width) / 2, bottom = c.Bounds.Bottom + (c.HiddenChildren > 0 ? 16 : 0);
			foreach (ControllerNode child in c._children)
			{
				Place(child, cx, c.Bounds.Bottom + gap.Height, compact);
				cx += child.TreeBounds.Width + gap.Width;
				bottom = Math.Max(bottom, child.TreeBounds.Bottom);
			}
			c.TreeBounds = new RectangleF(x, y, treeWidth, bottom - y);
		}

		static SizeF Gap(bool compact) { return compact ? new SizeF(6, 20) : new SizeF(16, 34); }
	}
}
