namespace Ixrorio.AppAndViews.Interfaces
{
	// Temporary: replaced by the resx-backed string table.
	public static class LocalizedString
	{
		public static string PNG_FILTER { get { return "PNG (*.png)|*.png"; } }
		public static string JPEG_FILTER { get { return "JPEG (*.jpg)|*.jpg"; } }
		public static string BITMAP_FILTER { get { return "Bitmap (*.bmp)|*.bmp"; } }
		public static string WMF_EMF_FILTER { get { return "EMF (*.emf)|*.emf"; } }
	}
}
