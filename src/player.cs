using System;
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
    /// A human player bound to one controller, with the same score and kill, wound and miss fields
    /// as a rival, plus a flag saying whether they take part.
    /// </summary>
    class player
    {
        public String playerName;
        public PlayerIndex playerController;
        public int playerTargetScore;//To increment a player's score per target
        public int playerRoundScore;//To increment a player's score per round
        public int playerArrow1Score;//Marksmanship score for Arrow 1
        public int playerArrow2Score;//Marksmanship score for Arrow 2
        public int playerArrow3Score;//Marksmanship score for Arrow 3
        public int playerKills;//For Kills
        public int playerWounds;//For Wounds
        public int playerMisses;//Missed the target altogether - Not even close!
        public bool playerActive;//Player in the contest or not

        /// <summary>
        /// Totals are stored as passed and not recomputed from the arrow scores, so callers must
        /// keep target and round totals in step themselves.
        /// </summary>
        public player(string playerName, PlayerIndex playerController, int playerTargetScore, int playerRoundScore, int playerArrow1Score, int playerArrow2Score, int playerArrow3Score, int playerKills, int playerWounds, int playerMisses, bool playerActive)
        {
            this.playerName = playerName;
            this.playerController = playerController;
            this.playerTargetScore = playerTargetScore;
            this.playerRoundScore = playerRoundScore;
            this.playerArrow1Score = playerArrow1Score;
            this.playerArrow2Score = playerArrow2Score;
            this.playerArrow3Score = playerArrow3Score;
            this.playerKills = playerKills;
            this.playerWounds = playerWounds;
            this.playerMisses = playerMisses;
            // An inactive player still keeps the scores passed in here.
            this.playerActive = playerActive;


        }

    }
}
