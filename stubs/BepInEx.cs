// Stands in for BepInEx.
using System;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public string Name;
        public string Version;

        /// <summary>
        /// Discards GUID, which BepInEx keeps.
        /// </summary>
        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.Name = Name;
            this.Version = Version;
        }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
    }
}
