using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Cryptography;
using DesignByContract;
using Ixrorio.SimpleModel.Interfaces;

namespace Ixrorio.SimpleModel
{
	/// <summary>
	/// The document: its maps (roots, in order), the images its boxes and background show, and its
	/// workspace-wide state. Every operation below changes it through a command on Commands, so it
	/// can be undone; while Commands is null (a script being read) the commands just run.
	/// A new operation: Set(() => AsNode(node).X, v => AsNode(node).X = v, value), or Run(new MyCommand(...)).
	/// </summary>
	public class Workspace
	{
		public const int MAX_BACKGROUND_VISIBILITY = 4;
		internal readonly List<INode> _roots = new List<INode>();
		internal readonly Dictionary<string, byte[]> _images = new Dictionary<string, byte[]>();

		public Workspace()
		{
			BackgroundImage = "";
			BackgroundVisibility = MAX_BACKGROUND_VISIBILITY;
		}

		public CommandManager Commands { get; set; }
		public IList<INode> Roots { get { return _roots.AsReadOnly(); } }
		/// <summary>The image key of the canvas background; "" for none.</summary>
		public string BackgroundImage { get; internal set; }
		/// <summary>0 (invisible) to MAX_BACKGROUND_VISIBILITY (full).</summary>
		public int BackgroundVisibility { get; internal set; }
		/// <summary>Reader mode: the views offer no editing.</summary>
		public bool Locked { get; internal set; }

		public void Run(Command command)
		{
			if (Commands == null)
				command.Do();
			else
				Commands.Run(command);
		}

		public void Set<T>(Func<T> get, Action<T> set, T value)
		{
			Run(new SetCommand<T>(get, set, value));
		}

		public static Node AsNode(INode node) { return (Node)node; }

		public Node CreateMap(MapType type, NodeFlavor flavor, string text, Point position)
		{
			Node map = new Node(type, flavor, text);
			map.Position = position;
			Run(new PlaceCommand(this, map, null, -1, true));
			return map;
		}

		/// <summary>A new box under parent at index (-1: last).</summary>
		public Node AddChild(INode parent, int index, NodeFlavor flavor, string text)
		{
			Node child = new Node(parent.MyMapType, flavor, text);
			Run(new PlaceCommand(this, child, parent, index, true));
			return child;
		}

		/// <summary>A new box right after node, under the same parent.</summary>
		public Node AddSibling(INode node, NodeFlavor flavor, string text)
		{
			DBC.Require(node.Parent != null);
			return AddChild(node.Parent, node.Parent.Children.IndexOf(node) + 1, flavor, text);
		}

		public void SetText(INode node, string text) { Set(() => AsNode(node).Text, v => AsNode(node).Text = v, text ?? ""); }
		public void SetFlavor(INode node, NodeFlavor flavor) { Set(() => AsNode(node).Kind, v => AsNode(node).Kind = v, flavor); }
		public void SetImageKey(INode node, string key) { Set(() => AsNode(node).ImageKey, v => AsNode(node).ImageKey = v, key ?? ""); }
		public void SetImageDisplay(INode node, ImageDisplay display) { Set(() => AsNode(node).ImageDisplay, v => AsNode(node).ImageDisplay = v, display); }
		public void SetChildrenDisplay(INode node, ChildrenDisplay display) { Set(() => AsNode(node).ChildrenDisplay, v => AsNode(node).ChildrenDisplay = v, display); }
		public void LockHeading(INode node, bool locked) { Set(() => AsNode(node).HeadingLocked, v => AsNode(node).HeadingLocked = v, locked); }
		public void SetMinimized(INode node, bool minimized) { Set(() => AsNode(node).Minimized, v => AsNode(node).Minimized = v, minimized); }
		public void SetLayout(INode node, MapLayout layout) { Set(() => AsNode(node).Layout, v => AsNode(node).Layout = v, layout); }
		public void SetMapPosition(INode map, Point position) { Set(() => AsNode(map).Position, v => AsNode(map).Position = v, position); }
		public void SetBackgroundImage(string key) { Set(() => BackgroundImage, v => BackgroundImage = v, key ?? ""); }
		public void SetLocked(bool locked) { Set(() => Locked, v => Locked = v, locked); }

