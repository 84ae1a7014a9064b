/*
 * Checks that loading the "level" asset from a Content folder, resolved against the working
 * directory, gives both layers and both objects in file order with every field intact.
 */
using System.Collections.Generic;
using FlanLevelContent;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Xunit;

public class LevelTest
{
	[Fact]
	public void LoadsEveryLayerAndObject()
	{
		var level = new ContentManager(new GameServiceContainer(), "Content").Load<FlanLevel>("level");
		Assert.Equal(2, level.layers.Count);
		var back = level.layers[0];
		Assert.Equal(("back", "sky.png", new Rectangle(0, 0, 640, 480), new Vector2(0.5f, 0.25f)), (back.name, back.image, back.bounds, back.scrollFactor));
		Assert.Equal(new[] { 1, 2, 3, 0 }, back.map);
		var front = level.layers[1];
		// The front layer checks that negative bounds coordinates and a null image survive
		// loading.
		Assert.Equal(("front", null, new Rectangle(-16, 8, 320, 240), Vector2.One), (front.name, front.image, front.bounds, front.scrollFactor));
		Assert.Equal(new[] { 7, 0 }, front.map);
		Assert.Equal(2, level.objects.Count);
		var player = level.objects[0];
		Assert.Equal((40, 80, "player"), (player.x, player.y, player.type));
		Assert.Equal(new Dictionary<string, string> { ["lives"] = "3", ["team"] = "red" }, player.args);
		var coin = level.objects[1];
		Assert.Equal((-5, 120, "coin"), (coin.x, coin.y, coin.type));
		// An object with no arguments must load as an empty dictionary, since Assert.Empty fails
		// on null.
		Assert.Empty(coin.args);
	}
}
