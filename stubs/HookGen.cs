// Stands in for HookGen's On assembly.
namespace On
{
    public class Hooks<T> where T : Graphics<T>
    {
        public delegate void orig_InitiateSprites(T self, RoomCamera.SpriteLeaser sLeaser, RoomCamera rCam);
        public delegate void hook_InitiateSprites(orig_InitiateSprites orig, T self, RoomCamera.SpriteLeaser sLeaser, RoomCamera rCam);

        public static orig_InitiateSprites chain = (self, sLeaser, rCam) => self.OwnInitiateSprites(sLeaser);

        public static event hook_InitiateSprites InitiateSprites
        {
            add
            {
                orig_InitiateSprites next = chain;
                chain = (self, sLeaser, rCam) => value(next, self, sLeaser, rCam);
            }
            // Unsubscribing does nothing here, unlike HookGen, which detaches the hook.
            remove
            {
            }
        }
    }

    public class SpiderGraphics : Hooks<global::SpiderGraphics>
    {
    }

    public class BigSpiderGraphics : Hooks<global::BigSpiderGraphics>
    {
    }
}
