// Stand-ins for the host (Unity, BepInEx, HarmonyX, the game), which are not rebuilt here.
using System;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

namespace BepInEx
{
    public class BepInPlugin(string GUID, string Name, string Version) : Attribute;

    public class BaseUnityPlugin : MonoBehaviour
    {
        public Configuration.ConfigFile Config = new();
    }
}

namespace BepInEx.Configuration
{
    public class ConfigEntry<T>
    {
        public T Value;
    }

    public class ConfigFile
    {
        /// <summary>
        /// In this stub the value comes from the environment variable named by key, else the
        /// default, instead of a BepInEx config file; description is ignored.
        /// </summary>
        public ConfigEntry<string> Bind(string section, string key, string defaultValue, string description) =>
            new() { Value = Environment.GetEnvironmentVariable(key) ?? defaultValue };
    }
}

namespace HarmonyLib
{
    public static class HarmonyX
    {
        extension(Harmony)
        {
            public static void CreateAndPatchAll(Type type) =>
                new Harmony(type.FullName).CreateClassProcessor(type).Patch();
        }
    }
}

public class Player : MonoBehaviour
{
    void Start() { }
}

public class Item
{
    string id;
    public Player parentEntity;

    public static Item CreateItem(string ID) => new() { id = ID };

    public void SetParentSkillCategory() { }

    public void Activate() => Debug.Log(id + " active on " + parentEntity);
}
