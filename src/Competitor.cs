using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Field_Archer
{
    /// <summary>
    /// A computer-controlled rival whose marksmanship modifier feeds its scores. Each arrow, target
    /// and round total is held separately, and none is derived from another here.
    /// </summary>
    class Competitor
    {

        public string competitorName;
        public int competitorModifier;//Modifier to score - represents general Marksmanship
        public int competitorTargetScore;//To increment a competitors score per target
        public int competitorRoundScore;//To increment a competitors score per round
        public int arrow1Score;//Marksmanship score for Arrow 1
        public int arrow2Score;//Marksmanship score for Arrow 2
        public int arrow3Score;//Marksmanship score for Arrow 3
        public int competitorKills;//For Kills
        public int competitorWounds;//For Wounds
        public int competitorMisses;//Missed the target completely!

        /// <summary>
        /// Every count and score is supplied by the caller; nothing is reset or summed, so pass
        /// zeros to start a fresh rival.
        /// </summary>
        public Competitor(string competitorName, int competitorModifier, int competitorTargetScore, int competitorRoundScore, int arrow1Score, int arrow2Score, int arrow3Score, int competitorKills, int competitorWounds, int competitorMisses)
        {
            this.competitorName = competitorName;
            this.competitorModifier = competitorModifier;
            this.competitorTargetScore = competitorTargetScore;
            this.competitorRoundScore = competitorRoundScore;
            this.arrow1Score = arrow1Score;
            this.arrow2Score = arrow2Score;
            this.arrow3Score = arrow3Score;
            this.competitorKills = competitorKills;
            this.competitorWounds = competitorWounds;
            this.competitorMisses = competitorMisses;
        }
    }
}
