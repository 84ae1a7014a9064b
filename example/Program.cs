/*
 * Loads a FlanLevel through a ContentManager rooted at the directory in the first argument, using
 * the asset name in the second, then prints each layer's fields and each object's type, position
 * and key=value arguments.
 */
using System;
using System.IO;
using System.Linq;
using FlanLevelContent;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

var content = new ContentManager(new GameServiceContainer(), Path.GetFullPath(args[0]));
var level = content.Load<FlanLevel>(args[1]);
foreach (var l in level.layers)
	Console.WriteLine($"layer {l.name} image={l.image} bounds={l.bounds} scroll={l.scrollFactor} map=[{string.Join(",", l.map)}]");
foreach (var o in level.objects)
	Console.WriteLine($"object {o.type} x={o.x} y={o.y} {string.Join(" ", o.args.Select(a => $"{a.Key}={a.Value}"))}");
