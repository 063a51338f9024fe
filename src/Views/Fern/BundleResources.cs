using System.Resources;

namespace Ixrorio.Views.Fern
{
	/// <summary>The strings of the export bundle wizard, read from BundleResources.resx in the UI culture.</summary>
	public static class BundleResources
	{
		static ResourceManager _resourceManager;

		static string Get(string name)
		{
			if (_resourceManager == null)
				_resourceManager = new ResourceManager(typeof(BundleResources).FullName, typeof(BundleResources).Assembly);
			return _resourceManager.GetString(name);
		}

		/// <summary>{0} = the bundle's name, {1} = the path it was saved to.</summary>
		public static string Saved_MessageFormat(object bundleName, object path)
		{
			return string.Format(Get("Saved_Message"), bundleName, path);
		}

		/// <summary>{0} = the document's name.</summary>
		public static string Email_SubjectFormat(object document)
		{
			return string.Format(Get("Email_Subject"), document);
		}

		/// <summary>A format: {0} = the zip file's name without extension.</summary>
		public static string Email_Body { get { return Get("Email_Body"); } }
		public static string Bundle_Name { get { return Get("Bundle_Name"); } }
		public static string Title { get { return Get("Title"); } }
		public static string Intro { get { return Get("Intro"); } }
		public static string By_Email { get { return Get("By_Email"); } }
		public static string To_File { get { return Get("To_File"); } }
		public static string Export { get { return Get("Export"); } }
		public static string Cancel { get { return Get("Cancel"); } }
	}
}
