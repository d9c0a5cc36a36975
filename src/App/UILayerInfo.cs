using System;

namespace App
{
	/// <summary>
	/// Draw order of a layer loaded from its own prefab; a higher level is drawn above a lower one.
	/// </summary>
	public enum LayerLevel
	{
		L31 = 31,
	}

	/// <summary>
	/// Marks a UI layer whose root is a prefab of its own (AssetPath, under Resources) rather than a
	/// child of the scene's UI root.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public class UILayerInfo : Attribute
	{
		public LayerLevel level { get; private set; }
		public string AssetPath { get; set; }

		public UILayerInfo(LayerLevel level)
		{
			this.level = level;
		}
	}
}
