// Stands in for RimWorld, the game that loads this mod.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using RimWorld;

namespace Verse
{
    public class Map
    {
    }

    public class MapComponent
    {
        /// <summary>
        /// The map argument is ignored and not stored, unlike RimWorld, which keeps it in the
        /// component's map field.
        /// </summary>
        public MapComponent(Map map)
        {
        }

        public virtual void MapComponentTick()
        {
        }
    }

    public class GameComponent
    {
        public virtual void ExposeData()
        {
        }
    }

    public class Game
    {
        public List<GameComponent> components = new();
        public LetterStack letterStack = new();

        /// <summary>
        /// With no component of type T this throws, unlike RimWorld, which returns null.
        /// </summary>
        public T GetComponent<T>() => components.OfType<T>().First();
    }

    public static class Current
    {
        public static Game Game;
    }

    public static class ModLister
    {
        public static List<string> activeModNames;

        public static bool HasActiveModWithName(string name) => activeModNames.Contains(name);
    }

    public class LetterDef
    {
        public string defName;
    }

    public static class DefDatabase<T>
    {
        public static Dictionary<string, T> defs = new();

        /// <summary>
        /// A defName that has not been loaded throws here, unlike RimWorld, which logs an error and
        /// returns null.
        /// </summary>
        public static T GetNamed(string defName) => defs[defName];
    }

    public static class Translator
    {
        public static Dictionary<string, string> keyed = new();

        public static string Translate(this string key) => keyed[key];
    }

    public static class Scribe
    {
        public static bool saving;
        public static XElement node;
    }

    public static class Scribe_Values
    {
        public static void Look<T>(ref T value, string label, T defaultValue = default, bool forceSave = false)
        {
            if (!Scribe.saving)
            {
                value = Scribe.node.Element(label) is XElement element ? (T)Convert.ChangeType(element.Value, typeof(T)) : defaultValue;
            }
            else if (forceSave || !Equals(value, defaultValue))
            {
                Scribe.node.Add(new XElement(label, value));
            }
        }
    }

    public static class ModLoader
    {
        public static void Load(string modFolder)
        {
            foreach (XElement defName in Directory.GetFiles(modFolder + "/Defs", "*.xml").SelectMany(file => XElement.Load(file).Elements("LetterDef").Elements("defName")))
            {
                DefDatabase<LetterDef>.defs[defName.Value] = new() { defName = defName.Value };
            }
            foreach (XElement entry in Directory.GetFiles(modFolder + "/Languages/English/Keyed", "*.xml").SelectMany(file => XElement.Load(file).Elements()))
            {
                Translator.keyed[entry.Name.LocalName] = entry.Value;
            }
        }
    }
}

namespace RimWorld
{
    public class LetterStack
    {
        public List<string> letters = new();

        public void ReceiveLetter(string label, string text, Verse.LetterDef def) => letters.Add($"{label}: {text} ({def.defName})");
    }

    public static class Find
    {
        public static LetterStack LetterStack => Verse.Current.Game.letterStack;
    }
}
