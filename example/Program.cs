/*
 * Drives the mod the way the game would: after the mod's defs and keyed strings load, Play starts
 * a new game holding one global component, restores it from the save file if that file exists,
 * ticks two map components three times each, saves, and returns the letters received.
 */
using System.Xml.Linq;
using CalriTia;
using Verse;

// Does the game's part for the mod in this folder.
public static class Program
{
    public static void Main(string[] args)
    {
        ModLoader.Load(".");
        Play(args[0], [.. args.Skip(1)]).ForEach(Console.WriteLine);
    }

    public static List<string> Play(string saveFile, List<string> activeModNames)
    {
        ModLister.activeModNames = activeModNames;
        Current.Game = new Game();
        Current.Game.components.Add(new UpdateNoticeGlobal(Current.Game));
        if (File.Exists(saveFile))
        {
            Expose(saveFile, false);
        }
        List<UpdateNotice> notices = [new(new Map()), new(new Map())];
        for (int tick = 0; tick < 3; tick++)
        {
            notices.ForEach(notice => notice.MapComponentTick());
        }
        Expose(saveFile, true);
        return Current.Game.letterStack.letters;
    }

    public static void Expose(string saveFile, bool saving)
    {
        Scribe.saving = saving;
        // Saving fills a fresh game element, and the file is overwritten only after every
        // component has run.
        Scribe.node = saving ? new XElement("game") : XElement.Load(saveFile);
        Current.Game.components.ForEach(component => component.ExposeData());
        if (saving)
        {
            Scribe.node.Save(saveFile);
        }
    }
}
