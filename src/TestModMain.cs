/*
 * Hooks sprite setup for both spider graphics types so that, after the original method builds the
 * sprites, all but the first one or two are detached from their containers. OnEnable registers
 * both hooks, and any exception is logged rather than rethrown.
 */
using BepInEx;
using System.Collections.Generic;
using UnityEngine;
using System;

namespace TestMod
{
    [BepInPlugin(PLUGIN_GUID, PLUGIN_NAME, PLUGIN_VERSION)]
    public class TestModMain : BaseUnityPlugin
    {
        public static List<int> horn = new List<int>();
        public const string PLUGIN_GUID = "elledor.legless_spiders";
        public const string PLUGIN_NAME = "Legless Spiders";
        public const string PLUGIN_VERSION = "1.0.0";

        // Add hooks
        private void OnEnable()
        {
            On.BigSpiderGraphics.InitiateSprites += InitSpriteBigSpiderHook;
            On.SpiderGraphics.InitiateSprites += InitSpriteSmallSpiderHook;
        }


        // Spider graphics
        private void InitSpriteSmallSpiderHook(On.SpiderGraphics.orig_InitiateSprites orig, SpiderGraphics self, RoomCamera.SpriteLeaser sLeaser, RoomCamera rCam)
        {
            try
            {
                orig(self, sLeaser, rCam);
                // The original call runs first so the sprites exist before removal; starting at 1
                // keeps sprite 0 attached, so with 5 sprites indices 1 to 4 are removed.
                for (int i = 1; i < sLeaser.sprites.Length; i++)
                {
                    sLeaser.sprites[i].RemoveFromContainer();
                }
            }
            catch (Exception e)
            {
                // If the failure left no sprite array, the original is called again to rebuild it.
                if (sLeaser.sprites == null)
                {
                    orig(self, sLeaser, rCam);
                }
                print(e);
            }
        }

        private void InitSpriteBigSpiderHook(On.BigSpiderGraphics.orig_InitiateSprites orig, BigSpiderGraphics self, RoomCamera.SpriteLeaser sLeaser, RoomCamera rCam)
        {
            try
            {
                orig(self, sLeaser, rCam);
                // Starting at 2 keeps sprites 0 and 1 attached.
                for (int i = 2; i < sLeaser.sprites.Length; i++)
                {
                    sLeaser.sprites[i].RemoveFromContainer();
                }
            }
            catch (Exception e)
            {
                if (sLeaser.sprites == null)
                {
                    orig(self, sLeaser, rCam);
                }
                print(e);
            }
        }
    }
}
