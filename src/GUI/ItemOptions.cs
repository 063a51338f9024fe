using Ixrorio.SimpleModel.Interfaces;

namespace Ixrorio.GUI
{
	/// <summary>What a "change box to" item makes of the selected box: its kind, and the custom group and type it came from.</summary>
	public class ItemOptions
	{
		public ItemOptions(NodeFlavor flavor, string customGroup, string customType)
		{
			Flavor = flavor;
			CustomGroup = customGroup;
			CustomType = customType;
		}

		public NodeFlavor Flavor { get; private set; }
		public string CustomGroup { get; private set; }
		public string CustomType { get; private set; }
	}
}
