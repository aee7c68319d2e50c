/*
 * Runs the archery game's per-frame logic as one state machine keyed on currentGameState. Each
 * frame it checks for a lost player-one pad, reads the current player's gamepad, and runs the
 * branch for the current state. It then checks Start for pausing, stores the pad state as
 * previousgamePadState and updates the audio engine. Branches hand off by assigning
 * currentGameState and by setting mode flags such as mainMenu, fieldShoot, head2Head and
 * practiceTarget, which later branches and helper methods read; previousGameState records where
 * pause returns to. Menus are throttled by keyPressDelayCounter against keypressDelaynumber, while
 * some checks compare against previousgamePadState to catch single presses. Storage selection for
 * the high score tables is started through asynchronous Guide calls whose callback sets the flags
 * polled here.
 */
using System;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;

namespace Field_Archer
{
    // This is the main type for your game
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Runs once per frame from the XNA game loop. currentGamePadState is read before the
        /// switch from players[currentPlayer], so a branch that changes currentPlayer changes whose
        /// pad drives the next frame, not the current one. Checks that compare against
        /// previousgamePadState rely on it being written after the switch, so a held button counts
        /// as pressed only on its first frame.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {

            // The check is skipped on the start page, during shoot and during pause. In pause,
            // running it would overwrite previousGameState with pause itself, and resuming with B
            // would then land back in pause. In shoot, that state's own check watches the current
            // player's pad instead of player one's.
            if (startPage == false && currentGameState != gameState.shoot && currentGameState != gameState.pause)
            {
                //Detect if gamepad in player one slot has been disconnected, cure by pausing all the sounds and the game. If it is detected that player one gamepad has been reconnected then hook it back up.
                if (GamePad.GetState(players[0].playerController).IsConnected)
                {
                    // Reconnecting only clears the flag. The game stays in pause until B is
                    // pressed there, which restores previousGameState.
                    playerOneGamePadDisconnected = false;
                }
                else
                {
                    playerOneGamePadDisconnected = true;
                    // Saved before switching so the pause branch can put the game back exactly
                    // where it was.
                    previousGameState = currentGameState;
                    currentGameState = gameState.pause;
                }
            }

            // returns current player gamepadstate
            GamePadState currentGamePadState = GamePad.GetState(players[currentPlayer].playerController);


