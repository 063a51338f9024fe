namespace Ixrorio.Views
{
	/// <summary>The direction in which the maps on the canvas are spaced apart.</summary>
	public enum MapSeparation { Horizontal, Vertical }
}
