using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Ixrorio.AppAndViews.Interfaces;

namespace Ixrorio.AppAndViews
{
	/// <summary>
	/// The template groups and headings of a folder. Its index.txt lists them in order, one a line:
	/// "= Caption|help file" is a heading (one '=' a level), "name|Caption[|open]" a group whose
	/// templates are in the sub-folder "name" (see TemplateGroup).
	/// </summary>
	public class TemplateManager : ITemplateManager
	{
		readonly string _folder;
		List<IBaseTemplate> _groups;

		public TemplateManager(string folder)
		{
			_folder = folder;
			Read();
		}

		public event GroupReloadedEventHandler GroupReloaded;
		public event EventHandler AllGroupsReloaded;

		public IEnumerable<IBaseTemplate> Groups { get { return _groups; } }

		/// <summary>Reads the group's templates, once.</summary>
		public void LoadGroup(string name)
		{
			TemplateGroup group = Item(name) as TemplateGroup;
			if (group != null)
				group.Load();
		}

		/// <summary>The group of that name, or null.</summary>
		public ITemplateGroup Item(string name)
		{
			foreach (IBaseTemplate item in _groups)
			{
				ITemplateGroup group = item as ITemplateGroup;
				if (group != null && group.Name == name)
					return group;
			}
			return null;
		}

		/// <summary>Drops a group's templates, to be read again from its files on the next LoadGroup.</summary>
		public void Reload(string name)
		{
			TemplateGroup group = Item(name) as TemplateGroup;
			if (group == null)
				return;
			group.Unload();
			if (GroupReloaded != null)
				GroupReloaded(this, new ReloadedEventArgs(name));
		}

		/// <summary>Reads the index again; every group loads afresh.</summary>
		public void ReloadAll()
		{
			Read();
			if (AllGroupsReloaded != null)
				AllGroupsReloaded(this, EventArgs.Empty);
		}

		void Read()
		{
			_groups = new List<IBaseTemplate>();
			foreach (string[] f in Lines(Path.Combine(_folder, "index.txt")))
			{
				if (f[0].StartsWith("="))
					_groups.Add(Heading(f, _folder));
				else
					_groups.Add(new TemplateGroup(Path.Combine(_folder, f[0]), f[0], f[1], f.Length > 2 && f[2] == "open"));
			}
		}

		/// <summary>The non-blank lines of a file, split at '|'.</summary>
		internal static IEnumerable<string[]> Lines(string path)
		{
			foreach (string line in File.ReadAllLines(path))
				if (line.Trim() != "")
					yield return line.Split('|');
		}

		/// <summary>A heading from "= Caption|help file"; the help file is relative to the folder.</summary>
		internal static TemplateHeading Heading(string[] f, string folder)
		{
			string caption = f[0].TrimStart('=');
			return new TemplateHeading(f[0].Length - caption.Length, caption.Trim(), f.Length > 1 ? Path.Combine(folder, f[1]) : "");
		}
	}

	/// <summary>
	/// A group of templates, in a folder holding tooltip.txt ("heading#body"), help.html and
	/// templates.txt: one template a line ("name|Flavor|Caption|tooltip header|body|footer", the last
	/// ones may be left out) or a heading ("= Caption").
	/// </summary>
	public class TemplateGroup : ITemplateGroup
	{
		readonly string _folder;
		List<IBaseTemplate> _templates = new List<IBaseTemplate>();
		bool _loaded;

		public TemplateGroup(string folder, string name, string caption, bool expanded)
		{
			_folder = folder;
			Name = name;
			Caption = caption;
			Expanded = expanded;
		}

		public string Name { get; private set; }
		public string Caption { get; private set; }
		public bool Expanded { get; private set; }
		/// <summary>Empty until the group is loaded.</summary>
		public IEnumerable<IBaseTemplate> Templates { get { return _templates; } }
		public string TooltipPath { get { return Path.Combine(_folder, "tooltip.txt"); } }
		public string HelpPath { get { return Path.Combine(_folder, "help.html"); } }

		internal void Load()
		{
			if (_loaded)
				return;
			foreach (string[] f in TemplateManager.Lines(Path.Combine(_folder, "templates.txt")))
			{
				if (f[0].StartsWith("="))
					_templates.Add(TemplateManager.Heading(f, _folder));
				else
					_templates.Add(new Template(_folder, f));
			}
			_loaded = true;
		}

		internal void Unload()
		{
			_templates = new List<IBaseTemplate>();
			_loaded = false;
		}
	}

	/// <summary>
	/// A box type, or a map type when its folder holds "name.rtnl". Its images are the files
	/// "name.png", "name.cb.png" (change box) and "name.tip.png" (tooltip footer) where they exist.
	/// </summary>
	public class Template : ITemplate
	{
		readonly string _scriptPath;

		public Template(string folder, string[] f)
		{
			Name = f[0];
			Flavor = f[1];
			Caption = f.Length > 2 ? f[2] : "";
			TooltipHeader = Field(f, 3);
			TooltipBody = Field(f, 4);
			TooltipFooter = Field(f, 5);
			string path = Path.Combine(folder, Name);
			Image = ImageRef.For(path + ".png");
			ChangeBoxImage = ImageRef.For(path + ".cb.png");
			TooltipFooterImage = ImageRef.For(path + ".tip.png");
			if (File.Exists(path + Constants.FILE_EXT))
				_scriptPath = path + Constants.FILE_EXT;
			ImageCache.Add(Name, Image);
		}

		public string Name { get; private set; }
		public string Flavor { get; private set; }
		public string Caption { get; private set; }
		public IImageRef Image { get; private set; }
		public IImageRef ChangeBoxImage { get; private set; }
		public IImageRef TooltipFooterImage { get; private set; }
		public string TooltipHeader { get; private set; }
		public string TooltipBody { get; private set; }
		public string TooltipFooter { get; private set; }

		public string Script
		{
			get { return _scriptPath == null ? null : File.ReadAllText(_scriptPath); }
		}

		static string Field(string[] f, int i)
		{
			return f.Length > i && f[i] != "" ? f[i] : null;
		}
	}

	/// <summary>An image file, read when first shown.</summary>
	public class ImageRef : IImageRef
	{
		readonly string _path;
		Image _image;

		ImageRef(string path) { _path = path; }

		/// <summary>A reference to the file, or null when there is no such file.</summary>
		public static ImageRef For(string path)
		{
			return File.Exists(path) ? new ImageRef(path) : null;
		}

		public Image Image
		{
			get
			{
				// Read through memory so that the file is not held open.
				if (_image == null)
					_image = new Bitmap(new MemoryStream(File.ReadAllBytes(_path)));
				return _image;
			}
		}
	}

	/// <summary>The images of the templates loaded so far, by template name.</summary>
	public static class ImageCache
	{
		static readonly Dictionary<string, IImageRef> _images = new Dictionary<string, IImageRef>();

		internal static void Add(string templateName, IImageRef image)
		{
			_images[templateName] = image;
		}

		/// <summary>The template's image, or null.</summary>
		public static Image GetImage(string templateName)
		{
			IImageRef image;
			return _images.TryGetValue(templateName, out image) && image != null ? image.Image : null;
		}
	}

	/// <summary>What a build panel tile hands to DoDragDrop: the template dragged.</summary>
	public class DragHolder
	{
		public DragHolder(object payload) { Payload = payload; }

		public object Payload { get; private set; }
	}
}
