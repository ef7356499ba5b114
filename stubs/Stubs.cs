// Stand-in for the game, Unity, BepInEx and InControl: only the members that the mod calls.
using System;
using System.Collections.Generic;
using System.Reflection;
using BepInEx.Configuration;
using InControl;

namespace BepInEx
{
    public class BepInPlugin(string id, string name, string version) : Attribute { }

    public class BepInProcess(string name) : Attribute { }

    public class BaseUnityPlugin
    {
        public ConfigFile Config = new();

        // Unity calls the plug-in's private Awake when it adds it.
        public BaseUnityPlugin()
        {
            GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile
    {
        /// <summary>
        /// Always gives a new entry holding the default and ignores section, key and description,
        /// unlike BepInEx, which keys entries and loads saved values from the config file.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description) =>
            new() { Value = defaultValue };
    }

    public class ConfigEntry<T>
    {
        public T Value { get; set; }
    }
}

namespace InControl
{
    public enum Key { A, Q, W, Z }

    public class KeyBindingSource(Key key)
    {
        public readonly Key Key = key;
    }

    public class PlayerAction
    {
        public readonly List<Key> Keys = new();

        public void AddDefaultBinding(Key key) => Keys.Add(key);

        public void RemoveBinding(KeyBindingSource binding) => Keys.Remove(binding.Key);
    }
}

public class PlayerActions
{
    public PlayerAction Up = new();
    public PlayerAction Left = new();

    public static PlayerActions CreateWithKeyboardBindings()
    {
        var actions = new PlayerActions();
        actions.Up.AddDefaultBinding(Key.W);
        actions.Left.AddDefaultBinding(Key.A);
        return actions;
    }
}
