/*
 * Holds the game-wide letter flag and saves it with the game.
 */
using Verse;

namespace CalriTia
{
    public partial class UpdateNoticeGlobal : GameComponent
    {
        public bool sentUpdateLetterGlobal;

        public UpdateNoticeGlobal(Game game) => sentUpdateLetterGlobal = false;

        public override void ExposeData()
        {
            base.ExposeData();
            // The last argument forces the value to be written even when it equals the default
            // false.
            Scribe_Values.Look(ref sentUpdateLetterGlobal, "sentUpdateLetterGlobal", false, true);
        }
    }
}
