using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Field_Archer
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        public void MakeActiveHighScoreList()
        {
            //load the saved highscore integrity code into a temp
            loadedHighScoreCode = gameData.highScoreCode[0];

            // Set before DetermineProgressionScore is called.
            gameProgression = gameData.progressionSave[0];
            DetermineProgressionScore();

            // move 21 player high scores, types and names into a temporary list to hold the current high score list
            for (int i = 0; i < 21; i++)
            {
                playerHSName.Add(gameData.playerName[i]);
                scoreHS.Add(gameData.score[i]);
                bowTypeHS.Add(gameData.bowType[i]);
            }
        }

        /// <summary>
        /// Determine if any of the players have beaten a high score for the selected bow type
        /// </summary>
        public void DetermineIfHighScoreBeaten()
        {
            playerAdded = false;

            // Run through all the players and check each of the players against all the high scores to see if one has been beaten
            for (int p = 0; p < players.Count; p++)
            {
                // Reset per player so every player gets their own check for an insert.
                playerAdded = false;
                tempNumber = 0;
                tempScore.Clear();
                tempNameList.Clear();
                //loop through all 21 high scores
                for (int o = 0; o < 21; o++)
                {
                    //check the current high score to see if it is active, if it isn't we skip over it
                    if (bowTypeHS[o] == selectedBow)
                    {
                        if (playerAdded)
                        {
                            tempScore.Add(scoreHS[o]);
                            tempNameList.Add(playerHSName[o]);

                            // Each later slot of this bow type takes the entry displaced one step
                            // earlier, so the list shifts down by one. Example: saved scores 50,
                            // 40, 30 and a round score of 45 become 50, 45, 40.
                            scoreHS[o] = tempScore[tempNumber];
                            playerHSName[o] = tempNameList[tempNumber];

                            tempNumber++;
                        }

                        //check if this player has beaten the current high score
                        if (players[p].playerRoundScore > scoreHS[o] && !playerAdded)
                        {
                            tempScore.Add(scoreHS[o]);
                            tempNameList.Add(playerHSName[o]);

                            //insert this player and move all others down
                            scoreHS[o] = players[p].playerRoundScore; 
                            playerHSName[o] = players[p].playerName;
                            
                            playerAdded = true;
                            highScoreObtained = true;
                        }
                    }
                }
            }
        }
    }
}