            // currentGameState is read once here, so a branch that assigns a new state only takes
            // effect from the next frame's switch. Code after the switch still runs in the same
            // frame.
            switch (currentGameState)
            {
                // Reached from setup once player one has pressed Start. It runs the storage-device
                // prompt for loading the high score tables and moves on to setup when
                // getHighScores is false. The three sub-blocks cover a pending selector request, a
                // declined or failed selection (noDeviceSelected), and a lost device
                // (deviceDisconnected).
                case gameState.highScore:
                    // The counter must pass keypressDelaynumber before B or A is accepted. This
                    // keeps the Start or A press that led here from being read again as a choice
                    // on this screen.
                    keyPressDelayCounter++;
                    // detects exit screen when saving or loading scores
                    //If no device is slected this calls the function to ask which device to use.
                    if (noDeviceSelected && Guide.IsVisible == false)
                    {
                        // B gives up on storage. It clears every storage flag and sets
                        // highScoresInactive, which the end of a four seasons shoot reads before
                        // deciding whether to enter the save state. The same reset appears in the
                        // deviceDisconnected block below.
                        if (currentGamePadState.IsButtonDown(Buttons.B) && keyPressDelayCounter > keypressDelaynumber)
                        {
                            keyPressDelayCounter = 0;
                            noDeviceSelected = false;
                            highScoresInactive = true;
                            isThisFirstGame = false;
                            startPage = false;
                            deviceDisconnected = false;
                            highScoreObtained = false;
                            operationPending = false;
                            // Clearing getHighScores lets the block at the end of this case start
                            // the menu music and switch to setup in this same frame.
                            if (getHighScores)
                                getHighScores = false;
                        }
                        // A asks for a device again. This can only happen while the Guide is
                        // closed, because the outer condition requires Guide.IsVisible to be
                        // false.
                        if (currentGamePadState.IsButtonDown(Buttons.A) && keyPressDelayCounter > keypressDelaynumber)
                        {
                            keyPressDelayCounter = 0;
                            noDeviceSelected = false;
                            // The selector is asynchronous: FindStorageDevice runs later with
                            // "loadRequest" as its state object. noDeviceSelected is cleared
                            // first, so this prompt block stops running while that request is
                            // outstanding.
                            Guide.BeginShowStorageDeviceSelector(new AsyncCallback(FindStorageDevice), "loadRequest");
                        }
                    }

                    // First pass only: startPage is still true, so the selector is opened once.
                    // Clearing startPage stops it being reopened on every later frame.
                    // operationPending marks a storage request as in flight.
                    if (noDeviceSelected == false && startPage == true && deviceDisconnected == false)
                    {
                        startPage = false;
                        operationPending = true;
                        Guide.BeginShowStorageDeviceSelector(new AsyncCallback(FindStorageDevice), "loadRequest");
                    }
                    // With the device lost, only B is offered. It applies the same reset as the
                    // no-device path, so the game continues without saved scores.
                    if (deviceDisconnected == true)
                    {
                        if (currentGamePadState.IsButtonDown(Buttons.B) && keyPressDelayCounter > keypressDelaynumber)
                        {
                            keyPressDelayCounter = 0;
                            noDeviceSelected = false;
                            highScoresInactive = true;
                            isThisFirstGame = false;
                            startPage = false;
                            deviceDisconnected = false;
                            highScoreObtained = false;
                            operationPending = false;
                            if (getHighScores)
                                getHighScores = false;
                        }
                    }
                    // Leaving to the menu starts the menu music and builds the active high score
                    // list. The game moves to setup with the main menu showing and player one,
                    // index 0, as the current player.
                    if (getHighScores == false)
                    {
                        mainMenu = true;
                        currentPlayer = 0;
                        // The new cue is kept in trackCue so the scoreboard, head2head and pause
                        // branches can stop this same instance later.
                        trackCue = soundBank.GetCue("rocky faster");
                        trackCue.Play();
                        // false means the menu track is playing. Each of scoreboard, head2head and
                        // pause stops trackCue the first time it runs and sets this to true, so
                        // the stop happens once.
                        soundStart = false;
                        MakeActiveHighScoreList();
                        currentGameState = gameState.setup;
                    }

                    break;

                // The whole front end lives in this one state, as boolean flags. mainMenu and each
                // submenu flag select which block runs, and a submenu returns by clearing its flag
                // and setting mainMenu. The blocks share keyPressDelayCounter, so the first block
                // to act in a frame resets it and the others wait.
                case gameState.setup:
                    // Incremented once per frame. Each throttled block below resets it to 0 when
                    // it runs, so it samples input every keypressDelaynumber + 1 frames; with a
                    // delay number of 10 that is every 11th frame.
                    keyPressDelayCounter++;

                    //Selects first gamepad to have the start button pressed.
                    if (controllerSelected == false)
                    {
                        // Slots are scanned from PlayerIndex.One (0) to Four (3), and the loop
                        // stops at the first pad with Start down. If two pads press Start in the
                        // same frame, the lower slot becomes player one.
                        for (int i = 0; i <= 3; i++)
                        {
                            if (GamePad.GetState((PlayerIndex)i).Buttons.Start == ButtonState.Pressed)
                            {

                                // The SignedInGamers indexer gives null when no profile is signed
                                // in on that slot, which is the case that falls back to the fixed
                                // name.
                                SignedInGamer playerOneSelect = Gamer.SignedInGamers[(PlayerIndex)i];
                                if (playerOneSelect != null)
                                    tempPlayerName = playerOneSelect.Gamertag;
                                else
                                    tempPlayerName = "player 1";
                                soundBank.PlayCue("menu selection noise");
                                controllerSelected = true;
                                //player one will always be the first gamepad to have start pressed and this doesn't change regardless of the gamepads.
                                players[0].playerName = tempPlayerName;
                                players[0].playerController = (PlayerIndex)i;
                                // controllerSelected stays true after this, so the scan never runs
                                // again in this state. The game goes on to load the high scores
                                // before showing the menu.
                                currentGameState = gameState.highScore;
                                break;
                            }
                        }
                    }
                    //navigate main menu.
                    if (mainMenu == true && keyPressDelayCounter > keypressDelaynumber)
                    {
                        // The counter is reset whenever the delay has passed, even if nothing is
                        // pressed. Because it is shared, a submenu opened by A here sees a counter
                        // of 0 and will not run until the full delay has passed again, so the same
                        // held A is not read twice.
                        keyPressDelayCounter = 0;
                        if (currentGamePadState.IsButtonDown(Buttons.LeftThumbstickLeft) || currentGamePadState.IsButtonDown(Buttons.DPadLeft))
                        {
                            soundBank.PlayCue("menu selection noise");
                            // The marker runs from 1 to 8 and wraps: moving left from 1 goes to 8,
                            // and moving right from 8 goes to 1.
                            introSelectionMarker--;
                            if (introSelectionMarker < 1)
                                introSelectionMarker = 8;
                        }
                        if (currentGamePadState.IsButtonDown(Buttons.LeftThumbstickRight) || currentGamePadState.IsButtonDown(Buttons.DPadRight))
                        {
                            soundBank.PlayCue("menu selection noise");
                            introSelectionMarker++;
                            if (introSelectionMarker > 8)
                                introSelectionMarker = 1;
                        }

                        if (currentGamePadState.IsButtonDown(Buttons.A) && mainMenu == true)
                        {
                            soundBank.PlayCue("menu selection noise");
                            // Marker values: 1 instructions, 2 practice target menu, 3 field shoot
                            // selection, 4 head to head, 5 bow selection, 6 player count, 7 high
                            // scores, 8 exits the game. Each choice except exit hides the main
                            // menu by clearing mainMenu.
                            if (introSelectionMarker == 1)
                            {
                                instructions = true;
                                mainMenu = false;
                            }
                            if (introSelectionMarker == 2)
                            {
                                practiceTargetMenu = true;
                                mainMenu = false;
                                // Browsing practice locations starts from index 0 each time the
                                // menu is opened.
                                currentShootingLocation = 0;
                            }
                            if (introSelectionMarker == 3)
                            {
                                fieldShootSelection = true;
                                mainMenu = false;
                            }
                            if (introSelectionMarker == 4)
                            {
                                head2Head = true;
                                mainMenu = false;
                            }
                            if (introSelectionMarker == 5)
                            {
                                bowSelection = true;
                                mainMenu = false;
                            }
                            if (introSelectionMarker == 6)
                            {
                                selectPlayerNo = true;
                                mainMenu = false;
                            }
                            if (introSelectionMarker == 7)
                            {
                                highScores = true;
                                mainMenu = false;
                            }
                            if (introSelectionMarker == 8)
                            {
                                // Exit asks the game loop to stop after this frame. The rest of
                                // this Update still runs.
                                Exit();
                            }
                        }
                    }

                    //navigate high scores menu
                    if (highScores == true && keyPressDelayCounter > keypressDelaynumber)
                    {
                        // Three tables, 0 to 2, reached by wrapping left and right. B here is this
                        // submenu's own way back, separate from the shared back block further
                        // down.
                        keyPressDelayCounter = 0;

                        if (currentGamePadState.IsButtonDown(Buttons.LeftThumbstickLeft) || currentGamePadState.IsButtonDown(Buttons.DPadLeft))
                        {
                            soundBank.PlayCue("menu selection noise");
                            currentHighScoreTable--;
                            if (currentHighScoreTable < 0)
                                currentHighScoreTable = 2;
                        }
                        if (currentGamePadState.IsButtonDown(Buttons.LeftThumbstickRight) || currentGamePadState.IsButtonDown(Buttons.DPadRight))
                        {
                            soundBank.PlayCue("menu selection noise");
                            currentHighScoreTable++;
                            if (currentHighScoreTable > 2)
                                currentHighScoreTable = 0;
                        }

                        if (currentGamePadState.IsButtonDown(Buttons.B))
                        {
                            soundBank.PlayCue("menu selection noise");
                            highScores = false;
                            mainMenu = true;
                        }
                    }

                    //navigate instructions menu
                    if (instructions == true && keyPressDelayCounter > keypressDelaynumber)
                    {
                        // Five pages, 0 to 4, that wrap at both ends. Leaving this menu is handled
                        // by the shared B block below, which runs without the delay.
                        keyPressDelayCounter = 0;
                        if (currentGamePadState.IsButtonDown(Buttons.LeftThumbstickLeft) || currentGamePadState.IsButtonDown(Buttons.DPadLeft))
                        {
                            soundBank.PlayCue("menu selection noise");
                            instructionPageNo--;
                            if (instructionPageNo < 0)
                                instructionPageNo = 4;
                        }
                        if (currentGamePadState.IsButtonDown(Buttons.LeftThumbstickRight) || currentGamePadState.IsButtonDown(Buttons.DPadRight))
                        {
                            soundBank.PlayCue("menu selection noise");
                            instructionPageNo++;
                            if (instructionPageNo > 4)
                                instructionPageNo = 0;
                        }
                        //back button (B) already exists in within the Setup and Update functions 
                    }

                    //navigate practice target menu
                    if (practiceTargetMenu == true && keyPressDelayCounter > keypressDelaynumber)
                    {
                        // The scope query uses the location shown before this frame's left or
                        // right move. It blocks starting a moving-target location (targetType not
                        // 0) while the magnifying scope is attached.
                        if (magScopeAttached == true && allShootingLocations[currentShootingLocation].targetType != 0)
                            magScopeQuery = true;
                        else
                            magScopeQuery = false;
                        keyPressDelayCounter = 0;
                        if (currentGamePadState.IsButtonDown(Buttons.LeftThumbstickLeft) || currentGamePadState.IsButtonDown(Buttons.DPadLeft))
                        {
                            soundBank.PlayCue("menu selection noise");
                            // There are 40 locations, 0 to 39, that wrap at both ends.
                            // allShootingLocations must hold at least 40 entries for these indexes
                            // to be valid.
                            currentShootingLocation--;
                            if (currentShootingLocation < 0)
                                currentShootingLocation = 39;
                        }
                        if (currentGamePadState.IsButtonDown(Buttons.LeftThumbstickRight) || currentGamePadState.IsButtonDown(Buttons.DPadRight))
                        {
                            soundBank.PlayCue("menu selection noise");
                            currentShootingLocation++;
                            if (currentShootingLocation > 39)
                                currentShootingLocation = 0;
                        }

                        if (currentGamePadState.IsButtonDown(Buttons.A))
                        {
                            // A starts practice only on an unlocked location (sceneProgression not
                            // above gameProgression) with no scope conflict. In trial mode it is
                            // further limited to indexes 0 to 10. practiceTarget is what the shoot
                            // state checks to return here after the last player.
                            if (allShootingLocations[currentShootingLocation].sceneProgression <= gameProgression && magScopeQuery == false)
                            {
                                if (Guide.IsTrialMode == false || currentShootingLocation < 11)
                                {
                                    soundBank.PlayCue("menu selection noise");
                                    practiceTargetMenu = false;
                                    practiceTarget = true;
                                    ShootSetUp();
                                }
                            }
                        }

                    }

                    //navigate field shoot menu
                    if (fieldShootSelection == true && keyPressDelayCounter > keypressDelaynumber)
                    {
                        // Five options, 0 to 4, that wrap at both ends. Options 0 to 3 are
                        // compared directly with each location's season value; 4 builds the mixed
                        // four seasons course.
                        keyPressDelayCounter = 0;

                        if (currentGamePadState.IsButtonDown(Buttons.LeftThumbstickLeft) || currentGamePadState.IsButtonDown(Buttons.DPadLeft))
                        {
                            soundBank.PlayCue("menu selection noise");
                            fieldShootSelecionNo--;
                            if (fieldShootSelecionNo < 0)
                                fieldShootSelecionNo = 4;
                        }
                        if (currentGamePadState.IsButtonDown(Buttons.LeftThumbstickRight) || currentGamePadState.IsButtonDown(Buttons.DPadRight))
                        {
                            soundBank.PlayCue("menu selection noise");
                            fieldShootSelecionNo++;
                            if (fieldShootSelecionNo > 4)
                                fieldShootSelecionNo = 0;
                        }
                        if (currentGamePadState.IsButtonDown(Buttons.A))
                        {
                            soundBank.PlayCue("menu selection noise");

                            // Four seasons needs the full game. It removes the scope and draws
                            // five different unlocked locations from each of four index bands, in
                            // band order, giving a 20-location course. The scoreboard later steps
                            // through fieldLocationList in that same order.
                            if (fieldShootSelecionNo == 4 && Guide.IsTrialMode == false)
                            {
                                fourSeasonsShoot = true;
                                magScopeAttached = false;

                                //The following four loops determine the type of location for each shooting location.
                                //To make it more easier, the 40 different locations will be broke up into the following card deck type process.
                                //only fields with progression score needed will be added to the list.
                                for (int i = 0; i < 5; )
                                {

                                    // Random.Next excludes its upper bound, so the bands are 3 to
                                    // 11, 12 to 20, 21 to 30 and 31 to 39. Indexes 0 to 2 are
                                    // never drawn for this course.
                                    tempFieldLocationNumber = rnd.Next(3, 12); // Get field with zone 3
                                    if (fieldLocationList.Contains(tempFieldLocationNumber) || allShootingLocations[tempFieldLocationNumber].sceneProgression > gameProgression)
                                    {
                                        // A rejected draw (already listed or still locked) is
                                        // undone by this i-- together with the i++ below, so the
                                        // loop only advances on a successful Add. For example,
                                        // drawing 7 twice leaves i unchanged the second time.
                                        i--;
                                    }
                                    else
                                        fieldLocationList.Add(tempFieldLocationNumber);
                                    i++;
                                }

                                for (int i = 0; i < 5; )
                                {

                                    tempFieldLocationNumber = rnd.Next(12, 21); // Get field with zone 2
                                    if (fieldLocationList.Contains(tempFieldLocationNumber) || allShootingLocations[tempFieldLocationNumber].sceneProgression > gameProgression)
                                    {
                                        i--;
                                    }
                                    else
                                        fieldLocationList.Add(tempFieldLocationNumber);
                                    i++;
                                }

                                for (int i = 0; i < 5; )
                                {

                                    tempFieldLocationNumber = rnd.Next(21, 31); // Get field with zone 1
                                    if (fieldLocationList.Contains(tempFieldLocationNumber) || allShootingLocations[tempFieldLocationNumber].sceneProgression > gameProgression)
                                    {
                                        i--;
                                    }
                                    else
                                        fieldLocationList.Add(tempFieldLocationNumber);
                                    i++;
                                }

                                for (int i = 0; i < 5; )
                                {
                                    tempFieldLocationNumber = rnd.Next(31, 40); // Get field with zone 4
                                    if (fieldLocationList.Contains(tempFieldLocationNumber) || allShootingLocations[tempFieldLocationNumber].sceneProgression > gameProgression)
                                    {
                                        i--;
                                    }
                                    else
                                        fieldLocationList.Add(tempFieldLocationNumber);
                                    i++;
                                }

                            }
                            // A season shoot adds every unlocked location whose season matches the
                            // choice, in ascending index order. In trial mode only choice 0 gets a
                            // course.
                            if (fieldShootSelecionNo != 4)
                            {
                                if (Guide.IsTrialMode == false || fieldShootSelecionNo == 0)
                                {
                                    fourSeasonsShoot = false;
                                    //The following forloop goes through the progression list and seperates out what is left into four seasons, spring, summer, autumn and winter
                                    for (int i = 0; i < allShootingLocations.Count; i++)
                                    {
                                        if (allShootingLocations[i].season == fieldShootSelecionNo && allShootingLocations[i].sceneProgression <= gameProgression)
                                        {
                                            fieldLocationList.Add(i);
                                        }
                                    }
                                }
                            }
                            // Switching into the field shoot uses the same trial test. In trial
                            // mode, choosing anything but 0 only plays the selection sound, and
                            // that includes the four seasons option 4.
                            if (Guide.IsTrialMode == false || fieldShootSelecionNo == 0)
                            {
                                fieldShootSelection = false;
                                fieldShoot = true;
                            }

                        }
                    }

                    //initialise the competitor list when field shoot is activated
                    //start field shoot
                    if (fieldShoot == true)
                    {
                        // Runs in the frame fieldShoot becomes true. It sets up the competitors
                        // and starts the first course location. fieldLocationList must not be
                        // empty here: indexing [0] on an empty list throws
                        // ArgumentOutOfRangeException.
                        InitialseCompetitors();
                        currentShootingLocation = fieldLocationList[0];
                        ShootSetUp();
                    }

                    //toggle select head2head member.
                    if (head2Head == true && keyPressDelayCounter > keypressDelaynumber)
                    {
                        // Resets the bracket bookkeeping before moving to the head2head state,
                        // where h2HStage 0 builds a fresh 15-slot list. Location 0 is used for
                        // round one; rounds two and three set locations 1 and 2 themselves.
                        keyPressDelayCounter = 0;
                        h2HInsertInt = 0;
                        h2HCompetitorList.Clear();
                        h2HStage = 0;
                        currentShootingLocation = 0;
                        currentGameState = gameState.head2head;
                    }

                    //navigate bow selection menu
                    if (bowSelection == true && keyPressDelayCounter > keypressDelaynumber)
                    {
                        // Three bows, 0 to 2, that wrap at both ends. Y toggles the magnifying
                        // scope and B confirms the choice; in trial mode only bow 0 can be
                        // confirmed.
                        keyPressDelayCounter = 0;
                        if (currentGamePadState.IsButtonDown(Buttons.LeftThumbstickLeft) || currentGamePadState.IsButtonDown(Buttons.DPadLeft))
                        {
                            soundBank.PlayCue("menu selection noise");
                            selectedBow--;
                            if (selectedBow < 0)
                                selectedBow = 2;
                        }
                        if (currentGamePadState.IsButtonDown(Buttons.LeftThumbstickRight) || currentGamePadState.IsButtonDown(Buttons.DPadRight))
                        {
                            soundBank.PlayCue("menu selection noise");
                            selectedBow++;
                            if (selectedBow > 2)
                                selectedBow = 0;
                        }
                        if (currentGamePadState.IsButtonDown(Buttons.Y))
                        {
                            soundBank.PlayCue("menu selection noise");

                            if (magScopeAttached == true)
                                magScopeAttached = false;
                            else
                                magScopeAttached = true;
                        }
                        if (currentGamePadState.IsButtonDown(Buttons.B))
                        {
                            if (Guide.IsTrialMode == false || selectedBow == 0)
                            {
                                // Bows 1 and 2 lose the scope and switch AdjustedSight off. The
                                // shoot state then adds the location's distanceModifier to the
                                // aim, which bow 0 with AdjustedSight leaves out.
                                if (selectedBow == 1 || selectedBow == 2)
                                {
                                    AdjustedSight = false;
                                    magScopeAttached = false;
                                }
                                else
                                    AdjustedSight = true;
                                soundBank.PlayCue("menu selection noise");
                                bowSelection = false;

                                // DetermineProgressionScore is rerun after every confirmed bow
                                // choice, before the menu is shown again.
                                DetermineProgressionScore();
                                mainMenu = true;
                            }


                        }
                    }

                    //used for backing out to main menu from a menu selection
                    if (currentGamePadState.IsButtonDown(Buttons.B))
                    {
                        // Shared back button for three submenus. It is checked every frame without
                        // the delay counter, so it reacts as soon as B goes down. Bow selection is
                        // left out because its B is the confirm key.
                        if (practiceTargetMenu == true)
                        {
                            soundBank.PlayCue("menu selection noise");
                            practiceTargetMenu = false;
                            magScopeQuery = false;
                            mainMenu = true;
                        }
                        if (instructions == true)
                        {
                            soundBank.PlayCue("menu selection noise");
                            instructions = false;
                            mainMenu = true;
                        }

                        if (fieldShootSelection == true)
                        {
                            soundBank.PlayCue("menu selection noise");
                            fieldShootSelection = false;
                            mainMenu = true;
                        }
                    }

                    //select the amount of players that are playing
                    if (selectPlayerNo == true)
                    {
                        // playerSelect takes over from the next frame. selectPlayerNo stays set
                        // until that state's B handler clears it.
                        currentGameState = gameState.playerSelect;
                    }
                    previousgamePadState = currentGamePadState;
                    break;

                // Each frame runs one arrow's cycle. The bow rests at (800, 0); holding
                // LeftTrigger draws it up and left; at full draw the hand wobbles and the strength
                // meter runs; letting go fires the arrow; after the flight animation, HasArrowHit
                // scores it. After three arrows, or a kill, X ends the player's turn.
                case gameState.shoot:

                    //for wind
                    previousBowHandPosition = bowHandPosition;

                    //Detect if any device during game play is disconnected if so pause the game.
                    if (GamePad.GetState(players[currentPlayer].playerController).IsConnected)
                    {
                        // Unlike the check at the top of Update, this one watches the pad of
                        // whoever is shooting now, so a second player's lost pad also pauses the
                        // game.
                        gamePadDisconnected = false;

                    }
                    else
                    {
                        gamePadDisconnected = true;
                        previousGameState = currentGameState;
                        currentGameState = gameState.pause;
                    }

                    // SceneSounds is called on every shoot frame.
                    SceneSounds();

                    // && binds tighter than ||, so this reads (not at full draw and not drawing)
                    // or already resting. The hand moves back 5 pixels per frame on each axis and
                    // snaps to (800, 0) when both limits are reached. From the full-draw spot
                    // (440, -550), X arrives in 72 frames and Y in 110.
                    if (atFullDraw == false && drawBow == false || bowResting == true)
                    {
                        //Return bow to resting position.
                        if (bowHandPosition.Y < 0f)
                            bowHandPosition.Y = bowHandPosition.Y + 5f;
                        if (bowHandPosition.X < 800f)
                            bowHandPosition.X = bowHandPosition.X + 5f;
                        if (bowHandPosition.X >= 800f && bowHandPosition.Y >= 0f)
                        {
                            bowHandPosition = new Vector2(800f, 0f);
                            bowResting = true;
                            bowHandFrame.X = 0;
                        }
                    }
                    // While drawn, the right stick, read as digital directions, nudges the aim 1
                    // pixel per frame on each axis pressed.
                    if (bowDrawn == true)
                    {
                        if (currentGamePadState.IsButtonDown(Buttons.RightThumbstickUp))
                        {
                            bowHandPosition.Y = bowHandPosition.Y - 1f;
                        }
                        if (currentGamePadState.IsButtonDown(Buttons.RightThumbstickDown))
                        {
                            bowHandPosition.Y = bowHandPosition.Y + 1f;
                        }
                        if (currentGamePadState.IsButtonDown(Buttons.RightThumbstickLeft))
                        {
                            bowHandPosition.X = bowHandPosition.X - 1f;
                        }
                        if (currentGamePadState.IsButtonDown(Buttons.RightThumbstickRight))
                        {
                            bowHandPosition.X = bowHandPosition.X + 1f;
                        }
                    }
                    //Update the true aim and apply the changes to the scene and target zoom
                    TrueAimUpdate();

                    //If rain and snow does apply it's function
                    if (rain == true || snow == true)
                    {
                        // Weather is called only when rain or snow is set.
                        Weather();
                    }

                    //Wind blows the fine details of the sights aim away from the target until the arrow is fired
                    if (atFullDraw == true)
                        OutOfBounds();

                    //Wobble effect when string is pulled back and this part of the scene has focus.
                    if (bowDrawn == true)
                    {
                        // wobbleCount counts frames. Every wobbleIntesity frames the hand moves by
                        // one of the eight wobbleDirections (rnd.Next(0, 8) gives 0 to 7), and a
                        // new direction is picked every changeDirectionOfWobble moves.
                        // TrueAimUpdate and OutOfBounds are run again so the moved hand counts in
                        // this same frame.
                        wobbleCount++;
                        if (wobbleCount >= wobbleIntesity)
                        {
                            changeDirectionCount++;
                            if (changeDirectionCount >= changeDirectionOfWobble)
                            {
                                currentWobble = rnd.Next(0, 8);
                                changeDirectionCount = 0;

                            }
                            bowHandPosition += wobbleDirections[currentWobble];
                            wobbleCount = 0;
                            TrueAimUpdate();
                            OutOfBounds();
                        }
                    }
                    //When the arrow has not been fired it monitors the arrows position.
                    if (arrowFired == false)
                    {
                        // Before firing, the arrow follows the hand plus arrowAimOffset, plus the
                        // location's distanceModifier unless AdjustedSight is on.
                        if (AdjustedSight == false)
                        {
                            arrowPosition = bowHandPosition + arrowAimOffset + allShootingLocations[currentShootingLocation].distanceModifier;
                        }
                        else
                        {
                            arrowPosition = bowHandPosition + arrowAimOffset;
                        }
                        if (selectedBow == 2)
                        {
                            // For the long bow this replaces the value set just above:
                            // longBowOffset is added and distanceModifier is not.
                            arrowPosition = (bowHandPosition + arrowAimOffset) + longBowOffset;
                        }
                    }
                    //to draw the bow you must be in this part of the scene, the arrow must not be launched, must not have used all current arrows, is not at full draw and you are must have property in the bow resting position
                    if (currentGamePadState.IsButtonDown(Buttons.LeftTrigger) && arrowFired == false && currentArrow <= 2 && atFullDraw == false && bowResting == true)
                    {
                        // A draw can only start with no arrow in flight, arrows 0 to 2 still to
                        // shoot, not at full draw and the bow fully back at rest. Starting one
                        // clears the notices left over from the previous arrow or player.
                        NextPlayerToShootNotice = false;
                        sameScoreNotice = false;
                        sameScore = false;
                        drawBow = true;
                        bowResting = false;
                    }

                    //begins drawback of the bow
                    if (drawBow == true)
                    {
                        // Drawing moves the hand up 5 pixels per frame, and left 5 pixels per
                        // frame until X reaches 440.
                        bowHandPosition.Y = bowHandPosition.Y - 5f;

                        if (bowHandPosition.X > 440f)
                            bowHandPosition.X = bowHandPosition.X - 5f;
                        // Starting from Y = 0, Y first goes below -548 at -550, after 110 frames.
                        // By then X has stopped at 440, after 72 frames.
                        if (bowHandPosition.Y < -548f)
                        {
                            bowDrawn = true;
                            drawBow = false;
                        }

                    }

                    //When the bow is drawn aka not in resting position and the player is unable to draw back any further, at this point we start the release modifier meter
                    if (bowDrawn == true && atFullDraw == false)
                    {
                        // Runs only on the first drawn frame: setting atFullDraw makes the
                        // condition false afterwards, so the meter is switched on once per arrow.
                        releaseModifierActivated = true;
                        StrengthCounterActive = true;
                        showReleaseModifier = true;
                        atFullDraw = true;
                    }

                    //Monitors the strengthCounter to determine if using the correct modifier digit
                    if (StrengthCounterActive == true)
                    {
                        StrengthCounter();
                    }

                    //if the location is a target and not a moving one then monitor the moving target
                    if (allShootingLocations[currentShootingLocation].targetType != 0)
                    {
                        // Non-zero targetType marks a moving target. For these locations, the hit
                        // calculation below reads movingTargetRect.
                        MovingTarget();
                    }

                    // if the player does not release the arrow.
                    if (currentGamePadState.IsButtonUp(Buttons.LeftTrigger) && drawBow == true)
                    {
                        // Letting go during the draw cancels it. bowResting stays false, so the
                        // return block (not drawing and not at full draw) brings the hand back and
                        // sets bowResting only once it is home.
                        drawBow = false;
                        bowResting = false;
                    }

                    // if the player does/has released the left trigger.
                    if (currentGamePadState.IsButtonUp(Buttons.LeftTrigger) || releaseArrow == true)
                    {

                        //release arrow
                        if (releaseModifierActivated == true && atFullDraw == true)
                        {
                            // A release needs the meter running and full draw. Letting go of the
                            // trigger at any other time does nothing here. releaseArrow allows a
                            // release while the trigger is still held.
                            soundBank.PlayCue("Archery-arrow release mod");
                            bowResting = false;
                            releaseArrow = false;
                            // Resets for the next arrow: strengthReduction goes back to 100, the
                            // meter stops, and bowHandFrame 2 is the sprite frame after release;
                            // returning to rest sets it back to 0.
                            strengthReduction = 100;
                            arrowFired = true;
                            //wobble count changes after arrow is fired. I know it;s not the right place but the modifer to increase this was in this part of the scene. Found that setting this to 10 produces the correct wobble and +- 1 distance from the target
                            wobbleIntesity = 10;

                            StrengthCounterActive = false;
                            releaseModifierActivated = false;
                            bowHandFrame.X = 2;

                            // arrowAimPoint freezes the aim at the moment of release. For the long
                            // bow, the aim point includes both longBowOffset and distanceModifier.
                            if (AdjustedSight == false)
                                arrowAimPoint = bowHandPosition + arrowAimOffset + allShootingLocations[currentShootingLocation].distanceModifier;
                            else
                                arrowAimPoint = bowHandPosition + arrowAimOffset;

                            if (selectedBow == 2)
                                arrowAimPoint = bowHandPosition + arrowAimOffset + longBowOffset + allShootingLocations[currentShootingLocation].distanceModifier;

                            //Arrow hit point is based the same amount of pixels on the actual scene, so any difference between arrrow and the location of the target zoom isn't applied
                            arrows[currentArrow].sceneArrowHit.X = (int)trueAimPosition.X;
                            // The scene hit is the true aim cut to whole pixels: a cast to int
                            // drops the fraction, so 312.7 becomes 312. The zoom offset is the aim
                            // minus targetZone's X and Y: an aim of (500.4, 260) with targetZone
                            // at (480, 250) gives (20.4, 10).
                            arrows[currentArrow].sceneArrowHit.Y = (int)trueAimPosition.Y;
                            zoomedArrowHitPositionModifier.X = trueAimPosition.X - allShootingLocations[currentShootingLocation].targetZone.X;
                            zoomedArrowHitPositionModifier.Y = trueAimPosition.Y - allShootingLocations[currentShootingLocation].targetZone.Y;
                        }
                    }

                    //Function to calculate the arrow's trajectory to the target
                    if (arrowFired == true)
                        ArrowTrajectory();

                    //Monitor the arrows flight animation and calculate and of the modifications that need to be dealt with at the end of the flight and when the miniscope is used. The arrow hit off the target location will be determined after the end of its flight. 
                    if (arrowFired == true)
                    {
                        // The flight shows frames 0 to 8. Each frame lasts flightTime updates, and
                        // the flight ends when the frame number passes 8, so a flightTime of 4
                        // gives 9 × 4 = 36 updates in the air.
                        arrowAnimationCounter++;

                        if (arrowAnimationCounter == allShootingLocations[currentShootingLocation].flightTime)
                        {
                            arrowAnimationCounter = 0;
                            arrowFrame.X++;
                        }
                        if (arrowFrame.X > 8)
                        //This collection of calculations determine if there was a hit and at what zone does the arrow hit. Randomness can change this so will not be 100% accurate from the projected arrow position
                        {
                            // End of flight. The counters are reset, and arrowPosition is
                            // recomputed from the current hand so the next arrow starts where the
                            // bow now points.
                            windCounter = 0;
                            weatherCounter = 0;
                            arrowFired = false;
                            arrowFrame.X = 0;

                            if (AdjustedSight == false)
                            {
                                arrowPosition = bowHandPosition + arrowAimOffset + allShootingLocations[currentShootingLocation].distanceModifier;
                            }
                            else
                            {
                                arrowPosition = bowHandPosition + arrowAimOffset;
                            }
                            if (selectedBow == 2)
                            {
                                arrowPosition = (bowHandPosition + arrowAimOffset) + longBowOffset + allShootingLocations[currentShootingLocation].distanceModifier;
                            }

                            // Moving target: the target's shift from targetZone is subtracted from
                            // the aim offset, so the hit is measured against where the target was
                            // when the flight ended. The offset is then placed in the zoom window
                            // at 4.5 times scale plus 37: an offset of (10, -4) lands at window +
                            // (82, 19). After that the offset is tripled, and HasArrowHit runs
                            // with that tripled value.
                            if (allShootingLocations[currentShootingLocation].targetType != 0)
                            {
                                movingTargetHitPosition.X = movingTargetRect.X;
                                movingTargetHitPosition.Y = movingTargetRect.Y;
                                movingTargetModifier.X = movingTargetHitPosition.X - allShootingLocations[currentShootingLocation].targetZone.X;
                                movingTargetModifier.Y = movingTargetHitPosition.Y - allShootingLocations[currentShootingLocation].targetZone.Y;
                                zoomedArrowHitPositionModifier -= movingTargetModifier;
                                zoomedArrowHitPosition.X = zoomWindowLocation.X + 37 + (zoomedArrowHitPositionModifier.X * 4.5f);
                                zoomedArrowHitPosition.Y = zoomWindowLocation.Y + 37 + (zoomedArrowHitPositionModifier.Y * 4.5f);
                                zoomedArrowHitPositionModifier *= 3;
                                arrows[currentArrow].arrowHitPosition = zoomedArrowHitPosition;
                            }

                            // Still target: the offset is tripled first, then closeUpVector is
                            // subtracted and the result doubled. With an offset of (10, 5) and
                            // closeUpVector (12, 6), the hit is drawn at window + ((30 − 12) × 2,
                            // (15 − 6) × 2), that is window + (36, 18).
                            if (allShootingLocations[currentShootingLocation].targetType == 0)
                            {
                                zoomedArrowHitPositionModifier *= 3;

                                zoomedArrowHitPosition.X = ((zoomedArrowHitPositionModifier.X - allShootingLocations[currentShootingLocation].closeUpVector.X) * 2) +
                                zoomWindowLocation.X;
                                zoomedArrowHitPosition.Y = ((zoomedArrowHitPositionModifier.Y - allShootingLocations[currentShootingLocation].closeUpVector.Y) * 2) +
                                zoomWindowLocation.Y;

                                arrows[currentArrow].arrowHitPosition = zoomedArrowHitPosition;
                            }
                            // After HasArrowHit, a kill jumps currentArrow to 3, which ends the
                            // target early. Any other result moves to the next of arrows 0 to 2.
                            // Either way, currentArrow above 2 is what enables X to end the turn.
                            HasArrowHit();

                            if (killMade == true)

                                currentArrow = 3;
                            else
                                currentArrow++;

                            // The meter and draw flags are reset to their starting values. With
                            // bowDrawn and atFullDraw false, the return block brings the hand back
                            // to rest over the next frames.
                            showReleaseModifier = false;
                            currentStrength = 12;
                            strengthCounter = 0;
                            bowDrawn = false;
                            atFullDraw = false;
                        }
                    }

                    //this chunk of code is when playing is playing field mode, colects current score to add up later on
                    if (currentArrow > 2 && currentGamePadState.IsButtonDown(Buttons.X) && fieldShoot == true)
                    {
                        // Turn end in a field shoot: the three arrow scores are copied to the
                        // player and summed. playerTargetScore and playerRoundScore are added to,
                        // not assigned, so the target score has to start each target at zero.
                        soundBank.PlayCue("menu selection noise");
                        players[currentPlayer].playerArrow1Score = arrows[0].arrowScore;
                        players[currentPlayer].playerArrow2Score = arrows[1].arrowScore;
                        players[currentPlayer].playerArrow3Score = arrows[2].arrowScore;
                        //collect target score
                        for (int i = 0; i < 3; i++)
                        {
                            players[currentPlayer].playerTargetScore += arrows[i].arrowScore;
                        }
                        // The arrows list is emptied here. arrows[currentArrow] is indexed while
                        // shooting, so ShootSetUp must fill it again before the next draw.
                        arrows.Clear();
                        //collect round score
                        players[currentPlayer].playerRoundScore += players[currentPlayer].playerTargetScore;
                        killMade = false;
                        currentArrow = 0;

                        // numberOfPlayers is used as the index of the last player, not as a count.
                        // With three players it is 2, so turns go 0, 1, 2 and then the scoreboard.
                        if (currentPlayer != numberOfPlayers)
                        {
                            currentPlayer++;
                            ShootSetUp();
                        }
                        else
                        {
                            currentPlayer = 0;
                            weatherDecided = false;
                            currentGameState = gameState.scoreboard;
                        }
                    }

                    // this chunk of code is when playing is playing practice mode
                    if (currentArrow > 2 && currentGamePadState.IsButtonDown(Buttons.X) && practiceTarget == true)
                    {
                        // In practice no scores are kept. After the last player, the practice
                        // target menu is set up and ReturnToMainMenu is called.
                        if (currentPlayer != numberOfPlayers)
                        {
                            currentPlayer++;
                            ShootSetUp();
                        }
                        else
                        {
                            currentPlayer = 0;
                            weatherDecided = false;
                            practiceTarget = false;
                            practiceTargetMenu = true;
                            ReturnToMainMenu();
                        }
                    }

                    // this chunk of code is when playing is playing head2head mode, collects the current scores for comparison and relays the information to the nominated completor position in the list
                    if (currentArrow > 2 && currentGamePadState.IsButtonDown(Buttons.X) && head2Head == true)
                    {
                        // Head to head turn end. The player's arrows are written into their
                        // bracket slot. The search runs down from 14 because a player who wins is
                        // copied into higher slots under the same name, so the first match is
                        // their current round's slot.
                        soundBank.PlayCue("menu selection noise");
                        players[currentPlayer].playerArrow1Score = arrows[0].arrowScore;
                        players[currentPlayer].playerArrow2Score = arrows[1].arrowScore;
                        players[currentPlayer].playerArrow3Score = arrows[2].arrowScore;
                        for (int i = 0; i < 3; i++)
                        {
                            players[currentPlayer].playerTargetScore += arrows[i].arrowScore;
                        }
                        for (int i = 14; i > -1; i--)
                        {
                            if (players[currentPlayer].playerName == h2HCompetitorList[i].competitorName)
                            {
                                h2HCompetitorList[i].arrow1Score = players[currentPlayer].playerArrow1Score;
                                h2HCompetitorList[i].arrow2Score = players[currentPlayer].playerArrow2Score;
                                h2HCompetitorList[i].arrow3Score = players[currentPlayer].playerArrow3Score;
                                h2HCompetitorList[i].competitorTargetScore = players[currentPlayer].playerTargetScore;
                                break;
                            }
                        }
                        // The player's per-target scores are cleared once they are copied into the
                        // bracket.
                        ClearPlayerScores();
                        arrows.Clear();
                        currentArrow = 0;

                        // CheckForSameScore decides sameScore. While it is true, currentPlayer is
                        // not advanced and the state does not change in this block.
                        CheckForSameScore();

                        if (sameScore == false)
                        {
                            // Moves on to the next active player; the loop raises currentPlayer in
                            // step with i for each inactive one skipped. For example, if player 0
                            // just shot, player 1 is out and player 2 is active, play goes to 2.
                            // If none is left, currentPlayer reaches players.Count and the round
                            // closes.
                            currentPlayer++;
                            for (int i = currentPlayer; i < players.Count; i++)
                            {
                                if (players[i].playerActive == true)
                                {
                                    ShootSetUp();
                                    break;
                                }
                                else
                                    currentPlayer++;
                            }
                            if (currentPlayer >= players.Count)
                            {
                                currentPlayer = 0;
                                // The stage goes from an odd shooting stage (1, 3 or 5) to the
                                // even stage after it, which head2head resolves into the next
                                // round's slots.
                                h2HStage++;
                                weatherDecided = false;
                                currentGameState = gameState.head2head;
                            }
                        }
                    }
                    break;

                case gameState.scoreboard:

                    // Stops the menu track the first time this state runs after it was started.
                    // soundStart then stays true.
                    if (soundStart == false)
                    {
                        trackCue.Stop(AudioStopOptions.Immediate);
                        soundStart = true;
                    }

                    //collect competitor score and produces random score for each arrow. calculated against location difficulty and if using long bow.
                    if (calculateCompetitorScore == true)
                    {
                        // Computer scores for this location are made once per visit, three arrows
                        // each. Each arrow is a roll from 10 to 49 (Next excludes 50), plus
                        // competitorModifier, minus targetDifficulty, minus 10 when the player
                        // uses the long bow. 80 or more is a kill worth 30, 20 or 10 by arrow
                        // order and ends that competitor's target; 60 to 79 is a wound worth 5;
                        // below 60 is a miss.
                        calculateCompetitorScore = false;
                        for (int i = 0; i < competitors.Count; i++)
                        {
                            competitorKill = false;
                            competitors[i].arrow1Score = 0;
                            competitors[i].arrow2Score = 0;
                            competitors[i].arrow3Score = 0;
                            competitors[i].competitorTargetScore = 0;
                            for (int j = 0; j < 3; j++)
                            {
                                //arrow scores will compensate for using long bow
                                competitorRndScore = 0;

                                // Example: a roll of 35, a modifier of 50 and a difficulty of 5
                                // give 80, a kill. On the first arrow that scores 30, and arrows
                                // two and three stay at 0.
                                competitorRndScore = rnd.Next(10, 50);
                                // for a bonus if the competitor is the chose one
                                competitorRndScore += competitors[i].competitorModifier;
                                // for target difficulty
                                competitorRndScore -= allShootingLocations[currentShootingLocation].targetDifficulty;
                                // compensation if user is using long bow
                                if (selectedBow == 2)
                                    competitorRndScore -= 10;

                                // collect score for 1,2 and 3, stores status of kill wounds and misses and calculates round score for this competitor.
                                if (competitorRndScore >= 80)
                                {
                                    if (j == 0)
                                        competitors[i].arrow1Score = 30;
                                    if (j == 1)
                                        competitors[i].arrow2Score = 20;
                                    if (j == 2)
                                        competitors[i].arrow3Score = 10;
                                    competitors[i].competitorKills++;
                                    competitorKill = true;
                                }
                                if (competitorRndScore >= 60 && competitorRndScore < 80)
                                {
                                    if (j == 0)
                                        competitors[i].arrow1Score = 5;
                                    if (j == 1)
                                        competitors[i].arrow2Score = 5;
                                    if (j == 2)
                                        competitors[i].arrow3Score = 5;
                                    competitors[i].competitorWounds++;
                                }
                                if (competitorRndScore < 60)
                                {
                                    if (j == 0)
                                        competitors[i].arrow1Score = 0;
                                    if (j == 1)
                                        competitors[i].arrow2Score = 0;
                                    if (j == 2)
                                        competitors[i].arrow3Score = 0;
                                    competitors[i].competitorMisses++;
                                }
                                if (competitorKill == true)
                                    break;
                            }
                            // The target score was set to 0 above, so this adds up only this
                            // location's arrows. The round score and the kill, wound and miss
                            // counts carry over from earlier locations.
                            competitors[i].competitorTargetScore += competitors[i].arrow1Score + competitors[i].arrow2Score + competitors[i].arrow3Score;
                            competitors[i].competitorRoundScore += competitors[i].competitorTargetScore;
                        }
                        //collects player score and adds them to the end of the competitor list
                        for (int i = 0; i < players.Count; i++)
                        {
                            // Humans join the table as Competitor entries with modifier 100. That
                            // value is how the table later recognises and removes them, so
                            // computer competitors must not use 100.
                            tempCompetitor = new Competitor(
                            players[i].playerName, // competitor name
                            100, // competitor modifier
                            players[i].playerTargetScore, // competitor current target
                            players[i].playerRoundScore,
                            players[i].playerArrow1Score,
                            players[i].playerArrow2Score,
                            players[i].playerArrow3Score,
                            players[i].playerKills,
                            players[i].playerWounds,
                            players[i].playerMisses);
                            competitors.Add(tempCompetitor);
                        }

                        // bubble list and sort out current top 4 in order of current round
                        for (int i = 0; i < competitors.Count; i++)
                        {
                            // Bubble sort, highest round score first. RemoveAt then Insert at j +
                            // 1 swaps neighbours j and j + 1, and running the outer loop Count
                            // times is enough passes to finish the sort.
                            for (int j = 0; j < competitors.Count - 1; j++)
                            {
                                if (competitors[j].competitorRoundScore < competitors[j + 1].competitorRoundScore)
                                {
                                    tempCompetitor = competitors[j];
                                    competitors.RemoveAt(j);
                                    competitors.Insert(j + 1, tempCompetitor);
                                }
                            }
                        }
                        // bubble and sort round scores that are tied the result the top given to the most kills. 
                        for (int i = 0; i < competitors.Count; i++)
                        {
                            // The second pass only swaps neighbours with equal round scores, so
                            // the score order is kept and ties are broken by kills. For example, A
                            // with 40 points and 1 kill and B with 40 points and 2 kills end up B
                            // before A.
                            for (int j = 0; j < competitors.Count - 1; j++)
                            {
                                if (competitors[j].competitorRoundScore == competitors[j + 1].competitorRoundScore && competitors[j].competitorKills < competitors[j + 1].competitorKills)
                                {
                                    tempCompetitor = competitors[j];
                                    competitors.RemoveAt(j);
                                    competitors.Insert(j + 1, tempCompetitor);
                                }
                            }
                        }
                    }

                    if (currentGamePadState.IsButtonDown(Buttons.A) && endOfFieldShoot == false)
                    {
                        soundBank.PlayCue("menu selection noise");
                        // The accumulator counts locations finished. When it reaches the course
                        // length the shoot ends; for the 20-location four seasons course, that is
                        // after the 20th scoreboard. Otherwise it points at the next location to
                        // set up.
                        fieldLocationListAccumulator++;

                        if (fieldLocationListAccumulator == fieldLocationList.Count)
                        {
                            endOfFieldShoot = true;
                        }
                        else
                            currentShootingLocation = fieldLocationList[fieldLocationListAccumulator];

                        if (endOfFieldShoot == false)
                        {
                            ClearPlayerScores();

                            // The human entries (modifier 100) are dropped so they can be added
                            // again with fresh scores after the next location.
                            for (int i = 0; i < competitors.Count; i++)
                            {
                                if (competitors[i].competitorModifier == 100)
                                {
                                    // RemoveAt shifts the following items down one place, so i is
                                    // stepped back to check the item that moved into slot i.
                                    competitors.RemoveAt(i);
                                    i--;
                                }
                            }
                            ShootSetUp();
                        }
                    }

                    if (endOfFieldShoot == true)
                    {
                        // Four seasons only. Any player whose round score reaches progressionScore
                        // raises gameProgression. progressionChanged limits this to one step
                        // however many players qualify, and justOnce stops it repeating on later
                        // frames. If nobody qualifies, the check simply runs again each frame.
                        if (fourSeasonsShoot == true && justOnce == false)
                        // detect if player(s) has scored high enough to move to next progression level.
                        {
                            progressionChanged = false;
                            for (int i = 0; i < players.Count; i++)
                            {
                                if (players[i].playerRoundScore >= progressionScore && progressionChanged == false)
                                {
                                    progressionChanged = true;
                                    gameProgression++;
                                    justOnce = true;
                                    // The new level is kept in gameData.progressionSave[0]. Only
                                    // the save state calls SaveScores, which is given the storage
                                    // device.
                                    gameData.progressionSave[0] = gameProgression;
                                }
                            }
                        }

                        // This needs a fresh press: down now and up in the previous frame. Without
                        // it, holding X from the shoot state would skip past the final scoreboard.
                        if (currentGamePadState.IsButtonDown(Buttons.X) && previousgamePadState.IsButtonUp(Buttons.X))
                        {
                            soundBank.PlayCue("menu selection noise");
                            if (fourSeasonsShoot == true)
                            {
                                // After DetermineIfHighScoreBeaten and DetermineProgressionScore,
                                // the save state is entered when the level went up or
                                // highScoreObtained is set. Otherwise the game goes back to the
                                // menu.
                                DetermineIfHighScoreBeaten();
                                DetermineProgressionScore();
                                if (highScoresInactive == true)
                                    ReturnToMainMenu();

                                if (progressionChanged == true || highScoreObtained == true)
                                {
                                    soundBank.PlayCue("kill made");
                                    currentGameState = gameState.save;
                                }
                                else
                                    ReturnToMainMenu();
                            }
                            else
                                ReturnToMainMenu();
                        }
                    }
                    break;
                // The bracket is one list of slots. Pairs (0,1), (2,3), (4,5) and (6,7) are round
                // one, and their winners go to 8 to 11; pairs (8,9) and (10,11) go to 12 and 13;
                // pair (12,13) goes to 14. Stage 0 builds the list, odd stages wait for A and then
                // shoot, and even stages, set by the shoot state, resolve a round.
                case gameState.head2head:
                    keyPressDelayCounter++;

                    if (soundStart == false)
                    {
                        trackCue.Stop(AudioStopOptions.Immediate);
                        soundStart = true;
                    }

                    //this initalise the head 2 head competitor list. Adds players to the list to take part in head2head. Only done once
                    if (h2HStage == 0)
                    {
                        //This seemed to be the only way to insert competitors in a certain position without creating clones.
                        for (int i = 0; i < 15; i++)
                        {
                            // Fifteen blank entries with modifier 0 fill every slot. The scoring
                            // loops treat any slot that is not 100 as a computer slot.
                            h2HCompetitorList.Add(
                               new Competitor(
                               "", // player name
                               0,
                               0, // player current target
                           0,
                           0,
                           0,
                           0,
                           0,
                           0,
                           0));
                        }
                        InitialseCompetitors();

                        for (int i = 0; i < players.Count; i++)
                        // add players to slots
                        {
                            tempCompetitor = new Competitor(
                            players[i].playerName, // player name
                            100,
                            0,       // player current target
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0);
                            // Each human is inserted at slot 0, 2, 4 or 6, pushing the blanks
                            // right. Humans therefore take only even slots in round one, each
                            // facing the odd slot after them. With four players the list grows to
                            // 19 entries, with humans at 0, 2, 4 and 6.
                            h2HCompetitorList.Insert(h2HInsertInt, tempCompetitor);
                            h2HInsertInt += 2;
                        }
                        h2HStage = 1;
                    }

                    //this is where all the scores go to create the players allocated round 1 competitors for the humans to compete against. Determined scores round be random determined by arrow target and players chosen bow.
                    if (h2HStage == 2)
                    {
                        // Winners are inserted at 8 to 11 in order. Insert pushes the old entries
                        // back, so the round-one slots keep their indexes.
                        currentH2HCompetitor = 8;
                        for (int i = 0; i < 8; i += 2)
                        {
                            // The comparison is strict, so a tie goes to the odd slot i + 1. The
                            // tie adjustment made at the A press usually prevents ties first.
                            if (h2HCompetitorList[i].competitorTargetScore > h2HCompetitorList[i + 1].competitorTargetScore)
                            {
                                tempCompetitor = new Competitor(
                                h2HCompetitorList[i].competitorName, // player name
                                h2HCompetitorList[i].competitorModifier,
                                0,       // player current target
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0);
                            }
                            else
                            {
                                tempCompetitor = new Competitor(
                                h2HCompetitorList[i + 1].competitorName, // player name
                                h2HCompetitorList[i + 1].competitorModifier,
                                0,       // player current target
                            0,
                            0,
                            0,
                            0,
                            0,
                            0,
                            0);
                                // Only this branch deactivates a human. In round one, humans are
                                // only in even slots, so a human can only lose as slot i.
                                if (h2HCompetitorList[i].competitorModifier == 100)
                                {
                                    for (int j = 0; j < players.Count; j++)
                                    {
                                        if (players[j].playerName == h2HCompetitorList[i].competitorName)
                                            players[j].playerActive = false;
                                    }
                                }
                            }
                            h2HCompetitorList.Insert(currentH2HCompetitor, tempCompetitor);
                            currentH2HCompetitor++;
                        }
                        h2HStage = 3;
                    }

                    // shuffles out the players that are not current winners
                    if (h2HStage == 4)
                    {
                        // Round two compares (8,9) and (10,11) and inserts the winners at 12 and
                        // 13. A human can now be in either slot of a pair, so both branches
                        // deactivate the loser.
                        currentH2HCompetitor = 12;
                        for (int i = 8; i < 12; i += 2)
                        {
                            if (h2HCompetitorList[i].competitorTargetScore > h2HCompetitorList[i + 1].competitorTargetScore)
                            {
                                tempCompetitor = new Competitor(
                                h2HCompetitorList[i].competitorName, // player name
                                h2HCompetitorList[i].competitorModifier,
                                0,       // player current target
                                0,
                                0,
                                0,
                                0,
                                0,
                                0,
                                0);
                                if (h2HCompetitorList[i + 1].competitorModifier == 100)
                                {
                                    for (int j = 0; j < players.Count; j++)
                                    {
                                        if (players[j].playerName == h2HCompetitorList[i + 1].competitorName)
                                            players[j].playerActive = false;
                                    }
                                }
                            }
                            else
                            {
                                tempCompetitor = new Competitor(
                                h2HCompetitorList[i + 1].competitorName, // player name
                                h2HCompetitorList[i + 1].competitorModifier,
                                0,       // player current target
                                0,
                                0,
                                0,
                                0,
                                0,
                                0,
                                0);
                                if (h2HCompetitorList[i].competitorModifier == 100)
                                {
                                    for (int j = 0; j < players.Count; j++)
                                    {
                                        if (players[j].playerName == h2HCompetitorList[i].competitorName)
                                            players[j].playerActive = false;
                                    }
                                }
                            }
                            h2HCompetitorList.Insert(currentH2HCompetitor, tempCompetitor);
                            currentH2HCompetitor++;
                        }
                        h2HStage = 5;
                    }

                    // finds the winners of the two winners
                    if (h2HStage == 6)
                    {
                        currentH2HCompetitor = 14;
                        // As in the earlier rounds, only the pair (12,13) is compared; slot 14
                        // takes its winner.
                        for (int i = 12; i < 14; i += 2)
                        {
                            if (h2HCompetitorList[i].competitorTargetScore > h2HCompetitorList[i + 1].competitorTargetScore)
                            {
                                tempCompetitor = new Competitor(
                                h2HCompetitorList[i].competitorName, // player name
                                h2HCompetitorList[i].competitorModifier,
                                0,       // player current target
                                0,
                                0,
                                0,
                                0,
                                0,
                                0,
                                0);
                                if (h2HCompetitorList[i + 1].competitorModifier == 100)
                                {
                                    for (int j = 0; j < players.Count; j++)
                                    {
                                        if (players[j].playerName == h2HCompetitorList[i + 1].competitorName)
                                            players[j].playerActive = false;
                                    }
                                }
                            }
                            else
                            {
                                tempCompetitor = new Competitor(
                                h2HCompetitorList[i + 1].competitorName, // player name
                                h2HCompetitorList[i + 1].competitorModifier,
                                0,       // player current target
                                0,
                                0,
                                0,
                                0,
                                0,
                                0,
                                0);
                                if (h2HCompetitorList[i].competitorModifier == 100)
                                {
                                    for (int j = 0; j < players.Count; j++)
                                    {
                                        if (players[j].playerName == h2HCompetitorList[i].competitorName)
                                            players[j].playerActive = false;
                                    }
                                }
                            }
                            h2HCompetitorList.Insert(currentH2HCompetitor, tempCompetitor);
                            currentH2HCompetitor++;
                        }
                        // Stage 7 means slot 14 holds the champion; the next A press returns to
                        // the main menu.
                        h2HStage = 7;
                    }

                    for (int i = 0; i < players.Count; i++)
                    {
                        // A on any listed player's pad advances the bracket, not only the current
                        // player's pad. It is throttled by the same delay counter.
                        if (GamePad.GetState(players[i].playerController).Buttons.A == ButtonState.Pressed && keyPressDelayCounter > keypressDelaynumber)
                        {
                            // In trial mode, once round one has been resolved (stage 3 or later),
                            // an A press returns to the main menu. The counter goes up to 1 and is
                            // reset to 0 on the same press.
                            if (Guide.IsTrialMode == true && h2HStage >= 3)
                            {

                                keyPressDelayCounter = 0;
                                trialLeavingH2H++;

                                if (trialLeavingH2H >= 1)
                                {
                                    trialLeavingH2H = 0;
                                    
                                    ReturnToMainMenu();
                                }
                            }
                            if (Guide.IsTrialMode == false || h2HStage < 3)
                            {
                                soundBank.PlayCue("menu selection noise");
                                keyPressDelayCounter = 0;

                                if (h2HStage == 1)
                                {
                                    // Round one: CalculateH2HScore finds its target through
                                    // currentH2HCompetitor, so that field is set to each computer
                                    // slot first. When an odd slot equals its even partner, the
                                    // partner loses 2 points from its first arrow so the pair
                                    // cannot tie; for example, both at 25 leaves the even slot at
                                    // 23.
                                    for (int j = 0; j < 8; j++)
                                    {
                                        if (h2HCompetitorList[j].competitorModifier != 100)
                                        {
                                            currentH2HCompetitor = j;
                                            CalculateH2HScore();
                                            if (j == 1 || j == 3 || j == 5 || j == 7)
                                            {
                                                if (h2HCompetitorList[j].competitorTargetScore == h2HCompetitorList[j - 1].competitorTargetScore)
                                                {
                                                    h2HCompetitorList[j - 1].arrow1Score -= 2;
                                                    h2HCompetitorList[j - 1].competitorTargetScore -= 2;
                                                }
                                            }
                                        }
                                    }
                                }
                                if (h2HStage == 3)
                                {
                                    // Round two is shot at location 1 and the final at location 2,
                                    // with the same slot scoring and tie adjustment on their own
                                    // pairs.
                                    currentShootingLocation = 1;
                                    for (int j = 8; j < 12; j++)
                                    {
                                        if (h2HCompetitorList[j].competitorModifier != 100)
                                        {
                                            currentH2HCompetitor = j;
                                            CalculateH2HScore();
                                            if (j == 9 || j == 11)
                                            {
                                                if (h2HCompetitorList[j].competitorTargetScore == h2HCompetitorList[j - 1].competitorTargetScore)
                                                {
                                                    h2HCompetitorList[j - 1].arrow1Score -= 2;
                                                    h2HCompetitorList[j - 1].competitorTargetScore -= 2;
                                                }
                                            }
                                        }
                                    }
                                }
                                if (h2HStage == 5)
                                {
                                    currentShootingLocation = 2;
                                    for (int j = 12; j < 15; j++)
                                    {
                                        if (h2HCompetitorList[j].competitorModifier != 100)
                                        {
                                            currentH2HCompetitor = j;
                                            CalculateH2HScore();
                                            if (j == 13)
                                            {
                                                if (h2HCompetitorList[j].competitorTargetScore == h2HCompetitorList[j - 1].competitorTargetScore)
                                                {
                                                    h2HCompetitorList[j - 1].arrow1Score -= 2;
                                                    h2HCompetitorList[j - 1].competitorTargetScore -= 2;
                                                }
                                            }
                                        }
                                    }
                                }

                                // Stage 7 is the end of the tournament, so A leaves to the main
                                // menu.
                                if (h2HStage > 6)
                                {
                                    ReturnToMainMenu();
                                }

                                // A human still in play shoots the round through ShootSetUp. If
                                // every human is out, the stage moves straight to its resolve
                                // step, and the computer slots play out the rest of the bracket by
                                // A presses alone.
                                if (h2HStage < 6)
                                // determines the a results winner if there is only one player remaining, otherwise it'll go to the next stage.
                                {
                                    playersStillActive = false;
                                    for (int j = 0; j < players.Count; j++)
                                    {
                                        if (players[j].playerActive == true)
                                        {
                                            playersStillActive = true;
                                        }
                                    }
                                    if (playersStillActive == true)
                                    {
                                        ShootSetUp();
                                    }
                                    else
                                        h2HStage++;
                                }
                            }
                        }
                    }

                    // This state adds to the counter both at the top and here, so it rises by 2
                    // per frame. The delay therefore passes in about half as many frames as in the
                    // other states.
                    keyPressDelayCounter++;
                    break;

                case gameState.pause:

                    // Stops the menu track once. soundStart is not set back by resuming.
                    if (soundStart == false)
                    {
                        trackCue.Stop(AudioStopOptions.Immediate);
                        soundStart = true;
                    }

                    //This is the draw back game option, because of the players being so far away from the seating area of the game losing a gamepad or 
                    //having the backpress accidentally pressed causes 10-20 min's of idle time to find the menu to press the back button. 
                    //This option is right away and you can always resume game from here by pressing gamepad one backpress button
                    if (currentGamePadState.IsButtonDown(Buttons.X) && previousgamePadState.IsButtonUp(Buttons.X))
                    {
                        // A fresh X press leaves to the main menu from any paused state.
                        ReturnToMainMenu();
                    }

                    if (currentGamePadState.IsButtonDown(Buttons.B) && previousgamePadState.IsButtonUp(Buttons.B))
                    {
                        // A fresh B press resumes: SceneSounds is called and the saved state is
                        // restored.
                        SceneSounds();
                        currentGameState = previousGameState;
                    }
                    break;
                //this is where user adds or subtracts players, will go back to the setup screen.
                case gameState.playerSelect:
                    // The player board has slots 0 to 3, with the cursor 241 pixels apart starting
                    // at X = 210, giving 210, 451, 692 and 933. The cursor can move one slot past
                    // the last existing player, to an empty slot, and no further than slot 3.
                    keyPressDelayCounter++;
                    if (keyPressDelayCounter > keypressDelaynumber)
                    {
                        if (playerAddName == false)
                        {
                            // The counter is reset each time the delay passes, so cursor moves,
                            // joins and removals are all sampled every keypressDelaynumber + 1
                            // frames.
                            keyPressDelayCounter = 0;

                            if (currentGamePadState.IsButtonDown(Buttons.LeftThumbstickLeft) && playerSelectionNo > 0)
                            {
                                playerSelectionNo--;
                                playerBoardCursorPosition.X -= 241;
                            }
                            if (currentGamePadState.IsButtonDown(Buttons.LeftThumbstickRight) && playerSelectionNo <= players.Count - 1)
                            {
                                if (playerSelectionNo < 3)
                                {
                                    playerSelectionNo++;
                                }
                                if (playerBoardCursorPosition.X < 933)
                                    playerBoardCursorPosition.X += 241;

                            }
                            // The cursor is on the empty slot after the last player, so any pad
                            // pressing Start joins there. Only the first such pad in slot order
                            // joins per sample.
                            if (playerSelectionNo > players.Count - 1)
                            {
                                nameAlreadyExists = false;

                                for (int i = 0; i <= 3; i++)
                                {
                                    if (GamePad.GetState((PlayerIndex)i).Buttons.Start == ButtonState.Pressed)
                                    {
                                        // After Add, the new player's index equals
                                        // playerSelectionNo, because the cursor sat exactly one
                                        // past the old last index.
                                        players.Add(new player("", (PlayerIndex)i, 0, 0, 0, 0, 0, 0, 0, 0, true));
                                        numberOfPlayers++;

                                        SignedInGamer tempSignedInGamer = Gamer.SignedInGamers[(PlayerIndex)i];
                                        if (tempSignedInGamer != null)
                                        {
                                            // controleler is signed in
                                            for (int j = 0; j < players.Count; j++)
                                            // if there is already that gamertag take from the list already, default to the player nameing system if not.
                                            // gamertags must be unique in this loop for gamertags
                                            {
                                                // A gamertag already used by someone on the list is
                                                // not reused. The player gets "Player " plus
                                                // playerNameNo instead, and that number goes up with
                                                // every join.
                                                if (players[j].playerName == tempSignedInGamer.Gamertag)
                                                {
                                                    nameAlreadyExists = true;
                                                    break;
                                                }
                                            }
                                            if (nameAlreadyExists == false)
                                            {
                                                players[playerSelectionNo].playerName = tempSignedInGamer.Gamertag;
                                            }
                                            else
                                                players[playerSelectionNo].playerName = "Player " + playerNameNo;
                                        }
                                        else
                                            players[playerSelectionNo].playerName = "Player " + playerNameNo;
                                        playerNameNo++;
                                        break;
                                    }
                                }
                            }
                            // Slot 0 is player one and cannot be removed. X on the selected
                            // player's own pad, or on the current pad, removes them and sends the
                            // cursor back to slot 0.
                            if (players.Count - 1 >= playerSelectionNo && playerSelectionNo != 0)
                            {
                                if (currentGamePadState.IsButtonDown(Buttons.X) || GamePad.GetState(players[playerSelectionNo].playerController).Buttons.X == ButtonState.Pressed)
                                {
                                    soundBank.PlayCue("menu selection noise");
                                    // RemoveAt shifts later players down one place;
                                    // numberOfPlayers is lowered to match, keeping it the last
                                    // player's index.
                                    players.RemoveAt(playerSelectionNo);
                                    playerSelectionNo = 0;
                                    playerBoardCursorPosition.X = 210;
                                    numberOfPlayers--;
                                }
                            }

                            // A starts naming the selected player. Setting currentPlayer makes
                            // that player's pad the one read as currentGamePadState from the next
                            // frame, so they type their own name.
                            if (players.Count - 1 >= playerSelectionNo)
                            {
                                if (currentGamePadState.IsButtonDown(Buttons.A) || GamePad.GetState(players[playerSelectionNo].playerController).Buttons.A == ButtonState.Pressed)
                                {
                                    soundBank.PlayCue("menu selection noise");
                                    nameAlreadyExists = false;
                                    playerAddName = true;
                                    currentPlayer = playerSelectionNo;
                                }
                            }
                            // B returns to setup with the main menu showing and resets the cursor
                            // and current player.
                            if (currentGamePadState.IsButtonDown(Buttons.B))
                            {
                                soundBank.PlayCue("menu selection noise");
                                playerBoardCursorPosition.X = 210;
                                playerSelectionNo = 0;
                                currentPlayer = 0;
                                mainMenu = true;
                                selectPlayerNo = false;
                                currentGameState = gameState.setup;
                            }

                        }
                        else // this is where they name the player that wants to join
                        {
                            // if player has been named already return to the name selection screen with current selection screen to==> NameAlreadyExists
                            if (playerAddName == true && keyPressDelayCounter > keypressDelaynumber)
                            {
                                // Letters are picked from nameGenerationList indexes 0 to 37,
                                // clamped at both ends rather than wrapped. A name holds at most
                                // 15 characters: A adds the highlighted letter, X deletes the last
                                // one, and B cancels and hands the controls back to player one.
                                keyPressDelayCounter = 0;

                                if (currentGamePadState.IsButtonDown(Buttons.LeftThumbstickLeft))
                                {
                                    nameAlreadyExists = false;
                                    currentLetter--;
                                    if (currentLetter < 0)
                                        currentLetter = 0;
                                }
                                if (currentGamePadState.IsButtonDown(Buttons.LeftThumbstickRight))
                                {
                                    nameAlreadyExists = false;
                                    currentLetter++;
                                    if (currentLetter > 37)
                                        currentLetter = 37;
                                }
                                if (currentGamePadState.IsButtonDown(Buttons.A))
                                {
                                    nameAlreadyExists = false;
                                    if (nameList.Count < 15)
                                    {
                                        soundBank.PlayCue("menu selection noise");
                                        nameList.Add(nameGenerationList[currentLetter]);
                                    }
                                }
                                if (currentGamePadState.IsButtonDown(Buttons.X) && nameList.Count > 0)
                                {
                                    soundBank.PlayCue("menu selection noise");
                                    nameAlreadyExists = false;
                                    nameList.RemoveAt(nameList.Count - 1);
                                }
                                if (currentGamePadState.IsButtonDown(Buttons.B))
                                {
                                    soundBank.PlayCue("menu selection noise");
                                    nameAlreadyExists = false;
                                    playerAddName = false;
                                    nameList.Clear();
                                    currentPlayer = 0;
                                }
                                if (currentGamePadState.IsButtonDown(Buttons.Y) && nameList.Count > 0)
                                {
                                    soundBank.PlayCue("menu selection noise");
                                    //collect name from character list in display window
                                    tempName = "";
                                    // The typed characters are joined in order to form the
                                    // candidate name.
                                    for (int i = 0; i < nameList.Count; i++)
                                    {
                                        tempName += nameList[i];
                                    }
                                    // The name is rejected if any player already has it, including
                                    // the player being renamed. When nameAlreadyExists is true the
                                    // letters stay for editing, and any cursor move or key clears
                                    // the flag.
                                    for (int i = 0; i < players.Count; i++)
                                    {
                                        if (players[i].playerName == tempName)
                                        {
                                            nameAlreadyExists = true;
                                            break;
                                        }
                                    }
                                    if (nameAlreadyExists == true)
                                    {
                                        //start the process of player name selection again, don't name the player
                                    }
                                    else
                                    {
                                        //no other with that name exists, save name and exit name taking sub.
                                        players[playerSelectionNo].playerName = tempName;
                                        nameList.Clear();
                                        playerAddName = false;
                                        nameAlreadyExists = false;
                                        currentPlayer = 0;
                                    }
                                }
                            }
                        }
                    }
                    break;
                // This is where the user saves the scores, when the user gets a new high score in either of the four seasons he/she will go to the top to submit there name.
                case gameState.save:

                    // Runs once per entry into this state: saveScoresNow is cleared straight away.
                    // With the device still connected, SaveScores is started and operationPending
                    // is set. If the device is gone, saving is abandoned and scoreSaved is set so
                    // A can still leave.
                    if (saveScoresNow == true && scoreSaved == false)
                    {
                        saveScoresNow = false;
                        soundBank.PlayCue("menu selection noise");
                        if (storageDevice.IsConnected == true)
                        {
                            operationPending = true;
                            SaveScores(storageDevice);
                        }
                        else
                        {
                            highScoresInactive = true;
                            operationPending = false;
                            deviceDisconnected = true;
                            scoreSaved = true;
                        }
                    }
                    // A is only accepted once scoreSaved is true. saveScoresNow is set back to
                    // true so the next visit to this state saves again.
                    if (currentGamePadState.IsButtonDown(Buttons.A) && scoreSaved == true)
                    {
                        deviceDisconnected = false;
                        saveScoresNow = true;

                        ReturnToMainMenu();
                    }
                    break;
            }

            //Game Saver option return to main menu from any field game score board
            if (currentGamePadState.IsButtonDown(Buttons.Start) && previousgamePadState.IsButtonUp(Buttons.Start) && currentGameState != gameState.pause)
            {
                // This runs after the switch, so a fresh Start press pauses any state while a mode
                // is in progress, including the scoreboard and the bracket screens. The check
                // excludes pause itself, so previousGameState cannot be overwritten with pause.
                if (head2Head == true || fieldShoot == true || practiceTarget == true)
                {
                    previousGameState = currentGameState;
                    currentGameState = gameState.pause;
                }
            }
            //Store current game pad state to be compared to when update happens in two after the first update is called
            previousgamePadState = currentGamePadState;
            // Allows the game to update physics and input data.
            audioEngine.Update();
            // The audio engine is updated on every frame before this call. base.Update then runs
            // the Update of the game's registered components.
            base.Update(gameTime);
        }
    }
}
