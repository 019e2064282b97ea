using RimWorld;
using RimWorld.Planet;
using Verse;

namespace CalriTia
{
	public class UpdateNotice : MapComponent
	{
		public UpdateNotice(Map map) : base(map)
		{
		}

		public override void MapComponentTick()
		{
			base.MapComponentTick();

			// The flag lives on the game, not the map, so several maps share one letter.
			if (!Current.Game.GetComponent<UpdateNoticeGlobal>().sentUpdateLetterGlobal)
			{
				if (ModLister.HasActiveModWithName("Branoren's Critter Collection") || ModLister.HasActiveModWithName("Forest Critters"))
				{
					Find.LetterStack.ReceiveLetter("Branoren_UpdateLetterLabel".Translate(), "Branoren_UpdateLetterText".Translate(), DefDatabase<LetterDef>.GetNamed("Branoren_UpdateLetter"));
					
				}
				// Set even when neither mod is active, so the mod check and letter run at most
				// once per save.
				Current.Game.GetComponent<UpdateNoticeGlobal>().sentUpdateLetterGlobal = true;
			}
		}



	}
}
