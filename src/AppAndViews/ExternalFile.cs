using System;
using System.Windows.Forms;
using Ixrorio.AppAndViews.Interfaces;

namespace Ixrorio.AppAndViews
{
	/// <summary>What is dragged onto the window: it can be opened when it is one document file.</summary>
	public class ExternalFile : IExternalFile
	{
		public ExternalFile(DragEventArgs e)
		{
			string[] files = e.Data == null ? null : e.Data.GetData(DataFormats.FileDrop) as string[];
			if (files != null && files.Length == 1)
				Path = files[0];
		}

		public string Path { get; private set; }

		public bool CanBeLoaded
		{
			get { return Path != null && Path.EndsWith(Constants.FILE_EXT, StringComparison.OrdinalIgnoreCase); }
		}
	}
}
