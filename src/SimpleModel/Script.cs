/*
 * Turns a workspace into a line-per-command script and rebuilds a workspace from one. Write walks
 * each map's boxes, giving ids from 1 in visit order, and writes a box's properties only where
 * they differ from the listed defaults. Write then adds workspace-wide lines, then one Image line
 * per image key in use. Read runs each line's command on a fresh workspace through its public
 * operations, so its commands Do at once. Read wraps any failure in InvalidRationaleFileException
 * with the 1-based line number.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using Ixrorio.AppAndViews;
using Ixrorio.SimpleModel.Interfaces;

namespace Ixrorio.SimpleModel
{
	/// <summary>A document that cannot be read. The file dialogs show it by this type name.</summary>
	public class InvalidRationaleFileException : Exception
	{
		public InvalidRationaleFileException(int line, Exception inner)
			: base(string.Format(CultureInfo.InvariantCulture, "Line {0}: {1}", line, inner.Message), inner)
		{
		}
	}

	/// <summary>
	/// The document format: one command per line, Name(arg, ...), texts quoted with
	/// Constants.QuoteText, other arguments bare (ids, numbers, enum names, True/False). Boxes are
	/// numbered from 1 in the order they are made:
	///   NewMap(id, MapType, NodeFlavor, "text", x, y)    AddChild(id, parentId, NodeFlavor, "text")
	///   SetHyperlink(id, "url", "description", bool)     SetImageKey(id, "key")   SetImageDisplay(id, ImageDisplay)
	///   SetChildrenDisplay(id, ChildrenDisplay)          LockHeading(id, bool)
	///   SetMinimized(id, bool)                           SetLayout(id, MapLayout)
	///   SetBackgroundImage("key")   SetBackgroundVisibility(n)   LockWorkspace(bool)   Image("key", "base64")
	///   SetScratchpadText("text")   (the window's line, see IGui.ToPersistance)
	/// </summary>
	public static class Script
	{
		public static string Write(Workspace ws) { return Write(ws, ws._roots, true); }

		/// <summary>
		/// withWorkspace adds the background and lock lines. withChildren false writes the given
		/// box alone as a NewMap, even when it is not a root.
		/// </summary>
		internal static string Write(Workspace ws, IEnumerable<INode> maps, bool withWorkspace, bool withChildren = true)
		{
			StringBuilder sb = new StringBuilder();
			// Maps each written box to its id so that an AddChild line can name its parent's id.
			Dictionary<INode, int> ids = new Dictionary<INode, int>();
			// Ordinal sorting keeps each image key once and gives the Image lines a fixed order.
			SortedSet<string> images = new SortedSet<string>(StringComparer.Ordinal);
			foreach (Node map in maps)
			{
				// The lookup ids[n.Parent] below relies on this order putting every box after its
				// parent. Otherwise it throws.
				foreach (Node n in withChildren ? map.DepthFirstOrdered(true) : new[] { map })
				{
					int id = ids.Count + 1;
					ids[n] = id;
					if (n == map)
						Line(sb, "NewMap", id, n.MyMapType, n.Kind, Q(n.Text), n.Position.X, n.Position.Y);
					else
						Line(sb, "AddChild", id, ids[n.Parent], n.Kind, Q(n.Text));
					IHyperlink h = n.Hyperlink;
					// A link with both url and description empty is written as no line, matching
					// what Workspace.SetHyperlink stores for that case.
					if (h.Url != "" || h.Description != "")
						Line(sb, "SetHyperlink", id, Q(h.Url), Q(h.Description), h.OpenExternally);
					if (n.ImageKey != "")
					{
						Line(sb, "SetImageKey", id, Q(n.ImageKey));
						images.Add(n.ImageKey);
					}
					// Lines are written only for values other than Thumbnail, Shown, unlocked, not
					// minimized and Normal.
					if (n.ImageDisplay != ImageDisplay.Thumbnail)
						Line(sb, "SetImageDisplay", id, n.ImageDisplay);
					if (n.ChildrenDisplay != ChildrenDisplay.Shown)
						Line(sb, "SetChildrenDisplay", id, n.ChildrenDisplay);
					if (n.HeadingLocked)
						Line(sb, "LockHeading", id, true);
					if (n.Minimized)
						Line(sb, "SetMinimized", id, true);
					if (n.Layout != MapLayout.Normal)
						Line(sb, "SetLayout", id, n.Layout);
				}
			}
			if (withWorkspace)
			{
				if (ws.BackgroundImage != "")
				{
					Line(sb, "SetBackgroundImage", Q(ws.BackgroundImage));
					images.Add(ws.BackgroundImage);
				}
				if (ws.BackgroundVisibility != Workspace.MAX_BACKGROUND_VISIBILITY)
					Line(sb, "SetBackgroundVisibility", ws.BackgroundVisibility);
				if (ws.Locked)
					Line(sb, "LockWorkspace", true);
			}
			// Image lines come after every box and background line. A key with no data in the
			// workspace gets no line.
			foreach (string key in images)
			{
				byte[] data = ws.GetImage(key);
				if (data != null)
					Line(sb, "Image", Q(key), Q(Convert.ToBase64String(data)));
			}
			return sb.ToString();
		}

		/// <summary>
		/// Runs a script's commands on a new workspace (without a command manager). The window's
		/// SetScratchpadText line comes back in scratchpadText (null when absent). Throws
		/// InvalidRationaleFileException at the first line that is not a well-formed command.
		/// </summary>
		public static Workspace Read(string script, out string scratchpadText)
		{
			Workspace ws = new Workspace();
			Dictionary<int, Node> ids = new Dictionary<int, Node>();
			scratchpadText = null;
			// Splitting on '\n' and trimming also strips the '\r' of the "\r\n" endings that Line
			// writes.
			string[] lines = script.Split('\n');
			for (int l = 0; l < lines.Length; l++)
			{
				string line = lines[l].Trim();
				if (line == "")
					continue;
				try
				{
					string name;
					List<string> a = Parse(line, out name);
					// The switch matches name and argument count together, so "SetLayout(3)" falls
					// to the default case as "SetLayout/1".
					switch (name + "/" + a.Count)
					{
						case "NewMap/6":
							ids.Add(Int(a[0]), ws.CreateMap(Enum<MapType>(a[1]), Enum<NodeFlavor>(a[2]), a[3], new Point(Int(a[4]), Int(a[5]))));
							break;
						case "AddChild/4":
							// An unknown parent id throws from the dictionary lookup, and ids.Add
							// throws on a repeated id. The catch below wraps both.
							ids.Add(Int(a[0]), ws.AddChild(ids[Int(a[1])], -1, Enum<NodeFlavor>(a[2]), a[3]));
							break;
						case "SetHyperlink/4":
							ws.SetHyperlink(ids[Int(a[0])], a[1], a[2], bool.Parse(a[3]));
							break;
						case "SetImageKey/2":
							ws.SetImageKey(ids[Int(a[0])], a[1]);
							break;
						case "SetImageDisplay/2":
							ws.SetImageDisplay(ids[Int(a[0])], Enum<ImageDisplay>(a[1]));
							break;
						case "SetChildrenDisplay/2":
							ws.SetChildrenDisplay(ids[Int(a[0])], Enum<ChildrenDisplay>(a[1]));
							break;
						case "LockHeading/2":
							ws.LockHeading(ids[Int(a[0])], bool.Parse(a[1]));
							break;
						case "SetMinimized/2":
							ws.SetMinimized(ids[Int(a[0])], bool.Parse(a[1]));
							break;
						case "SetLayout/2":
							ws.SetLayout(ids[Int(a[0])], Enum<MapLayout>(a[1]));
							break;
						case "SetBackgroundImage/1":
							ws.SetBackgroundImage(a[0]);
							break;
						case "SetBackgroundVisibility/1":
							ws.SetBackgroundVisibility(Int(a[0]));
							break;
						case "LockWorkspace/1":
							ws.SetLocked(bool.Parse(a[0]));
							break;
						case "Image/2":
							// Image data goes straight into the store, with no command.
							ws._images[a[0]] = Convert.FromBase64String(a[1]);
							break;
						case "SetScratchpadText/1":
							scratchpadText = a[0];
							break;
						default:
							throw new FormatException("Unknown command " + name + " with " + a.Count + " arguments");
					}
				}
				catch (Exception e)
				{
					// The line number is counted from 1, and blank lines are counted too.
					throw new InvalidRationaleFileException(l + 1, e);
				}
			}
			return ws;
		}

		static string Q(string text) { return Constants.QuoteText(text); }

		static void Line(StringBuilder sb, string name, params object[] args)
		{
			sb.Append(name).Append('(');
			for (int i = 0; i < args.Length; i++)
				sb.Append(i > 0 ? ", " : "").Append(Convert.ToString(args[i], CultureInfo.InvariantCulture));
			sb.Append(")\r\n");
		}

		/// <summary>
		/// Takes an optional sign and digits only: "-5" parses, while " 5" or "1,000" throws.
		/// </summary>
		static int Int(string s) { return int.Parse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture); }

		static T Enum<T>(string s)
		{
			// Only names defined in T are accepted.
			if (!System.Enum.IsDefined(typeof(T), s))
				throw new FormatException("Unknown " + typeof(T).Name + " " + s);
			return (T)System.Enum.Parse(typeof(T), s);
		}

		/// <summary>Splits Name(arg, ...) into its name and arguments, quoted ones unquoted.</summary>
		static List<string> Parse(string line, out string name)
		{
			// The command must have a non-empty name before "(" and must end with ")". Example:
			// "SetLayout(3, Tree)" gives name "SetLayout" and args ["3", "Tree"]. "F()" gives no
			// args.
			int open = line.IndexOf('('), end = line.Length - 1;
			if (open <= 0 || line[end] != ')')
				throw new FormatException("Not a command");
			name = line.Substring(0, open).Trim();
			List<string> args = new List<string>();
			int i = open + 1;
			while (i < end && line[i] == ' ') i++;
			while (i < end)
			{
				StringBuilder arg = new StringBuilder();
				if (line[i] == '"')
				{
					for (i++; line[i] != '"'; i++)
					{
						if (i >= end)
							throw new FormatException("Unterminated text");
						// Only \\, \", \n and \r are read as escapes, so "a\nb" becomes a, line
						// feed, b.
						if (line[i] == '\\')
						{
							char c = line[++i];
							if ("\\\"nr".IndexOf(c) < 0)
								throw new FormatException("Bad escape");
							arg.Append(c == 'n' ? '\n' : c == 'r' ? '\r' : c);
						}
						else
							arg.Append(line[i]);
					}
					i++;
				}
				else
				{
					// A bare argument ends at a comma or a space. It must be non-empty and free of
					// quotes and brackets.
					for (; i < end && line[i] != ',' && line[i] != ' '; i++)
						arg.Append(line[i]);
					if (arg.Length == 0 || arg.ToString().IndexOfAny(new[] { '"', '(', ')' }) >= 0)
						throw new FormatException("Bad argument");
				}
				args.Add(arg.ToString());
				while (i < end && line[i] == ' ') i++;
				if (i == end)
					break;
				if (line[i++] != ',')
					throw new FormatException("Expected ,");
				while (i < end && line[i] == ' ') i++;
				// A comma followed by nothing, as in "F(1, )", is rejected rather than read as an
				// empty argument.
				if (i == end)
					throw new FormatException("Missing argument");
			}
			return args;
		}
	}
}
