using System;

namespace Ixrorio.ComponentModel.Design
{
	/// <summary>Which properties a component designer shadows.</summary>
	[Flags]
	public enum ComponentDesignerOptions
	{
		None = 0,
		Named = 1,
		NullText = 2
	}
}
