/*
 * Builds the game's starting state once the graphics device exists. It creates the sprite batch
 * and the XACT audio engine with its wave and sound banks, then fills the gameData high-score
 * arrays with 21 default rows and fills the 38-character name-entry list. It loads every texture
 * and the sprite font through the content manager and builds 40 ShootLocation entries in four
 * labelled sets. Most collections are filled with Add, so the order of the calls here fixes each
 * entry's index, and the results live only in Game1 fields.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
#endregion

namespace Field_Archer
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// XNA calls this override during Game.Run, after Initialize and before the first Update or
        /// Draw, so GraphicsDevice and Content are ready to use here.
        /// </summary>
        protected override void LoadContent()
        {
            // A SpriteBatch needs a live GraphicsDevice, so it is built here rather than in the
            // constructor.
            spriteBatch = new SpriteBatch(GraphicsDevice);

            //sound loads
            audioEngine = new AudioEngine("Content\\Audio\\GameAudio.xgs");
            // The wave bank and the sound bank both take audioEngine, so the engine must be
            // created first. These files are opened straight from disk relative to the working
            // directory, not through the content manager, which is why the paths include the
            // Content folder and the file extensions.
            waveBank = new WaveBank(audioEngine, "Content\\Audio\\Wave Bank.xwb");
            // The sound bank holds the cues that are played by name, and its cues draw their audio
            // from the wave bank loaded on the line above. A missing or mismatched file throws
            // here, before any texture is loaded.
            soundBank = new SoundBank(audioEngine, "Content\\Audio\\Sound Bank.xsb");                        

            //highscore positions
            highScoreNamePositions.Add(new Vector2(533, 95));
            // These are seven screen positions in pixels, one for each row of a high-score page.
            // Entry i here pairs with entry i of highScoreScorePositions, so both lists must keep
            // the same length and order.
            highScoreNamePositions.Add(new Vector2(374, 159));
            highScoreNamePositions.Add(new Vector2(704, 157));
            highScoreNamePositions.Add(new Vector2(307, 248));
            highScoreNamePositions.Add(new Vector2(764, 248));
            highScoreNamePositions.Add(new Vector2(344, 346));
            highScoreNamePositions.Add(new Vector2(721, 347));

            // Each score position sits about 64 pixels right of and 27 to 28 pixels above the name
            // with the same index. For example, name 0 at (533, 95) pairs with score 0 at (597,
            // 67).
            highScoreScorePositions.Add(new Vector2(597, 67));
            highScoreScorePositions.Add(new Vector2(438, 132));
            highScoreScorePositions.Add(new Vector2(768, 129));
            highScoreScorePositions.Add(new Vector2(370, 221));
            highScoreScorePositions.Add(new Vector2(829, 221));
            highScoreScorePositions.Add(new Vector2(406, 320));
            highScoreScorePositions.Add(new Vector2(787, 320));
            

            //fill highscores with default entries
            gameData.highScoreCode[0] = rnd.Next(0, 1000);
            // highScoreCode[0], set on the line above, is a random value from 0 to 999, because
            // Random.Next excludes its upper bound. It is drawn again on every launch.
            gameData.progressionSave[0] = 0; //0 is default save progression

            // The 21 default rows form three blocks of seven: rows 0 to 6, 7 to 13 and 14 to 20.
            // Seven rows per block matches the seven screen positions above, and the same names
            // may appear in more than one block.
            gameData.playerName[0] = "Grizzy Dave";
            gameData.playerName[1] = "Felicity Fox";
            gameData.playerName[2] = "Willhiem Wolf";
            gameData.playerName[3] = "Rachael Racoon";
            gameData.playerName[4] = "Coyote Collins";
            gameData.playerName[5] = "Stephanie Crow";
            gameData.playerName[6] = "Rosemary Rabbit";
            gameData.playerName[7] = "Felicity Fox";
            gameData.playerName[8] = "Willhiem Wolf";
            gameData.playerName[9] = "Grizzy Dave";
            gameData.playerName[10] = "Rachael Racoon";
            gameData.playerName[11] = "Brian Boar";
            gameData.playerName[12] = "Alligator Al";
            gameData.playerName[13] = "Coyote Collins";
            gameData.playerName[14] = "Willhiem Wolf";
            gameData.playerName[15] = "Grizzy Dave";
            gameData.playerName[16] = "Coyote Collins";
            gameData.playerName[17] = "Felicity Fox";
            gameData.playerName[18] = "Alligator Al";
            gameData.playerName[19] = "Stephanie Crow";
            gameData.playerName[20] = "Saraha Buck";

            // Within each block the scores fall from top to bottom: 455 down to 275, then 380 down
            // to 210, then 253 down to 102. Row i here belongs to playerName[i] and bowType[i].
            gameData.score[0] = 455;
            gameData.score[1] = 412;
            gameData.score[2] = 371;
            gameData.score[3] = 349;
            gameData.score[4] = 332;
            gameData.score[5] = 301;
            gameData.score[6] = 275;
            gameData.score[7] = 380;
            gameData.score[8] = 354;
            gameData.score[9] = 338;
            gameData.score[10] = 310;
            gameData.score[11] = 289;
            gameData.score[12] = 266;
            gameData.score[13] = 210;
            gameData.score[14] = 253;
            gameData.score[15] = 226;
            gameData.score[16] = 215;
            gameData.score[17] = 199;
            gameData.score[18] = 161;
            gameData.score[19] = 133;
            gameData.score[20] = 102;

           
            // bowType tags each row with its block. Rows 0 to 6 get 0, rows 7 to 13 get 1 and rows
            // 14 to 20 get 2, so the value equals the row index divided by 7 in integer division.
            // For example, row 13 gives 1 and row 14 gives 2.
            gameData.bowType[0] = 0;
            gameData.bowType[1] = 0;
            gameData.bowType[2] = 0;
            gameData.bowType[3] = 0;
            gameData.bowType[4] = 0;
            gameData.bowType[5] = 0;
            gameData.bowType[6] = 0;
            gameData.bowType[7] = 1;
            gameData.bowType[8] = 1;
            gameData.bowType[9] = 1;
            gameData.bowType[10] = 1;
            gameData.bowType[11] = 1;
            gameData.bowType[12] = 1;
            gameData.bowType[13] = 1;
            gameData.bowType[14] = 2;
            gameData.bowType[15] = 2;
            gameData.bowType[16] = 2;
            gameData.bowType[17] = 2;
            gameData.bowType[18] = 2;
            gameData.bowType[19] = 2;
            gameData.bowType[20] = 2;

            //put the characters in the nameGenerationList
            nameGenerationList.Add("0");
            // The list holds 38 single-character strings, and the index of each follows from the
            // order of the calls. Digits take indices 0 to 9, the space takes 10, A to Z take 11
            // to 36 (so "A" is 11 and "Z" is 36), and the hyphen takes 37. Inserting or removing
            // an entry shifts every later index.
            nameGenerationList.Add("1");
            nameGenerationList.Add("2");
            nameGenerationList.Add("3");
            nameGenerationList.Add("4");
            nameGenerationList.Add("5");
            nameGenerationList.Add("6");
            nameGenerationList.Add("7");
            nameGenerationList.Add("8");
            nameGenerationList.Add("9");
            nameGenerationList.Add(" ");
            nameGenerationList.Add("A");
            nameGenerationList.Add("B");
            nameGenerationList.Add("C");
            nameGenerationList.Add("D");
            nameGenerationList.Add("E");
            nameGenerationList.Add("F");
            nameGenerationList.Add("G");
            nameGenerationList.Add("H");
            nameGenerationList.Add("I");
            nameGenerationList.Add("J");
            nameGenerationList.Add("K");
            nameGenerationList.Add("L");
            nameGenerationList.Add("M");
            nameGenerationList.Add("N");
            nameGenerationList.Add("O");
            nameGenerationList.Add("P");
            nameGenerationList.Add("Q");
            nameGenerationList.Add("R");
            nameGenerationList.Add("S");
            nameGenerationList.Add("T");
            nameGenerationList.Add("U");
            nameGenerationList.Add("V");
            nameGenerationList.Add("W");
            nameGenerationList.Add("X");
            nameGenerationList.Add("Y");
            nameGenerationList.Add("Z");
            nameGenerationList.Add("-");

            spriteBatch = new SpriteBatch(GraphicsDevice);

            // Content.Load takes asset names relative to Content.RootDirectory, without a file
            // extension, and it caches what it loads. A missing asset throws a
            // ContentLoadException and stops LoadContent at that line.
            collisionImage = Content.Load<Texture2D>("shooting locations/collision image");

            //weather loads
            rainTextures.Add(Content.Load<Texture2D>("weather textures/rain2"));
            // There are three rain textures and three snow textures, each at indices 0 to 2 of its
            // own list in the order loaded here.
            rainTextures.Add(Content.Load<Texture2D>("weather textures/rain3"));
            rainTextures.Add(Content.Load<Texture2D>("weather textures/rain4"));
            snowTextures.Add(Content.Load<Texture2D>("weather textures/snow1"));
            snowTextures.Add(Content.Load<Texture2D>("weather textures/snow2"));
            snowTextures.Add(Content.Load<Texture2D>("weather textures/snow3"));

             //loads shooting locations into list. 
            //summer 1 set
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/target1"), Content.Load<Texture2D>("target collision maps/target1 collision"), Content.Load<Texture2D>("target pictures/target1 cam"), new Rectangle(572, 458, 100, 100), new Vector2(0, -5), 0, 0, new Point(8, 15), 4, 50, 2, 1, 0, new Vector2(68, 58), 0));
            // The summer 1 set holds 12 entries at list indices 0 to 11. Each ShootLocation takes
            // three textures (a location image, a collision map and a camera picture) and then
            // fifteen more values. The first three entries differ in their Point argument: (8,
            // 15), (6, 15) and (4, 15).
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/target2"), Content.Load<Texture2D>("target collision maps/target2 collision"), Content.Load<Texture2D>("target pictures/target2 cam"), new Rectangle(640, 370, 100, 100), new Vector2(0, 20), 0, 0, new Point(6, 15), 4, 45, 3, 0, 0, new Vector2(80, 90), 0));
            // Every entry in all four sets passes a 100 by 100 Rectangle, and only its position
            // changes from one location to the next.
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/target3"), Content.Load<Texture2D>("target collision maps/target3 collision"), Content.Load<Texture2D>("target pictures/target3 cam"), new Rectangle(658, 396, 100, 100), new Vector2(0, 35), 0, 15, new Point(4, 15), 4, 40, 4, 0, 0, new Vector2(59, 107), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/spring1"), Content.Load<Texture2D>("target collision maps/spring 1 3 collision"), Content.Load<Texture2D>("target pictures/spring 1 x3"), new Rectangle(550, 280, 100, 100), new Vector2(0, 10), 0, 0, new Point(8, 15), 0, 50, 3, 0, 0, new Vector2(20, 52), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/spring4"), Content.Load<Texture2D>("target collision maps/spring 4 3 collision"), Content.Load<Texture2D>("target pictures/spring 4 x3"), new Rectangle(523, 398, 100, 100), new Vector2(0, -10), 0, 0, new Point(8, 15), 0, 50, 2, 0, 0, new Vector2(15, 148), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/spring10"), Content.Load<Texture2D>("target collision maps/spring 10 3 collision"), Content.Load<Texture2D>("target pictures/spring 10 x3"), new Rectangle(586, 388, 100, 100), new Vector2(0, 10), 0, 5, new Point(8, 15), 0, 50, 3, 1, 0, new Vector2(49, 110), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/spring5"), Content.Load<Texture2D>("target collision maps/spring 5 3 collision"), Content.Load<Texture2D>("target pictures/spring 5 x3"), new Rectangle(588, 450, 100, 100), new Vector2(0, -15), 0, 5, new Point(8, 15), 0, 50, 2, 1, 0, new Vector2(73, 72), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/spring7"), Content.Load<Texture2D>("target collision maps/spring 7 3 collision"), Content.Load<Texture2D>("target pictures/spring 7 x3"), new Rectangle(670, 210, 100, 100), new Vector2(0, 20), 0, 0, new Point(8, 15), 0, 50, 4, 1, 0, new Vector2(121, 56), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/spring9"), Content.Load<Texture2D>("target collision maps/spring 9 3 collision"), Content.Load<Texture2D>("target pictures/spring 9 x3"), new Rectangle(793, 368, 100, 100), new Vector2(0, 10), 0, 0, new Point(8, 15), 0, 50, 3, 0, 0, new Vector2(53, 52), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/spring3"), Content.Load<Texture2D>("target collision maps/spring 3 3 collision"), Content.Load<Texture2D>("target pictures/spring 3 x3"), new Rectangle(591, 373, 100, 100), new Vector2(0, -15), 0, 10, new Point(8, 15), 0, 50, 2, 0, 0, new Vector2(40, 131), 1));
            // The eight "mov" entries across the sets load their textures under a different naming
            // pattern. Unlike every other entry, each one passes a non-zero value straight after
            // its first Vector2 and another just before its last Vector2. All eight share
            // Vector2(20, 52) as the last Vector2.
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/mov1"), Content.Load<Texture2D>("target collision maps/mov 1 target collision"), Content.Load<Texture2D>("target pictures/mov 1 target"), new Rectangle(564, 440, 100, 100), new Vector2(0, -10), 1, 10, new Point(8, 15), 4, 50, 3, 0, 2, new Vector2(20, 52), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/mov7"), Content.Load<Texture2D>("target collision maps/mov 7 target collision"), Content.Load<Texture2D>("target pictures/mov 7 target"), new Rectangle(645, 431, 100, 100), new Vector2(0, 0), 1, 10, new Point(8, 15), 4, 50, 3, 0, 3, new Vector2(20, 52), 1));

            //summer 2 set
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/summer2"), Content.Load<Texture2D>("target collision maps/summer 2 3 collision"), Content.Load<Texture2D>("target pictures/summer 2 x3"), new Rectangle(560, 416, 100, 100), new Vector2(0, 30), 0, 0, new Point(8, 15), 1, 50, 4, 0, 0, new Vector2(56, 126), 0));
            // The summer 2 set follows at indices 12 to 20 (9 entries), and every entry in it
            // passes Point(8, 15). Because these are appended, moving a line here changes the
            // index of every later location.
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/summer3"), Content.Load<Texture2D>("target collision maps/summer 3 3 collision"), Content.Load<Texture2D>("target pictures/summer 3 x3"), new Rectangle(567, 360, 100, 100), new Vector2(0, 30), 0, 5, new Point(8, 15), 1, 50, 4, 0, 0, new Vector2(5, 106), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/summer4"), Content.Load<Texture2D>("target collision maps/summer 4 3 collision"), Content.Load<Texture2D>("target pictures/summer 4 x3"), new Rectangle(556, 351, 100, 100), new Vector2(0, 0), 0, 0, new Point(8, 15), 1, 50, 3, 0, 0, new Vector2(65, 130), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/summer5"), Content.Load<Texture2D>("target collision maps/summer 5 3 collision"), Content.Load<Texture2D>("target pictures/summer 5 x3"), new Rectangle(614, 338, 100, 100), new Vector2(0, 10), 0, 0, new Point(8, 15), 1, 50, 3, 0, 0, new Vector2(98, 95), 1));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/summer6"), Content.Load<Texture2D>("target collision maps/summer 6 3 collision"), Content.Load<Texture2D>("target pictures/summer 6 x3"), new Rectangle(550, 213, 100, 100), new Vector2(0, 0), 0, 10, new Point(8, 15), 1, 50, 3, 0, 0, new Vector2(107, 34), 2));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/summer1"), Content.Load<Texture2D>("target collision maps/summer 1 3 collision"), Content.Load<Texture2D>("target pictures/summer 1 x3"), new Rectangle(642, 420, 100, 100), new Vector2(0, 10), 0, 10, new Point(8, 15), 1, 50, 3, 0, 0, new Vector2(112, 62), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/spring8"), Content.Load<Texture2D>("target collision maps/spring 8 3 collision"), Content.Load<Texture2D>("target pictures/spring 8 x3"), new Rectangle(558, 174, 100, 100), new Vector2(0, -5), 0, 0, new Point(8, 15), 1, 50, 3, 0, 0, new Vector2(61, 74), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/mov2"), Content.Load<Texture2D>("target collision maps/mov 2 target collision"), Content.Load<Texture2D>("target pictures/mov 2 target"), new Rectangle(598, 246, 100, 100), new Vector2(0, 0), 1, 10, new Point(8, 15), 4, 50, 3, 0, 1, new Vector2(20, 52), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/mov3"), Content.Load<Texture2D>("target collision maps/mov 3 target collision"), Content.Load<Texture2D>("target pictures/mov 3 target"), new Rectangle(615, 365, 100, 100), new Vector2(0, -5), 2, 15, new Point(8, 15), 4, 50, 3, 0, 2, new Vector2(20, 52), 2));
            
            //autumn set
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/autumn1"), Content.Load<Texture2D>("target collision maps/autumn 1 3 collision"), Content.Load<Texture2D>("target pictures/autumn 1 x3"), new Rectangle(624, 353, 100, 100), new Vector2(0, 10), 0, 0, new Point(6, 14), 2, 45, 3, 1, 0, new Vector2(80, 99), 0));
            // The autumn set takes indices 21 to 31 (11 entries), and every entry in it passes
            // Point(6, 14).
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/autumn2"), Content.Load<Texture2D>("target collision maps/autumn 2 3 collision"), Content.Load<Texture2D>("target pictures/autumn 2 x3"), new Rectangle(547, 340, 100, 100), new Vector2(0, 20), 0, 0, new Point(6, 14), 2, 45, 4, 1, 0, new Vector2(5, 148), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/autumn4"), Content.Load<Texture2D>("target collision maps/autumn 4 3 collision"), Content.Load<Texture2D>("target pictures/autumn 4 x3"), new Rectangle(519, 414, 100, 100), new Vector2(0, 10), 0, 0, new Point(6, 14), 2, 45, 3, 0, 0, new Vector2(124, 110), 3));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/autumn3"), Content.Load<Texture2D>("target collision maps/autumn 3 3 collision"), Content.Load<Texture2D>("target pictures/autumn 3 x3"), new Rectangle(432, 240, 100, 100), new Vector2(0, 10), 0, 0, new Point(6, 14), 2, 45, 3, 0, 0, new Vector2(126, 100), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/autumn9"), Content.Load<Texture2D>("target collision maps/autumn 9 3 collision"), Content.Load<Texture2D>("target pictures/autumn 9 x3"), new Rectangle(550, 393, 100, 100), new Vector2(0, 12), 0, 0, new Point(6, 14), 2, 45, 3, 0, 0, new Vector2(94, 142), 2));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/autumn12"), Content.Load<Texture2D>("target collision maps/autumn 12 3 collision"), Content.Load<Texture2D>("target pictures/autumn 12 x3"), new Rectangle(652, 356, 100, 100), new Vector2(0, 10), 0, 0, new Point(6, 14), 2, 45, 2, 1, 0, new Vector2(57, 59), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/autumn5"), Content.Load<Texture2D>("target collision maps/autumn 5 3 collision"), Content.Load<Texture2D>("target pictures/autumn 5 x3"), new Rectangle(706, 453, 100, 100), new Vector2(0, 0), 0, 0, new Point(6, 14), 2, 45, 3, 0, 0, new Vector2(36, 61), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/autumn8"), Content.Load<Texture2D>("target collision maps/autumn 8 3 collision"), Content.Load<Texture2D>("target pictures/autumn 8 x3"), new Rectangle(648, 422, 100, 100), new Vector2(0, 40), 0, 5, new Point(6, 14), 2, 45, 4, 0, 0, new Vector2(104, 128), 1));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/mov4"), Content.Load<Texture2D>("target collision maps/mov 4 target collision"), Content.Load<Texture2D>("target pictures/mov 4 target"), new Rectangle(668, 384, 100, 100), new Vector2(0, -5), 1, 10, new Point(6, 14), 4, 50, 3, 0, 2, new Vector2(20, 52), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/mov6"), Content.Load<Texture2D>("target collision maps/mov 6 target collision"), Content.Load<Texture2D>("target pictures/mov 6 target"), new Rectangle(608, 232, 100, 100), new Vector2(0, -5), 2, 15, new Point(6, 14), 4, 50, 3, 0, 2, new Vector2(20, 52), 3));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/autumn10"), Content.Load<Texture2D>("target collision maps/autumn 10 3 collision"), Content.Load<Texture2D>("target pictures/autumn 10 x3"), new Rectangle(748, 470, 100, 100), new Vector2(0, -5), 0, 10, new Point(6, 14), 3, 45, 2, 1, 0, new Vector2(71, 97), 3));

            //winter set
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/winter4"), Content.Load<Texture2D>("target collision maps/winter 4 3 collision"), Content.Load<Texture2D>("target pictures/winter 4 x3"), new Rectangle(510, 304, 100, 100), new Vector2(0, 10), 0, 5, new Point(4, 12), 3, 40, 3, 2, 0, new Vector2(96, 53), 0));
            // The winter set closes the list at indices 32 to 39 (8 entries), for 40 locations in
            // all. Every winter entry passes Point(4, 12).
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/winter8"), Content.Load<Texture2D>("target collision maps/winter 8 3 collision"), Content.Load<Texture2D>("target pictures/winter 8 x3"), new Rectangle(560, 427, 100, 100), new Vector2(0, 30), 0, 0, new Point(4, 12), 3, 40, 4, 1, 0, new Vector2(55, 117), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/winter9"), Content.Load<Texture2D>("target collision maps/winter 9 3 collision"), Content.Load<Texture2D>("target pictures/winter 9 x3"), new Rectangle(678, 366, 100, 100), new Vector2(0, 0), 0, 15, new Point(4, 12), 3, 40, 3, 2, 0, new Vector2(124, 142), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/winter10"), Content.Load<Texture2D>("target collision maps/winter 10 3 collision"), Content.Load<Texture2D>("target pictures/winter 10 x3"), new Rectangle(568, 388, 100, 100), new Vector2(0, -2), 0, 5, new Point(4, 12), 3, 40, 2, 2, 0, new Vector2(65, 132), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/winter1"), Content.Load<Texture2D>("target collision maps/winter 1 3 collision"), Content.Load<Texture2D>("target pictures/winter 1 x3"), new Rectangle(640, 348, 100, 100), new Vector2(0, 30), 0, 0, new Point(4, 12), 3, 40, 4, 2, 0, new Vector2(89, 76), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/winter5"), Content.Load<Texture2D>("target collision maps/winter 5 3 collision"), Content.Load<Texture2D>("target pictures/winter 5 x3"), new Rectangle(698, 376, 100, 100), new Vector2(0, 20), 0, 20, new Point(4, 12), 3, 40, 4, 2, 0, new Vector2(150, 120), 2));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/mov5"), Content.Load<Texture2D>("target collision maps/mov 5 target collision"), Content.Load<Texture2D>("target pictures/mov 5 target"), new Rectangle(522, 382, 100, 100), new Vector2(0, -5), 1, 10, new Point(4, 12), 4, 50, 3, 2, 1, new Vector2(20, 52), 0));
            allShootingLocations.Add(new ShootLocation(Content.Load<Texture2D>("shooting locations/mov8"), Content.Load<Texture2D>("target collision maps/mov 8 target collision"), Content.Load<Texture2D>("target pictures/mov 8 target"), new Rectangle(502, 240, 100, 100), new Vector2(0, -5), 2, 20, new Point(4, 12), 4, 50, 3, 2, 1, new Vector2(20, 52), 3));
                       
            

                

            //loading bow textures
            //bow textures
            bowHand.Add(Content.Load<Texture2D>("archer/bow hand new"));
            // bowHand ends up with three textures at indices 0 to 2, in load order. That is as
            // many as the three distinct bowType values in the default high-score rows.
            bowHand.Add(Content.Load<Texture2D>("archer/hunter bow"));
            bowHand.Add(Content.Load<Texture2D>("archer/LongBow"));
            // The arrow in flight and the arrow after a hit are separate single textures rather
            // than list entries.
            arrow = Content.Load<Texture2D>("archer/arrow fligt");
            arrowHit = Content.Load<Texture2D>("archer/arrow hit enlarged no shadow");

            //menu images
            menuScreenInstructions = Content.Load<Texture2D>("screen images/book");
            // Each menu screen is held in its own field, so its draw code refers to it by name
            // rather than by list position.
            menuScreenPractice = Content.Load<Texture2D>("screen images/practice target");
            menuScreenField = Content.Load<Texture2D>("screen images/field shoot");
            menuScreenHead2Head = Content.Load<Texture2D>("screen images/head to head menu screen");
            menuScreenBow = Content.Load<Texture2D>("screen images/select bow");
            menuChangePlayerNumber = Content.Load<Texture2D>("screen images/menu number of players");
            menuSliderLeft = Content.Load<Texture2D>("screen images/menuSliderRight");
            menuSliderRight = Content.Load<Texture2D>("screen images/menuSliderLeft");
            menuQuitGame = Content.Load<Texture2D>("screen images/menu quit");
            menuHighScores = Content.Load<Texture2D>("screen images/highscore menu screen");

            //screen images
            noticeBoard = Content.Load<Texture2D>("screen images/Notice Board");
            // These images are loaded once here and kept in fields for the life of the game.
            strengthBar = Content.Load<Texture2D>("screen images/strength circle");
            windGuage = Content.Load<Texture2D>("screen images/wind");
            magScope = Content.Load<Texture2D>("archer/mag scope");
            magnifiedTargetImage = Content.Load<Texture2D>("screen images/magnifiedTarget");
            scoreTable = Content.Load<Texture2D>("screen images/score table");
            targetCamBackground = Content.Load<Texture2D>("screen images/target camera background");

            //setup
            fieldArcherLogo = Content.Load<Texture2D>("setup/field archer logo");
            textBox = Content.Load<Texture2D>("setup/textbox 400x88");
            instructionsTexture = Content.Load<Texture2D>("setup/instructions word file");
            credits = Content.Load<Texture2D>("setup/credits");
            controllerImage = Content.Load<Texture2D>("setup/controller");
            // The SpriteFont comes through the same content pipeline as the textures. Any text
            // drawing with this font needs this load to have run first.
            font = Content.Load<SpriteFont>("SpriteFont1");

            //winner board
            leaderBoard = Content.Load<Texture2D>("screen images/LeaderBoard");
            // The leaderboard, winner and head-to-head boards, along with the player board, its
            // cursor and the locked overlay, are all single fields loaded once.
            winnersBoard = Content.Load<Texture2D>("screen images/winner board");
            headToHeadBoard = Content.Load<Texture2D>("screen images/H2H");
            h2HWinner = Content.Load<Texture2D>("screen images/head to head winner");
            playerBoard = Content.Load<Texture2D>("screen images/player board");
            playerBoardCursor = Content.Load<Texture2D>("screen images/cursor");
            lockedImage = Content.Load<Texture2D>("screen images/locked");

            //high score
            highScoreBoard = Content.Load<Texture2D>("screen images/highscore");
            // There are three high-score header pictures, as many as the three blocks of default
            // rows set up earlier.
            adjustedSightHighScorePic = Content.Load<Texture2D>("screen images/adjusted sight HighScores");
            fixedSightHighScorePic = Content.Load<Texture2D>("screen images/fixed sight HighScores");
            longbowHighScorePic = Content.Load<Texture2D>("screen images/longbowHighScores");
            
            //extra setup
            controllingPlayer = PlayerIndex.One;
            // controllingPlayer is set to PlayerIndex.One on the line above, and players starts
            // with one entry for that same index, so players[0] exists from launch. The empty
            // string, zeros and true are passed straight to the player constructor.
            players.Add(new player("", PlayerIndex.One, 0, 0, 0, 0, 0, 0, 0, 0, true)); //player 1
            
        }

    }
    
}
