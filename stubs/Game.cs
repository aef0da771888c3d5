// Stands in for the game and Futile.
using System.Linq;

public class FSprite
{
    public bool drawn = true;

    public void RemoveFromContainer()
    {
        // Only clears a flag; Futile detaches the node from its container.
        drawn = false;
    }
}

public class RoomCamera
{
    public class SpriteLeaser
    {
        public FSprite[] sprites;
    }
}

public class Graphics<T> where T : Graphics<T>
{
    public int spriteCount;

    public void InitiateSprites(RoomCamera.SpriteLeaser sLeaser, RoomCamera rCam)
    {
        On.Hooks<T>.chain((T)this, sLeaser, rCam);
    }

    public void OwnInitiateSprites(RoomCamera.SpriteLeaser sLeaser)
    {
        sLeaser.sprites = Enumerable.Range(0, spriteCount).Select(i => new FSprite()).ToArray();
    }
}

public class SpiderGraphics : Graphics<SpiderGraphics>
{
}

public class BigSpiderGraphics : Graphics<BigSpiderGraphics>
{
}
