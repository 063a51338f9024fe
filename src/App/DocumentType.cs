using System.IO;
using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Interfaces;

namespace Ixrorio.App
{
	/// <summary>The program's one kind of document: .rtnl maps, with the templates shipped in the program's folder.</summary>
	public class DocumentType : IDocumentType
	{
		public DocumentType()
		{
			TemplateManager = new TemplateManager(Path.Combine(Path.Combine(Constants.DIR_STARTUP, ResourceFolderName), "Templates"));
		}

		public string ResourceFolderName { get { return Constants.PRODUCT_NAME; } }
		public string FileExtension { get { return Constants.FILE_EXT.Substring(1); } }
		public ITemplateManager TemplateManager { get; private set; }
	}
}