		public void SetBackgroundVisibility(int visibility)
		{
			DBC.Require(visibility >= 0 && visibility <= MAX_BACKGROUND_VISIBILITY);
			Set(() => BackgroundVisibility, v => BackgroundVisibility = v, visibility);
		}

		/// <summary>An empty url removes the link.</summary>
		public void SetHyperlink(INode node, string url, string description, bool openExternally)
		{
			IHyperlink link = string.IsNullOrEmpty(url) && string.IsNullOrEmpty(description) ? Hyperlink.None : new Hyperlink(url, description, openExternally);
			Set(() => AsNode(node).Hyperlink, v => AsNode(node).Hyperlink = v, link);
		}

		/// <summary>Moves a branch under newParent (null: it becomes a map) at index (-1: last).</summary>
		public void MoveBranch(INode node, INode newParent, int index)
		{
			for (INode p = newParent; p != null; p = p.Parent)
				DBC.Require(p != node);
			Run(new PlaceCommand(this, node, newParent, index, true));
		}

		/// <summary>The branch becomes a map of its own at position.</summary>
		public void DetachBranch(INode node, Point position)
		{
			using (Block())
			{
				SetMapPosition(node, position);
				MoveBranch(node, null, -1);
			}
		}

		/// <summary>A block of the command manager, or none when the workspace has none (while a script loads).</summary>
		IDisposable Block() { return Commands == null ? null : Commands.Block(); }

		public void DeleteBranch(INode node) { Run(new PlaceCommand(this, node, null, -1, false)); }

		/// <summary>The branch as a script of one map, with the images it shows (what the clipboard carries).</summary>
		public string BranchToScript(INode node) { return Script.Write(this, new INode[] { node }, false); }

		/// <summary>The box alone (without its children) as a script of one map.</summary>
		public string BoxToScript(INode node) { return Script.Write(this, new INode[] { node }, false, false); }

		/// <summary>
		/// Adds the maps of a script under parent from index on (-1: last), or as maps when parent is
		/// null. A malformed script throws InvalidRationaleFileException and changes nothing.
		/// </summary>
		public INode[] PasteScript(INode parent, int index, string script)
		{
			string scratchpad;
			Workspace pasted = Script.Read(script, out scratchpad);
			foreach (KeyValuePair<string, byte[]> image in pasted._images)
				_images[image.Key] = image.Value;
			INode[] maps = pasted._roots.ToArray();
			using (Block())
				foreach (INode map in maps)
					Run(new PlaceCommand(this, map, parent, index < 0 ? -1 : index++, true));
			return maps;
		}

		/// <summary>Keeps image data (e.g. PNG) for boxes and the background; returns its key.</summary>
		public string AddImage(byte[] data)
		{
			using (SHA1 sha = SHA1.Create())
			{
				string key = BitConverter.ToString(sha.ComputeHash(data)).Replace("-", "");
				_images[key] = data;
				return key;
			}
		}

		/// <summary>The image data for a key, or null.</summary>
		public byte[] GetImage(string key)
		{
			byte[] data;
			return _images.TryGetValue(key ?? "", out data) ? data : null;
		}

		/// <summary>Takes node out of its place; false when it had none.</summary>
		internal bool Take(Node node, out Node parent, out int index)
		{
			parent = node._parent;
			List<INode> list = parent != null ? parent._children : _roots;
			index = list.IndexOf(node);
			if (index < 0)
				return false;
			list.RemoveAt(index);
			node._parent = null;
			return true;
		}

		internal void Put(Node node, Node parent, int index)
		{
			List<INode> list = parent != null ? parent._children : _roots;
			list.Insert(index < 0 || index > list.Count ? list.Count : index, node);
			node._parent = parent;
		}
	}
}
