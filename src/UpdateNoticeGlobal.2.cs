using RimWorld;
using Verse;

namespace CalriTia
{
	public partial class UpdateNoticeGlobal : GameComponent
	{
		/// <summary>
		/// New games start unsent.
		/// </summary>
		public UpdateNoticeGlobal(Game game) => sentUpdateLetterGlobal = false;

		public override void ExposeData()
		{
			base.ExposeData();
			// Forced save keeps the flag written even when false.
			Scribe_Values.Look(ref sentUpdateLetterGlobal, "sentUpdateLetterGlobal", false, true);
		}
	}
}
