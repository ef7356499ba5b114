/*
 * Adds Z and Q as up and left keys to the game's keyboard player actions through a Harmony
 * postfix, and drops W and A when the KeepWASD config option is off.
 */
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using InControl;

namespace AzertyControls
{
    [BepInPlugin(ModId, ModName, Version)]
    [BepInProcess("Rounds.exe")]
    public class AzertyControls : BaseUnityPlugin
    {
        public const string ModId = "com.teltelin.rounds.azertycontrols";
        public const string ModName = "Azerty Controls";
        public const string Version = "1.0.0";

        internal static ConfigEntry<bool> KeepWASD;

        private void Awake()
        {
            // Bound before PatchAll so that the postfix finds KeepWASD already set; it defaults to
            // true.
            KeepWASD = Config.Bind("Controls", "KeepWASD", true,
                "Keep the default WASD keys working alongside ZQSD. On AZERTY, W is next to Shift, " +
                "so turn this off if you hit it by accident.");

            new Harmony(ModId).PatchAll();
        }
    }

    [HarmonyPatch(typeof(PlayerActions), "CreateWithKeyboardBindings")]
    internal static class PlayerActions_CreateWithKeyboardBindings
    {
        private static void Postfix(PlayerActions __result)
        {
            // With the option on, W and Z both move up, and A and Q both move left.
            if (!AzertyControls.KeepWASD.Value)
            {
                __result.Up.RemoveBinding(new KeyBindingSource(Key.W));
                __result.Left.RemoveBinding(new KeyBindingSource(Key.A));
            }

            __result.Up.AddDefaultBinding(Key.Z);
            __result.Left.AddDefaultBinding(Key.Q);
        }
    }
}
