// Stands in for the game with BepInEx.
using System;
using System.Linq;
using System.Reflection;
using BepInEx;

Type type = Assembly.LoadFrom(args[0]).GetTypes().First(t => t.GetCustomAttribute<BepInPlugin>() != null);
BepInPlugin plugin = type.GetCustomAttribute<BepInPlugin>();
Console.WriteLine($"Loading [{plugin.Name} {plugin.Version}]");
// Only OnEnable runs; Unity would call Awake before it and Start after.
type.GetMethod("OnEnable", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Activator.CreateInstance(type), null);
Draw(new SpiderGraphics { spriteCount = int.Parse(args[1]) });
Draw(new BigSpiderGraphics { spriteCount = int.Parse(args[2]) });

void Draw<T>(Graphics<T> spider) where T : Graphics<T>
{
    RoomCamera.SpriteLeaser sLeaser = new RoomCamera.SpriteLeaser();
    spider.InitiateSprites(sLeaser, new RoomCamera());
    var drawn = Enumerable.Range(0, sLeaser.sprites.Length).Where(i => sLeaser.sprites[i].drawn);
    Console.WriteLine($"{spider.GetType().Name} draws sprites {string.Join(" ", drawn)}");
}
