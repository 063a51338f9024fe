using System.Collections.Generic;
using System.Drawing;

namespace Ixrorio.AppAndViews.Gui
{
	/// <summary>
	/// Fonts made once for each family and size and then shared. A family this system lacks gives the
	/// system's default family at that size.
	/// </summary>
	public static class FactoryFonts
	{
		static readonly Dictionary<string, Font> _fonts = new Dictionary<string, Font>();

		public static Font GetFont(string family, float size)
		{
			string key = family + "|" + size;
			Font font;
			if (!_fonts.TryGetValue(key, out font))
				_fonts[key] = font = new Font(family, size);
			return font;
		}
	}
}
