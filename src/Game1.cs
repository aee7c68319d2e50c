/*
 * Sets up the game window and shared state for the game loop. The constructor creates the graphics
 * manager, fixes the back buffer at 1280 by 720, registers the gamer services component and
 * creates the one random number source. Initialize then fills the eight-entry wobble direction
 * table before handing control to the framework's own initialization. The many fields declared
 * here hold the game's shared state for menus, players, shooting, weather, scoring and storage,
 * and several start with values set right in the declaration.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;

namespace Field_Archer
{
	/// <summary>
	/// This is the main type for your game
	/// </summary>
	public partial class Game1 : Microsoft.Xna.Framework.Game
	{
		/// <summary>
		/// Created in the constructor and tied to this game instance, so it exists before the
		/// framework creates the graphics device.
		/// </summary>
		private GraphicsDeviceManager graphics;
		private SpriteBatch spriteBatch;
		
		SpriteFont font;
		
		AudioEngine audioEngine;
		WaveBank waveBank;
		SoundBank soundBank;
		Cue trackCue;


		/// <summary>
		/// Assigned once in the constructor with a time-based seed, so each run gives a different
		/// sequence; outside code can read it but not replace it.
		/// </summary>
		public Random rnd { get; private set; }

		int playerScreenXposition;
		int playerScreenYposition;
		Texture2D playerBoard;
		Texture2D playerBoardCursor;
		/// <summary>
		/// Starting screen position of the player board cursor, given in back buffer pixels.
		/// </summary>
		Vector2 playerBoardCursorPosition = new Vector2(210, 106);
		int playerSelectionNo = 0;
		string tempName;
		int playerNameNo = 1;
		int xPlayerBoardOffset = 241;

		bool drawPlayerStart = false;
		bool nameAlreadyExists = false;
		List<string> nameGenerationList = new List<string>();
		List<string> nameList = new List<string>();
		int currentLetter = 0;
		int xValue = 500;


		/// <summary>
		/// The game begins in the setup state; previousGameState stays at the enum's default value
		/// until code assigns it.
		/// </summary>
		gameState currentGameState = gameState.setup;
		gameState previousGameState;



		Vector2 cursorLocation = new Vector2(0, 0);

		Texture2D fieldArcherLogo;
		
		Texture2D textBox;
		
		Texture2D instructionsTexture;
		Texture2D credits;
		Texture2D controllerImage;

		int introSelectionMarker = 1;

		Texture2D menuScreenInstructions;
		Texture2D menuScreenPractice;
		Texture2D menuScreenField;
		Texture2D menuScreenHead2Head;
		Texture2D menuScreenBow;
		Texture2D menuChangePlayerNumber;
		Texture2D menuQuitGame;
		Texture2D menuHighScores;
		bool mainMenu = false;

		Texture2D noticeBoard;
		Texture2D menuSliderLeft;
		Texture2D menuSliderRight;

		bool practiceTarget = false;

		int keyPressDelayCounter = 0;
		int keypressDelaynumber = 8;

		bool fieldShoot = false;

		bool practiceTargetMenu = false;
		bool bowSelection = false;

		bool instructions = false;

		int instructionPageNo = 0;

		bool endOfFieldShoot = false;

		bool fieldShootSelection = false;
		int fieldShootSelecionNo = 0;

		bool fourSeasonsShoot = false;

		Vector2 menuScreenLocation = new Vector2(390, 110);

		bool startPage = true;

		bool playerAddName = false;

		Texture2D changingPlayerNumber;

		bool sameScore = false;

		bool quitGame = false;
		bool gamePadDisconnected = false;
		bool playerOneGamePadDisconnected = false;
		bool playersStillActive;

		int rndSceneSound;
		int nextSoundCount = 100;
		int soundTimer = 0;
		bool soundStart = true;

		/// <summary>
		/// Holds one entry per player; the list starts empty, while numberOfPlayers and
		/// currentPlayer start at zero.
		/// </summary>
		List<player> players = new List<player>();
		bool selectPlayerNo = false;
		int numberOfPlayers = 0;
		int currentPlayer = 0;
		int tempFieldLocationNumber;
		Texture2D scoreTable;
		List<Point> scoreTableLocations = new List<Point>();

		List<ShootLocation> allShootingLocations = new List<ShootLocation>();

		int targetMovingDirection = 0;
		int targetSpeed = 1;
		int movingTargetDelayCounter = 0;
        

		Rectangle movingTargetRect;

		Vector2 movingTargetHitPosition;
		Vector2 movingTargetModifier;

		bool AdjustedSight = true;

		List<Texture2D> bowHand = new List<Texture2D>();
		Vector2 bowHandPosition = new Vector2(800, 0);
		Point bowHandFrame = new Point(0, 0);
		Vector2 previousBowHandPosition = new Vector2(800, 0);

		bool bowDrawn = false;
		bool drawBow = false;
		bool atFullDraw = false;
		bool bowResting = true;
		int selectedBow = 0;
		Vector2 longBowOffset = new Vector2(-10, 0);

		bool NextPlayerToShootNotice = true;

		int currentStrength = 12;
		int strengthReduction = 100;
		int strengthCounter = 0;
		Texture2D arrow;
		Texture2D strengthBar;

		/// <summary>
		/// Starts empty; currentArrow below starts at zero.
		/// </summary>
		List<Arrow> arrows = new List<Arrow>();

		bool StrengthCounterActive;

		Texture2D arrowHit;
		Vector2 arrowPosition = new Vector2(940, -125);
		bool arrowFired = false;
		Point arrowFrame = new Point(0, 0);
		int arrowAnimationCounter = 0;
		Vector2 arrowAimPoint = new Vector2(940, -125);
		int arrowSpeed = 3;
		Vector2 arrowOffset = new Vector2(-13, -3);

		int currentArrow = 0;
		bool killMade = false;
		Vector2 arrowAimOffset = new Vector2(143, 500);
		Vector2 trueAimPosition;
		Texture2D collisionImage;

		/// <summary>
		/// Sized to hold exactly one Color value.
		/// </summary>
		Microsoft.Xna.Framework.Color[] collisionColor = new Microsoft.Xna.Framework.Color[1];

		byte red;
		float green;
		float blue;


		GamePadState gamePadState;
		GamePadState previousgamePadState;

		bool gamePadSelected = false;

		int wobbleIntesity = 22;

		/// <summary>
		/// Empty at construction and filled with eight direction steps in Initialize; currentWobble
		/// starts at index 0, which is the rightward step.
		/// </summary>
		List<Vector2> wobbleDirections = new List<Vector2>();
		int currentWobble = 0;
		int wobbleCount = 3;
		int changeDirectionOfWobble = 3;
		int changeDirectionCount = 0;

		int windDirection = 1;

		int windIntensity = 30;
		int windCounter = 0;
		Texture2D windGuage;
		Point windGuageFrame = new Point(0, 0);
		int windAnimationCounter = 0;
		int windAnimationCounterMax = 10;
		Vector2 windGuagePosition = new Vector2(950, 450);


		Vector2 zoomedArrowHitPositionModifier;
		Vector2 zoomedArrowHitPosition;

		bool releaseModifierActivated = false;
		Vector2 releaseModPositionOffset = new Vector2(70, 765);
		bool releaseArrow = false;

		int currentShootingLocation = 0;

		Texture2D targetCamBackground;

		Vector2 zoomWindowLocation = new Vector2(125, 250);
		bool showReleaseModifier = false;

		List<int> fieldLocationList = new List<int>();
		int fieldLocationListAccumulator = 0;

		/// <summary>
		/// Both competitor lists start empty here; numberOfCompetitors starts at 10.
		/// </summary>
		List<Competitor> shootingPool = new List<Competitor>();
		List<Competitor> competitors = new List<Competitor>();
		Competitor tempCompetitor;
		int competitorRndScore;
		bool calculateCompetitorScore = true;
		int yLocation = 190;

		bool competitorKill = false;

		Texture2D leaderBoard;
		Vector2 leaderBoardPosition = new Vector2(0, 0);

		int numberOfCompetitors = 10;

		bool head2Head = false;
		List<Competitor> h2HCompetitorList = new List<Competitor>();
		int h2HInsertInt = 0;
		int rndCompetitor;
		int h2HStage = 0;
		int h2H2yLocation = 285;
		int h2H3yLocation = 330;
		int currentH2HCompetitor;

		int weatherCounter = 0;
		int weatherCounterMax = 10;
		int animationNo = 0;
		int weatherAnimationCounter = 0;
		int weatherAnimationMax = 0;
		List<Texture2D> rainTextures = new List<Texture2D>();
		List<Texture2D> snowTextures = new List<Texture2D>();
		bool rain = false;
		bool snow = false;
		int weatherForcast = 0;
		bool weatherDecided = false;
		Rectangle targetCamWeatherRec = new Rectangle(245, 110, 150, 150);
		Texture2D winnersBoard;
		Texture2D h2HWinner;
		Texture2D headToHeadBoard;

		bool sameScoreNotice;

		Texture2D magScope;
		Vector2 magScopePosition;
		Vector2 magScopeLensePosition;
		Rectangle magScopeLense;
		Texture2D magnifiedTargetImage;

		bool magScopeAttached = false;
		bool magScopeQuery = false;

		PlayerIndex controllingPlayer;

		string tempPlayerName;

		List<string> playerName = new List<string>();
		List<PlayerIndex> playerIndex = new List<PlayerIndex>();
		bool controllerSelected = false;

		Texture2D lockedImage;

		List<string> gamerTags = new List<string>();

		int gameProgression = 0;
		int progressionScore = 350;

		bool progressionChanged = false;

		bool justOnce = false;

		Texture2D highScoreBoard;
		bool highScores = false;
		int currentHighScoreTable = 0;
		Texture2D adjustedSightHighScorePic;
		Texture2D fixedSightHighScorePic;
		Texture2D longbowHighScorePic;

		int trophyPosition = 0;

		bool scoreSaved = false;

		bool operationPending = false;

		StorageDevice Device;

		bool getHighScores = true;

		List<int> tempScore = new List<int>();
		List<string> tempNameList = new List<string>();
		int tempNumber = 0;

		bool isThisFirstGame = false;

		bool makeInitialList = false;

		bool deviceDisconnected = false;
		public StorageDevice storageDevice;

		//High Score Names
		bool highScoreObtained = false;
		bool noDeviceSelected = false;
		bool highScoresInactive = false;
		bool saveScoresNow = true;
		bool playerAdded = false;
		List<Vector2> highScoreNamePositions = new List<Vector2>();
		List<Vector2> highScoreScorePositions = new List<Vector2>();
		List<string> playerHSName = new List<string>();
		List<int> scoreHS = new List<int>();
		List<int> bowTypeHS = new List<int>();
		int loadedHighScoreCode;
		GameData gameData = new GameData(21);

		int trialLeavingH2H = 0;


		/// <summary>
		/// Runs before Initialize, so only work that needs no graphics device belongs here:
		/// graphics setup, the content root, component registration and the random source.
		/// </summary>
		public Game1()
		{
			graphics = new GraphicsDeviceManager(this);
            // Content loaded through the Content manager is looked up relative to this folder.
            Content.RootDirectory = "Content";

            // Requests a 1280 by 720 back buffer; ApplyChanges makes the manager use these sizes.
            // The hard-coded screen positions in the field initializers, such as the wind gauge at
            // 950, 450, lie inside this resolution.
            graphics.PreferredBackBufferHeight = 720;
            graphics.PreferredBackBufferWidth = 1280;
            graphics.ApplyChanges();

			// Adding the component to Components means the framework initializes and updates it
			// along with the game, which XNA gamer services features need.
			Components.Add(new GamerServicesComponent(this));

			rnd = new Random();
		}

		/// <summary>
		/// Allows the game to perform any initialization it needs to before starting to run.
		/// This is where it can query for any required services and load any non-graphic
		/// related content.  Calling base.Initialize will enumerate through any components
		/// and initialize them as well.
		/// </summary>
		protected override void Initialize()
		{

			// The table lists eight steps in screen coordinates, where y grows downward. Going
			// from index 0 to 7 the steps point right, up-right, up, up-left, left, down-left,
			// down and down-right, so each step sits next to its neighbours and index i is
			// opposite index i + 4 (index 2 is 0, -2 and index 6 is 0, 2). The four straight steps
			// move 2 pixels, while the diagonal steps move about 1.41 pixels, since 1 on each axis
			// gives the square root of 2.
			wobbleDirections.Add(new Vector2(2, 0));
			wobbleDirections.Add(new Vector2(1, -1));
			wobbleDirections.Add(new Vector2(0, -2));
			wobbleDirections.Add(new Vector2(-1, -1));
			wobbleDirections.Add(new Vector2(-2, 0));
			wobbleDirections.Add(new Vector2(-1, 1));
			wobbleDirections.Add(new Vector2(0, 2));
			wobbleDirections.Add(new Vector2(1, 1));

			// Called after the table is filled; the base Initialize initializes the registered
			// components and then calls LoadContent, so the wobble directions already exist when
			// content loading and the first update run.
			base.Initialize();
		}
	}

}
