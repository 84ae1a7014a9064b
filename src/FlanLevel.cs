/*
 * Holds a level's layers and placed objects, and provides the XNA content readers that rebuild
 * them from compiled content. FlanLevelTypeReader reads the layer list and then the object list
 * through ReadObject, and the layer and object readers below decode the individual entries. Each
 * reader reads its fields in a fixed order that must match the order the writer emitted them.
 */
using Microsoft.Xna.Framework;

using System.Collections.Generic;

using Microsoft.Xna.Framework.Content;

namespace FlanLevelContent
{
	public class FlanLevel
	{
		public List<FlanLayer> layers = new List<FlanLayer>();
		public List<FlanObject> objects = new List<FlanObject>();
	}
	public class FlanLayer
	{
		public string name;
		public string image;
		public Rectangle bounds;
		public Vector2 scrollFactor;
		public int[] map;
	}
	public class FlanObject
	{
		public int x;
		public int y;
		public string type;
		public Dictionary<string, string> args;
	}
	public class FlanLevelTypeReader : ContentTypeReader<FlanLevel>
	{
		protected override FlanLevel Read(ContentReader input, FlanLevel existingInstance)
		{
			// The passed-in instance is discarded, so every read builds a fresh level.
			existingInstance = new FlanLevel();
			existingInstance.layers = input.ReadObject<List<FlanLayer>>();
			existingInstance.objects = input.ReadObject<List<FlanObject>>();
			return existingInstance;
		}
	}
	public class FlanLayerTypeReader : ContentTypeReader<FlanLayer>
	{
		protected override FlanLayer Read(ContentReader input, FlanLayer existingInstance)
		{
			existingInstance = new FlanLayer();
			existingInstance.name = input.ReadObject<string>();
			existingInstance.image = input.ReadObject<string>();
			existingInstance.bounds = input.ReadObject<Rectangle>();
			// Only this field is read raw with ReadVector2, so the writer must store it without
			// the object header the other layer fields carry.
			existingInstance.scrollFactor = input.ReadVector2();
			existingInstance.map = input.ReadObject<int[]>();
			return existingInstance;
		}
	}
	public class FlanObjectTypeReader : ContentTypeReader<FlanObject>
	{
		protected override FlanObject Read(ContentReader input, FlanObject existingInstance)
		{
			existingInstance = new FlanObject();
			// x, y and type are raw values, while args goes through ReadObject, so write calls
			// must match these kinds in this order.
			existingInstance.x = input.ReadInt32();
			existingInstance.y = input.ReadInt32();
			existingInstance.type = input.ReadString();
			existingInstance.args =
				input.ReadObject<Dictionary<string, string>>();
			return existingInstance;
		}
	}
}
