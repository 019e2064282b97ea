/*
 * Each map tick checks a game-wide flag and, if unset, posts one translated letter when either
 * named mod is active, then sets the flag so this runs once per saved game.
 */
using RimWorld;
using Verse;

namespace CalriTia
{
    public class UpdateNotice : MapComponent
    {
        public UpdateNotice(Map map)
          : base(map)
        {
        }

        public override void MapComponentTick()
        {
            base.MapComponentTick();
            if (Current.Game.GetComponent<UpdateNoticeGlobal>().sentUpdateLetterGlobal)
                return;
            if (ModLister.HasActiveModWithName("Branoren's Critter Collection") || ModLister.HasActiveModWithName("Forest Critters"))
                Find.LetterStack.ReceiveLetter("Branoren_UpdateLetterLabel".Translate(), "Branoren_UpdateLetterText".Translate(), DefDatabase<LetterDef>.GetNamed("Branoren_UpdateLetter"));
            // Set even when neither mod is active, so the check never repeats for any map.
            Current.Game.GetComponent<UpdateNoticeGlobal>().sentUpdateLetterGlobal = true;
        }
    }
}
