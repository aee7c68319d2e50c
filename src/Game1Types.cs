#region Using Statements
using System;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
#endregion

namespace Field_Archer
{
    // This is the main type for your game
    /// <summary>
    /// Field Based Target / Archery Game 
    /// Using Microsoft XNA 4.0
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Marked serializable so the whole struct can be written out as one save file; its public
        /// fields are the ones an XmlSerializer would write and read.
        /// </summary>
        [Serializable]
        public struct GameData
        {
            ///structure for all of the game data so that a file can be saved that contains the player progress, scoreboard, and more

           
            public int[] highScoreCode;
            public int[] progressionSave;
            public string[] playerName;
            public int[] score;
            public int[] bowType;
            public int Count;

            /// <summary>
            /// Every array gets the same length, count, so one index addresses one player's name,
            /// score, bow, progress and high-score entry together. Count stores that shared length.
            /// </summary>
            public GameData(int count)
            {
                highScoreCode = new int[count];
                progressionSave = new int[count];
                playerName = new string[count];
                score = new int[count];
                bowType = new int[count];
                Count = count;
            }


        }
        /// <summary>
        /// Each value names one screen or phase of play.
        /// </summary>
        enum gameState
        {
            setup,
            shoot,
            scoreboard,
            head2head,
            pause,
            playerSelect,
            highScore,
            save,
        }
    }}
