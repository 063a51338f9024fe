// TEMPORARY: replaced by the templates developer's version
using Ixrorio.AppAndViews.Interfaces;

namespace Ixrorio.App
{
	public class DocumentType : IDocumentType
	{
		public string ResourceFolderName { get { return "Resources"; } }
		public string FileExtension { get { return "rtnl"; } }
		public ITemplateManager TemplateManager { get { return null; } }
	}
}
