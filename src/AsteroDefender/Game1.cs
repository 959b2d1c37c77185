/*
 * Runs a single-player shooter as one XNA Game subclass whose integer GameStart field picks the
 * screen (1 logo, 2 main menu, 3 mode menu, 4 wave mode, 5 asteroid escape, 6 drop pod, 10
 * credits). Update and Draw both switch on that field. Moves into or out of a game mode set
 * GameStart first and then call LoadContent, which reloads the assets for the new value. Enemies
 * and asteroids live in fixed-size pools in which a dead entry respawns at or near a screen edge
 * on its next update. Collisions are axis-aligned rectangle tests that flip alive flags and change
 * Score, podScore and PlayerOneShield. Button presses are edge-detected against
 * previousGamePadState, and the power-up timers grow by elapsed milliseconds every frame in every
 * state.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace AsteroDefender
{
    /// <summary>
    /// Every asset and all game state are instance fields, so each update and draw helper reads and
    /// writes the same shared objects; a helper run in a state whose loader has not yet run would
    /// find those reference fields still null.
    /// </summary>
    public class Game1 : Microsoft.Xna.Framework.Game
    {
        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;

        /// <summary>
        /// Second pool of background asteroids with the same small asteroid texture;
        /// loadOnePlayerAstroids fills it and updateBackgroundAsteroids moves it using the black
        /// enemy ship speed range rather than the background range.
        /// </summary>
        GameObject[] BackgroundAstroidsRed;
        // One Player One Decalations
        private const float EnemyHigh = .05f;
        private const float MinEnemyHigh = .9f;

        /// <summary>
        /// Spawn X fractions for the drop pod and the top follower; the code multiplies them by the
        /// viewport height, so on 720 pixels the Lerp runs from 72 to 1440, and a random value of
        /// 0.5 gives 756.
        /// </summary>
        private const float MinPodWidth = .1f;
        private const float MaxPodWidth = 2f;
        /// <summary>
        /// Length of the fireball pool; FireFireball reuses the first dead entry, so at most 21
        /// fireballs are live at once and a shot with no free entry does not appear.
        /// </summary>
        private const int MaxFireBall = 21;
      
        //create astroids
        private int podScore = 0;
        /// <summary>
        /// Counts Update calls, not milliseconds, in asteroid escape and drop pod modes; at 60
        /// updates per second, 3600 calls is about one minute and 5400 about ninety seconds. The
        /// mode menu sets it back to 0 on every frame it is open.
        /// </summary>
        private int Asteroidtimer = 0;

        /// <summary>
        /// Length of each medium asteroid pool, the plain one and the red one.
        /// </summary>
        private int MaxMediumAsteroids = 5;
        /// <summary>
        /// Drop pod fall speeds are stored as negatives and negated again in updateDropPods, so -1
        /// and -3 become a downward speed of 1 to 3 pixels per update. The drop pod waves overwrite
        /// both values as the run goes on.
        /// </summary>
        private float MaxPodSpeed = -3f;
        private float MinPodSpeed = -1f;
        /// <summary>
        /// Leftward speed range of the medium asteroids in pixels per update, fed to Lerp as
        /// negatives; asteroid escape waves 4 and 5 raise it to 2.5..4 and wave 1 puts it back.
        /// </summary>
        private float MaxAsteroidSpeed = 3f;
        private float MinAsteroidSpeed = 1f;
        /// <summary>
        /// Large asteroid speed range; asteroid escape wave 5 raises it to 2.5..3.5 and wave 1
        /// resets it to 1..3.
        /// </summary>
        private float MaxBigAsteroidSpeed = 3f;
        private float MinBigAsteroidSpeed = 1f;
        /// <summary>
        /// Speed range of the plain background pool: Lerp(-2.5, -4, r) gives a leftward drift of
        /// 2.5 to 4 pixels per update.
        /// </summary>
        private float MaxBackgroundSpeed = 4f;
        private float MinBackgroundSpeed = 2.5f;

        /// <summary>
        /// Length of each of the two background asteroid pools.
        /// </summary>
        private int MaxBackgroundAsteroids = 35;
        /// <summary>
        /// Set by the Start button or by the system guide opening. While true, each mode's updater
        /// skips all movement and only watches A (resume) and Y (quit to the main menu), and the
        /// mode's draw method lays the pause overlay over the frame.
        /// </summary>
        private bool Pause = false;

        /// <summary>
        /// Screen bounds, rebuilt at the end of every LoadContent call; spawn positions, off-screen
        /// tests and full-screen draws all use it. With a 1280x720 back buffer, Right is 1280 and
        /// Bottom 720, and Rectangle.Contains counts those two edges as outside while Left and Top
        /// are inside.
        /// </summary>
        private Rectangle viewportRect;
        GameObject[] MediumAsteroids;
        GameObject[] MediumAsteroidsRed;
        GameObject LargeAsteroid;
        GameObject DropPod;
        GameObject BuyFullGameWords1;
        GameObject BuyFullGameWords2;
        /// <summary>
        /// The menu and game tracks each get one instance, made by CreateInstance in the loaders.
        /// Game modes stop or dispose the menu instance, and leaving a mode stops or disposes the
        /// game instance before LoadContent makes new ones.
        /// </summary>
        SoundEffect MenuBackgroundMusic;
        SoundEffectInstance MenuBackgroundMusicInstance;
        SoundEffect GameMusic;
        SoundEffectInstance GameMusicInstance;
        private Rectangle HealthCircleRect;
        private Rectangle PauseMenuRec;
        /// <summary>
        /// Highlighted item in the current menu, counted from 1 at the top. The credits screen sets
        /// it to 0, which highlights nothing on the main menu until a stick push moves it to 1.
        /// </summary>
        private int MenuNumber = 0;

        /// <summary>
        /// Pad state from the last handled frame, for edge tests of the form pressed now and
        /// released before. It starts from pad one and is saved only at the end of the movement and
        /// menu handlers, so during a pause it still holds the state from the frame the pause
        /// began.
        /// </summary>
        private GamePadState previousGamePadState = GamePad.GetState(PlayerIndex.One);
        //Players
        //Power ups
        private float PlayerOneShieldObjectTimer = 0f;
        /// <summary>
        /// Shield cycle in milliseconds: the shield can be raised once PlayerOneShieldObjectTimer
        /// passes 15000, raising it resets the timer to 0, and it drops once the timer passes 5000.
        /// It therefore lasts about 5 seconds and is ready again 15 seconds after it went up.
        /// </summary>
        private float PlayerOneShieldObjectInterval = 15000f;
        private float PlayerOneShieldObjectUpTime = 5000f;
        /// <summary>
        /// Milliseconds since the last wave shot. The left shoulder fires only after more than
        /// 10000 ms, and the power shot icon turns from brown to white at the same point.
        /// </summary>
        private float BigShotTimer = 0f;
        private float BigShotTenSecondInterval = 10000f;
        /// <summary>
        /// Milliseconds since the last fireball. Holding the right stick fires one each time this
        /// reaches 100 and then zeroes it, which is roughly ten shots per second.
        /// </summary>
        private float PlayerOneFireBallTimer = 0f;
        private float PlayerOneFireBallInterval = 100f;
        //Player Objects and rectangles
        PlayerShips PlayerOneShip;

        //Shield charger objects catche
        private Rectangle ShieldChargerRec;
        /// <summary>
        /// Screen rectangles for the two charge icons, 40 pixels square near the bottom left. The
        /// matching word sprites are placed 25 pixels right of and 25 pixels above each icon's
        /// corner.
        /// </summary>
        private Rectangle PowerShotChargerRec;

        //EnemyObjects and Intervals
        private int MaxBlackEnemyShips = 6;
        /// <summary>
        /// Pool lengths for each enemy kind; every loader call allocates each array at this length.
        /// </summary>
        private int MaxBlackEnemyShipLeftSide = 6;
        private int MaxFastEnemyShips = 3;
        private int MaxLotsGreenSlowShip = 30;
        /// <summary>
        /// Follower speed in pixels per update along the heading to the player, half of the
        /// player's fixed 4.
        /// </summary>
        private float FollowShipSpeed = 2f;


        /// <summary>
        /// Green ship speed: Lerp(-0.5, -1.5, r) gives 0.5 to 1.5 pixels per update leftward.
        /// </summary>
        private float MaxLotsGreenSlowShipVelocity = 1.5f;
        private float MinLotsGreenSlowShipVelocity = .5f;

        /// <summary>
        /// Black ship speeds feed Lerp(-Min, -Max), so the starting pair gives a leftward speed
        /// between 2 and 1 pixels per update. Wave mode sets Max to 3 in wave 4 and 4.5 in wave 5,
        /// widening the range to 2..4.5, and the field keeps that value afterwards.
        /// </summary>
        private float MaxBlackEnemyShipVelocity = 1f;
        private float MinBlackEnemyShipVelocity = 2f;

        /// <summary>
        /// Negative values so that Lerp(-Min, -Max) = Lerp(2, 1) yields a rightward speed of 1 to 2
        /// pixels per update for ships entering from the left.
        /// </summary>
        private float MaxBlackEnemyShipLeftVelocity = -1f;
        private float MinBlackEnemyShipLeftVelocity = -2f;

        /// <summary>
        /// Fast ships: Lerp(-4, -6, r) gives 4 to 6 pixels per update leftward.
        /// </summary>
        private float MaxFastEnemyShipVelocity = 6f;
        private float MinFastEnemyShipVelocity = 4f;

        /// <summary>
        /// One random source shared by every spawn height, spawn X and spawn speed.
        /// </summary>
        private System.Random random = new Random();
        //menu selections
        private float Angle = 0f;
        /// <summary>
        /// Stick angles come from Math.Atan2 with Y negated, because stick Y is positive upward
        /// while screen Y grows downward. Pushing straight up gives -PI/2, and (cos, sin) of that
        /// is (0, -1), a move up the screen.
        /// </summary>
        private float RightStickAngle = 0f;
        private float previousAngle;
        /// <summary>
        /// Stick value of the last menu step. It stays 1 or -1 until the stick reads exactly 0
        /// again, so one push moves the highlight by only one item.
        /// </summary>
        private float previousthumbstate = 0f; 
        /// <summary>
        /// Main menu sub-state: 1 waits for Start on any pad to bind mPlayerOne, 2 shows the item
        /// list.
        /// </summary>
        private int Title = 1;
        /// <summary>
        /// Screen selector read by Update, Draw and LoadContent. Changing it switches the update
        /// and draw branches at once, but the new screen's assets exist only after LoadContent has
        /// run with the new value.
        /// </summary>
        private int GameStart = 1;
        /// <summary>
        /// Current wave. 0 is game over in every mode: the draw code shows the game over screen,
        /// and the updaters run no enemies and wait for A.
        /// </summary>
        private int WaveNumber = 0;
        
        //Scoring Point
        private int Score = 0;
       
        /// <summary>
        /// Score text position as fractions of the viewport: 0.1 of 1280 by 720 gives (128, 72).
        /// </summary>
        private Vector2 scoreDrawPoint = new Vector2(.1f, .1f);
        //Game Object
        GameObject[] FireBall;
        /// <summary>
        /// The background pool of 35 small asteroids is scenery only; no method tests it for
        /// collisions.
        /// </summary>
        GameObject[] BackgroundAstroids;
        GameObject[] BlackEnemyShip;
        GameObject[] BlackEnemyShipLeftSide;
        GameObject[] FastEnemyShip;
        /// <summary>
        /// The single wave shot. Only one can be in flight, since shootWaveShot does nothing while
        /// it is alive.
        /// </summary>
        GameObject WaveShot;
        /// <summary>
        /// Shield sprite that follows the ship while alive and destroys enemies it overlaps.
        /// </summary>
        GameObject PlayerOneShieldObject;
        GameObject[] LotsGreenSlowShip;
        /// <summary>
        /// Stick Y taken when a menu step happens; it is cleared only when the stick reads exactly
        /// 0.
        /// </summary>
        private float LeftStickMenu;
        //Drop Pods
        GameObject DropPodMenu;
        //Followers
        GameObject FollowerShips;
        /// <summary>
        /// Single followers that steer toward the player. FollowerShips spawns on the right edge,
        /// and these three on the top, left and bottom edges.
        /// </summary>
        GameObject FollowerShipsTop;
        GameObject FollowerShipsLeft;
        GameObject FollowerShipsBottom;

        /// <summary>
        /// Both charger textures are the same image; drawPowerShotCharger and drawShieldCharger
        /// tint it white or brown by timer.
        /// </summary>
        Texture2D PowerShotCharger;
        GameObject PowerShotChargerWords;

        Texture2D ShieldCharger;
        GameObject ShieldChargerWords;

        //Sign in Please
        GameObject SignInPlease;

        /// <summary>
        /// Hit points shown as tens of percent: 10 is full, each hit removes one, and the value is
        /// clamped at 0. Wave and drop pod modes end at 0, and asteroid escape ends as soon as it
        /// drops to 9 or lower.
        /// </summary>
        private int PlayerOneShield;
        //Startup Screens
        private Texture2D WorldClose;
        private Texture2D CreditsPage;
        //Menu Sceens
        private Texture2D MainMenu;
        private Texture2D Logo;
        //One Player Wave Backgrounds
        Texture2D AsteroidEscapeBackground;
        Texture2D MoonBackground1;
        Texture2D MoonBackground2;
        Texture2D MoonBackground3;
        Texture2D MoonBackground4;
        Texture2D MoonBackground5;
        Texture2D MoonBackground6;
        Texture2D MoonBackground7;
        Texture2D MoonBackground8;
        Texture2D MoonBackground9;
        Texture2D MoonBackground10;
        Texture2D PauseMenu;
        Texture2D GameOver;
        // Menu Objects
        GameObject PressStart;
        GameObject AsteroidEscape;
        GameObject OnePlayer;
        GameObject TwoPlayer;
       
        GameObject QuitGame;
        GameObject Credits;

        GameObject OnePlayerWaves;
        GameObject MainMenuWords;

        /// <summary>
        /// Pad bound when Start is pressed at the title prompt; all later input reads this pad.
        /// Until then it holds the enum default, pad one.
        /// </summary>
        PlayerIndex mPlayerOne;

        SpriteFont font; 
       
        /// <summary>
        /// Requests a 1280x720 back buffer and adds the gamer services component that the Guide and
        /// SignedInGamers calls in the menus rely on.
        /// </summary>
        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            
            graphics.PreferredBackBufferWidth = 1280;
            graphics.PreferredBackBufferHeight = 720;
            Components.Add(new GamerServicesComponent(this));
        
            Content.RootDirectory = "Content";
        }

        /// <summary>
        /// base.Initialize is where XNA makes the first LoadContent call, with GameStart still 1,
        /// so the title assets load first.
        /// </summary>
        protected override void Initialize()
        {
   
            base.Initialize();
        }

        /// <summary>
        /// Loads the assets for the current GameStart, and the state handlers call it again after
        /// changing that field. ContentManager caches loads by asset name, so repeated loads return
        /// the same texture and sound objects; only the GameObject wrappers, arrays and sound
        /// instances are new each time.
        /// </summary>
        protected override void LoadContent()
        {

            // A new sprite batch is created on every call.
            spriteBatch = new SpriteBatch(GraphicsDevice);
            
            // States 1 to 3 share the title assets. In the mode cases the loaders write the same
            // fields (ship, pause overlay, fireball and enemy pools, music instance), so the last
            // loader decides which versions are used: wave mode ends with the wave loader,
            // asteroid escape with the asteroid loader, and drop pod with its own loader.
            switch (GameStart)
            {
                case 1:
                    loadTitleScreens();
                    break;
                case 2:
                    loadTitleScreens();
                    break;
                case 3:
                    loadTitleScreens();
                    break;
                case 4:
                    // Wave mode needs the asteroid pools too, since waves 8 and later update the
                    // large asteroid, wave 11 the plain medium pool and waves 15 to 20 the red
                    // one.
                    loadOnePlayerAstroids();
                    loadOnePlayerWaves();
                    break;
                case 5:
                    // Asteroid escape still needs the enemy pools and followers from the wave
                    // loader, because the asteroid collision code walks every enemy array. The
                    // asteroid loader runs second, so its ship and pause overlay replace the wave
                    // loader's.
                    loadOnePlayerWaves();
                    loadOnePlayerAstroids();
                    break;
                case 6:
                    // Drop pod mode uses the large asteroid from the asteroid loader; its own
                    // loader runs last and recreates the ship, projectiles, enemy pools, followers
                    // and music instance.
                    loadOnePlayerAstroids();
                    loadOnePlayerWaves();
                    loadOnePlayerDropPod();
                    break;
            }
                // Rebuilt from the viewport after the loaders run. The loaders place their sprites
                // from Viewport.Height directly, not from this rectangle.
                viewportRect = new Rectangle(0, 0, graphics.GraphicsDevice.Viewport.Width, graphics.GraphicsDevice.Viewport.Height);
                HealthCircleRect = new Rectangle(100, 600, 70, 70);
                PauseMenuRec = new Rectangle(300, 200, 600, 400);
                // Fixed pixel positions for the two charge icons, independent of the viewport
                // size.
                ShieldChargerRec = new Rectangle(200, 650, 40, 40);
                PowerShotChargerRec = new Rectangle(100, 650, 40, 40);
           
        }
        /// <summary>
        /// Builds drop pod mode: background, HUD sprites, ship, wave shot, fireball pool, every
        /// enemy pool, the followers, the pod, the shield sprite and the game music instance. The
        /// ship starts at (150, Height - 540), which is (150, 180) on a 720-pixel screen.
        /// </summary>
        public void loadOnePlayerDropPod()
        {
            WorldClose = Content.Load<Texture2D>(@"Backgrounds\World Close");
            PowerShotCharger = Content.Load<Texture2D>(@"Sprites\Charger");
            ShieldCharger = Content.Load<Texture2D>(@"Sprites\Charger");
            PauseMenu = Content.Load<Texture2D>(@"Main Menu\Controler Screen3");
            GameOver = Content.Load<Texture2D>(@"Main Menu\GameOver");
            LargeAsteroid = new GameObject(Content.Load<Texture2D>(@"Asteroids\Asteroids Big"));
            PlayerOneShip = new PlayerShips(Content.Load<Texture2D>(@"Sprites\Player Ships\Main Ship2"));
            WaveShot = new GameObject(Content.Load<Texture2D>(@"Sprites\Foward Wall Fire"));
            // Each pool entry is its own GameObject sharing one cached texture, so every entry
            // keeps its own position, velocity and alive flag.
            FireBall = new GameObject[MaxFireBall];
            for (int i = 0; i < MaxFireBall;i++)
            {
                FireBall[i] = new GameObject(Content.Load<Texture2D>(@"Sprites\FireBall"));  
            }
            PowerShotChargerWords = new GameObject(Content.Load<Texture2D>(@"Main Menu\PowerShotWord"));
            ShieldChargerWords = new GameObject(Content.Load<Texture2D>(@"Main Menu\Shield"));
            PowerShotChargerWords.position = new Vector2(125, 625);
            ShieldChargerWords.position = new Vector2(225, 625);
            BlackEnemyShip = new GameObject[MaxBlackEnemyShips];
            for (int i = 0; i < MaxBlackEnemyShips;i++)
            {
                BlackEnemyShip[i] = new GameObject(Content.Load<Texture2D>(@"Sprites\Enemy Ships\Enemie 3"));  
            }
            LotsGreenSlowShip = new GameObject[MaxLotsGreenSlowShip];
            for (int i = 0; i < MaxLotsGreenSlowShip;i++)
            {
                LotsGreenSlowShip[i] = new GameObject(Content.Load<Texture2D>(@"Sprites\Enemy Ships\Enemie 2"));  
            }
            BlackEnemyShipLeftSide = new GameObject[MaxBlackEnemyShipLeftSide];
            for (int i = 0; i < MaxBlackEnemyShipLeftSide;i++)
            {
                BlackEnemyShipLeftSide[i] = new GameObject(Content.Load<Texture2D>(@"Sprites\Enemy Ships\EnemyBlackShipLeft"));  
            }
            FastEnemyShip = new GameObject[MaxFastEnemyShips];
            for (int i = 0; i < MaxFastEnemyShips; i++)
            {
                FastEnemyShip[i] = new GameObject(Content.Load<Texture2D>(@"Sprites\Enemy Ships\Fast Enemy"));
            }
            FollowerShips = new GameObject(Content.Load<Texture2D>(@"Sprites\Enemy Ships\Follower"));
            FollowerShipsLeft = new GameObject(Content.Load<Texture2D>(@"Sprites\Enemy Ships\Follower"));
            FollowerShipsTop = new GameObject(Content.Load<Texture2D>(@"Sprites\Enemy Ships\Follower"));
            FollowerShipsBottom = new GameObject(Content.Load<Texture2D>(@"Sprites\Enemy Ships\Follower"));
            DropPod = new GameObject(Content.Load<Texture2D>(@"Sprites\Player Ships\DropPod"));
            PlayerOneShieldObject = new GameObject(Content.Load<Texture2D>(@"Sprites\PlayerShield"));
            font = Content.Load<SpriteFont>(@"Fonts\GameFont");
            PlayerOneShip.position = new Vector2(150, graphics.GraphicsDevice.Viewport.Height - 540);
            GameMusic = Content.Load<SoundEffect>(@"Sounds\Harmful or Fatal");
            // A fresh instance each time the mode starts; a new instance reports Stopped, so
            // updateGameMusic starts it on the mode's first frame.
            GameMusicInstance = GameMusic.CreateInstance();
        }
        /// <summary>
        /// Builds asteroid escape: star field, pause and game over screens, ship, the large
        /// asteroid, and the two medium and two background asteroid pools. Unlike the other mode
        /// loaders it sets no ship position.
        /// </summary>
        public void loadOnePlayerAstroids()
        {
            PauseMenu = Content.Load<Texture2D>(@"Main Menu\Controler Screen2");
            GameOver = Content.Load<Texture2D>(@"Main Menu\GameOver");
            AsteroidEscapeBackground = Content.Load<Texture2D>(@"Asteroids\Star Field");
            PowerShotCharger = Content.Load<Texture2D>(@"Sprites\Charger");
            ShieldCharger = Content.Load<Texture2D>(@"Sprites\Charger");
            PlayerOneShip = new PlayerShips(Content.Load<Texture2D>(@"Sprites\Player Ships\Main Ship2"));
            LargeAsteroid = new GameObject(Content.Load<Texture2D>(@"Asteroids\Asteroids Big"));
            MediumAsteroids = new GameObject[MaxMediumAsteroids];
            for (int i = 0; i < MaxMediumAsteroids;i++)
            {
                MediumAsteroids[i] = new GameObject(Content.Load<Texture2D>(@"Asteroids\Asteroids Med"));  
            }
            MediumAsteroidsRed = new GameObject[MaxMediumAsteroids];
            for (int i = 0; i < MaxMediumAsteroids;i++)
            {
                MediumAsteroidsRed[i] = new GameObject(Content.Load<Texture2D>(@"Asteroids\Asteroid brown tint Med"));
            }
            // Both background pools share the small asteroid texture and are only drawn and
            // scrolled, never hit-tested.
            BackgroundAstroids = new GameObject[MaxBackgroundAsteroids];
            for (int i = 0; i < MaxBackgroundAsteroids;i++)
            {
                BackgroundAstroids[i] = new GameObject(Content.Load<Texture2D>(@"Asteroids\Asteroids small"));  
            }
            BackgroundAstroidsRed = new GameObject[MaxBackgroundAsteroids];
            for (int i = 0; i < MaxBackgroundAsteroids;i++)
            {
                BackgroundAstroidsRed[i] = new GameObject(Content.Load<Texture2D>(@"Asteroids\Asteroids small"));  
            }
            font = Content.Load<SpriteFont>(@"Fonts\GameFont");
            GameMusic = Content.Load<SoundEffect>(@"Sounds\Harmful or Fatal");
            GameMusicInstance = GameMusic.CreateInstance();
            
        }
        /// <summary>
        /// Builds wave mode: ten backgrounds, HUD sprites, ship, wave shot, fireball pool, every
        /// enemy pool, the followers, the shield sprite and the music instance. The ship starts at
        /// (150, Height - 540), and the HUD words at fixed pixels.
        /// </summary>
        public void loadOnePlayerWaves()
        {
            // drawWaveBackground uses one image per wave up to wave 10, and waves 11 to 20 reuse
            // the tenth.
            MoonBackground1 = Content.Load<Texture2D>(@"Backgrounds\Moon Background\moon background1");
            MoonBackground2 = Content.Load<Texture2D>(@"Backgrounds\Moon Background\moon background2");
            MoonBackground3 = Content.Load<Texture2D>(@"Backgrounds\Moon Background\moon background3");
            MoonBackground4 = Content.Load<Texture2D>(@"Backgrounds\Moon Background\moon background4");
            MoonBackground5 = Content.Load<Texture2D>(@"Backgrounds\Moon Background\moon background5");
            MoonBackground6 = Content.Load<Texture2D>(@"Backgrounds\Moon Background\moon background6");
            MoonBackground7 = Content.Load<Texture2D>(@"Backgrounds\Moon Background\moon background7");
            MoonBackground8 = Content.Load<Texture2D>(@"Backgrounds\Moon Background\moon background8");
            MoonBackground9 = Content.Load<Texture2D>(@"Backgrounds\Moon Background\moon background9");
            MoonBackground10 = Content.Load<Texture2D>(@"Backgrounds\Moon Background\moon background10");
            PowerShotCharger = Content.Load<Texture2D>(@"Sprites\Charger");
            ShieldCharger = Content.Load<Texture2D>(@"Sprites\Charger");
            PauseMenu = Content.Load<Texture2D>(@"Main Menu\Controler Screen");
            GameOver = Content.Load<Texture2D>(@"Main Menu\GameOver");
            PowerShotChargerWords = new GameObject(Content.Load<Texture2D>(@"Main Menu\PowerShotWord"));
            ShieldChargerWords = new GameObject(Content.Load<Texture2D>(@"Main Menu\Shield"));
            PlayerOneShip = new PlayerShips(Content.Load<Texture2D>(@"Sprites\Player Ships\Main Ship2"));
            WaveShot = new GameObject(Content.Load<Texture2D>(@"Sprites\Foward Wall Fire"));
            FireBall = new GameObject[MaxFireBall];
            for (int i = 0; i < MaxFireBall;i++)
            {
                FireBall[i] = new GameObject(Content.Load<Texture2D>(@"Sprites\FireBall"));  
            }
            BlackEnemyShip = new GameObject[MaxBlackEnemyShips];
            for (int i = 0; i < MaxBlackEnemyShips;i++)
            {
                BlackEnemyShip[i] = new GameObject(Content.Load<Texture2D>(@"Sprites\Enemy Ships\Enemie 3"));  
            }
            LotsGreenSlowShip = new GameObject[MaxLotsGreenSlowShip];
            for (int i = 0; i < MaxLotsGreenSlowShip;i++)
            {
                LotsGreenSlowShip[i] = new GameObject(Content.Load<Texture2D>(@"Sprites\Enemy Ships\Enemie 2"));  
            }
            BlackEnemyShipLeftSide = new GameObject[MaxBlackEnemyShipLeftSide];
            for (int i = 0; i < MaxBlackEnemyShipLeftSide;i++)
            {
                BlackEnemyShipLeftSide[i] = new GameObject(Content.Load<Texture2D>(@"Sprites\Enemy Ships\EnemyBlackShipLeft"));  
            }
            FastEnemyShip = new GameObject[MaxFastEnemyShips];
            for (int i = 0; i < MaxFastEnemyShips; i++)
            {
                FastEnemyShip[i] = new GameObject(Content.Load<Texture2D>(@"Sprites\Enemy Ships\Fast Enemy"));
            }
            FollowerShips = new GameObject(Content.Load<Texture2D>(@"Sprites\Enemy Ships\Follower"));
            FollowerShipsLeft = new GameObject(Content.Load<Texture2D>(@"Sprites\Enemy Ships\Follower"));
            FollowerShipsTop = new GameObject(Content.Load<Texture2D>(@"Sprites\Enemy Ships\Follower"));
            FollowerShipsBottom = new GameObject(Content.Load<Texture2D>(@"Sprites\Enemy Ships\Follower"));
            PlayerOneShieldObject = new GameObject(Content.Load<Texture2D>(@"Sprites\PlayerShield"));
            font = Content.Load<SpriteFont>(@"Fonts\GameFont");
            PlayerOneShip.position = new Vector2(150, graphics.GraphicsDevice.Viewport.Height - 540);
            PowerShotChargerWords.position = new Vector2(125, 625);
            ShieldChargerWords.position = new Vector2(225, 625);
            GameMusic = Content.Load<SoundEffect>(@"Sounds\Harmful or Fatal");
            GameMusicInstance = GameMusic.CreateInstance();
        }
        /// <summary>
        /// Loads the logo, credits and menu backgrounds, plus the menu item sprites at X 700 with Y
        /// measured up from the bottom. On 720 pixels the main menu rows are One Player 320,
        /// Credits 370, Quit 420 and the fourth slot 470, matching MenuNumber 1, 2, 3 and 4 from
        /// top to bottom.
        /// </summary>
        public void loadTitleScreens()
        {
            CreditsPage = Content.Load<Texture2D>(@"Main Menu\Credits Background");
            Logo = Content.Load<Texture2D>(@"Main Menu\Fennonia Title Screen");
            MainMenu = Content.Load<Texture2D>(@"Main Menu\Main Menu E2");
            PressStart = new GameObject(Content.Load<Texture2D>(@"Main Menu\Press Start"));  
            OnePlayer = new GameObject(Content.Load<Texture2D>(@"Main Menu\One Player"));  
            TwoPlayer = new GameObject(Content.Load<Texture2D>(@"Main Menu\Two Player"));
            SignInPlease = new GameObject(Content.Load<Texture2D>(@"Main Menu\SignInPlease"));  
            QuitGame = new GameObject(Content.Load<Texture2D>(@"Main Menu\Quit Game"));  
            Credits = new GameObject(Content.Load<Texture2D>(@"Main Menu\Credits"));
            AsteroidEscape = new GameObject(Content.Load<Texture2D>(@"Main Menu\Astroied Escape"));
            // The Press Start prompt sits at (900, Height - 100), 620 on a 720-pixel screen.
            PressStart.position = new Vector2(900,graphics.GraphicsDevice.Viewport.Height - 100);
            OnePlayer.position = new Vector2(700, graphics.GraphicsDevice.Viewport.Height - 400);
            TwoPlayer.position = new Vector2(700, graphics.GraphicsDevice.Viewport.Height - 250);
            QuitGame.position = new Vector2(700, graphics.GraphicsDevice.Viewport.Height - 300);
            Credits.position = new Vector2(700, graphics.GraphicsDevice.Viewport.Height - 350);
            MainMenu = Content.Load<Texture2D>(@"Main Menu\Main Menu E2");
            OnePlayerWaves = new GameObject(Content.Load<Texture2D>(@"Main Menu\Waves"));
            MainMenuWords = new GameObject(Content.Load<Texture2D>(@"Main Menu\Main Menu Words"));
            DropPodMenu = new GameObject(Content.Load<Texture2D>(@"Main Menu\DropPodWords"));
            // Mode menu rows in MenuNumber order on a 720-pixel screen: Waves 320, Asteroid Escape
            // 370, Drop Pod 420, back to the main menu 470.
            OnePlayerWaves.position = new Vector2(700, graphics.GraphicsDevice.Viewport.Height - 400);
            AsteroidEscape.position = new Vector2(700, graphics.GraphicsDevice.Viewport.Height - 350);
            DropPodMenu.position = new Vector2(700, graphics.GraphicsDevice.Viewport.Height - 300);
            MainMenuWords.position = new Vector2(700, graphics.GraphicsDevice.Viewport.Height - 250);
            // The two trial notices sit at X 1000 on the Drop Pod row (Height - 300) and the
            // Asteroid Escape row (Height - 350), the two modes PlayerOneMenu refuses in trial
            // mode.
            BuyFullGameWords1 = new GameObject(Content.Load<Texture2D>(@"Main Menu\BuyFullGameWords"));
            BuyFullGameWords1.position = new Vector2(1000, graphics.GraphicsDevice.Viewport.Height - 300);
            BuyFullGameWords2 = new GameObject(Content.Load<Texture2D>(@"Main Menu\BuyFullGameWords"));
            BuyFullGameWords2.position = new Vector2(1000, graphics.GraphicsDevice.Viewport.Height - 350);
            MenuBackgroundMusic = Content.Load<SoundEffect>(@"Sounds\Winter Reflections");
            // A new menu music instance on every title load; updateMainMenuMusic starts it on the
            // next main menu frame, since a new instance reports Stopped.
            MenuBackgroundMusicInstance = MenuBackgroundMusic.CreateInstance();
            

        }
       
        protected override void UnloadContent()
        {

        }

        /// <summary>
        /// Adds the frame's elapsed milliseconds to the three power-up timers before dispatching on
        /// GameStart, so they keep charging in menus and while paused. It then runs the handler for
        /// the current screen; any other GameStart value runs only the base update.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
          
            // At 60 updates per second each frame adds about 16.7 ms, so the 10000 ms wave shot
            // charge takes about 600 updates.
            BigShotTimer += (float)gameTime.ElapsedGameTime.TotalMilliseconds; 
            PlayerOneShieldObjectTimer += (float)gameTime.ElapsedGameTime.TotalMilliseconds;
            PlayerOneFireBallTimer += (float)gameTime.ElapsedGameTime.TotalMilliseconds;
            switch (GameStart) 
            {
             case 1:
                    logoScreen(); 
                    break;
             case 2:
                    // Music is handled before the menu input, so a new instance made when the logo
                    // screen hands over starts on the main menu's first frame.
                    updateMainMenuMusic();
                    startScreen();
                    break;
             // While the mode menu is open the run counters are cleared on every frame, both
             // before and after PlayerOneMenu, so whichever mode it launches starts with wave 1, a
             // shield of 10, zero score and a zero wave timer.
             case 3:
                    Asteroidtimer = 0;
                    Score = 0;
                    PlayerOneMenu();
                    PlayerOneShield = 10;
                    WaveNumber = 1;
                    Score = 0;
                    break;
             // Each mode first keeps its music playing and then runs its own frame update; the
             // music call comes first so a new instance starts on the mode's first frame.
             case 4:
                    updateGameMusic();
                    UpdateOnePlayerWavesGame();
             break;
             case 5:
                    updateGameMusic();
                    UpdateAsteroiedEscapeGame();
             break;
             case 6:
                    updateGameMusic();
                    updateDropPodGame();
             break;
             case 10:
                    updateCreditMenu();
                    break;
            }
            base.Update(gameTime);
        }
        /// <summary>
        /// Runs one frame of drop pod mode. A paused frame only checks A and Y. Otherwise it
        /// handles game over, moves the ship and its shots, updates the shield and the falling pod,
        /// and then the enemies for the current wave, which advances on a frame count rather than
        /// on score.
        /// </summary>
        public void updateDropPodGame()
        {
            if (Pause == true)
            {
                // Y quits: the scores reset, GameStart goes back to 2, and the music instance is
                // disposed before LoadContent reloads the title assets. The edge test compares
                // against the pad state saved on the last unpaused frame.
                if (GamePad.GetState(mPlayerOne).Buttons.Y == ButtonState.Pressed && previousGamePadState.Buttons.Y == ButtonState.Released)
                {
                    Pause = false;
                    Score = 0;
                    podScore = 0;
                    GameStart = 2;
                    GameMusicInstance.Dispose();
                    LoadContent();
                }

                // A resumes play without resetting anything; the next movement update saves a new
                // previous pad state.
                if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed && previousGamePadState.Buttons.A == ButtonState.Released)
                {
                    Pause = false;
                }
            }
            else
            {
                // Disposes the menu music instance on every unpaused frame; a new one is made when
                // the title assets next load.
                MenuBackgroundMusicInstance.Dispose();
                // At zero shield the wave becomes 0, which shows the game over screen, and A
                // returns to the main menu with the shield refilled. The movement, shot, shield
                // and pod calls below still run on that screen.
                if (PlayerOneShield == 0)
                {
                    WaveNumber = 0;
                    if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed && previousGamePadState.Buttons.A == ButtonState.Released)
                    {
                        PlayerOneShield = 10;
                        GameStart = 2;
                        GameMusicInstance.Dispose();
                        LoadContent();
                    }
                }
                UpdatePlayerOneMovement();
                updateFireBall();
                updateWaveShot();
                // The shield runs before the wave's enemy updaters, so an enemy it destroys this
                // frame is moved back to its spawn edge by its own updater before that updater
                // tests it against the ship.
                updatePlayerOneShield();
                updateDropPods();
                // Waves advance on Asteroidtimer: waves 1 and 2 last 3600 updates each, waves 3
                // and 4 last 5400, and wave 5 never ends. Each wave adds an enemy type, and from
                // wave 3 the pods fall faster.
                switch (WaveNumber)
                {
                    case 0:
                        break;
                    case 1:
                        // Pods fall 1 to 3 pixels per update. The fields are set here because
                        // waves 3 to 5 leave faster values in them from an earlier run; wave 2
                        // keeps these.
                        MaxPodSpeed = -3f;
                        MinPodSpeed = -1f;
                        updateLotsGreenSlowShip();
                        Asteroidtimer++;
                        if(Asteroidtimer > 3600)
                        {
                            WaveNumber = 2;
                            Asteroidtimer = 0;
                        }
                        break;
                    case 2:

                        updateLotsGreenSlowShip();
                        updateBlackEnemyShipLeftSide();
                        Asteroidtimer++;
                        if (Asteroidtimer > 3600)
                        {
                            WaveNumber = 3;
                            Asteroidtimer = 0;
                        }
                        break;
                    case 3:
                        // Wave 3 pods fall 3 to 5 pixels per update, wave 4 pods 4 to 7, and wave
                        // 5 pods 6 to 8.
                        MaxPodSpeed = -5f;
                        MinPodSpeed = -3f;
                        updateLotsGreenSlowShip();
                        updateBlackEnemyShipLeftSide();
                        updateLargeAsteroid();
                        Asteroidtimer++;
                        if (Asteroidtimer > 5400)
                        {
                            WaveNumber = 4;
                            Asteroidtimer = 0;
                        }
                        break;
                    case 4:
                        MaxPodSpeed = -7f;
                        MinPodSpeed = -4f;
                        updateLotsGreenSlowShip();
                        updateBlackEnemyShipLeftSide();
                        updateLargeAsteroid();
                        updateFastEnemyShip();
                        Asteroidtimer++;
                        if (Asteroidtimer > 5400)
                        {
                            WaveNumber = 5;
                            Asteroidtimer = 0;
                        }
                        break;

                    case 5:
                        MaxPodSpeed = -8f;
                        MinPodSpeed = -6f;
                        updateLotsGreenSlowShip();
                        updateBlackEnemyShipLeftSide();
                        updateLargeAsteroid();
                        updateFastEnemyShip();
                        // Wave 5 adds only the right-side follower; the other three followers are
                        // never updated in this mode.
                        updateFollowerShips();
                        Asteroidtimer++;
            
                        break;
                }
            }
        }
        /// <summary>
        /// Moves the single pod straight down and retires it once its top-left corner leaves the
        /// screen; a dead pod respawns at the top on the next call. A pod that touches the ship's
        /// box is caught, adding one to podScore, and respawns on the following call.
        /// </summary>
        public void updateDropPods()
        {
            if (DropPod.alive)
            {
                DropPod.position += DropPod.velocity;
                if (!viewportRect.Contains(new Point((int)DropPod.position.X, (int)DropPod.position.Y)))
                {
                    DropPod.alive = false;
                }
            }
            else
            {
                DropPod.alive = true;
                // X comes from the pod width fractions times the viewport height: a random 0.5
                // gives Lerp(72, 1440, 0.5) = 756 on 720 pixels. Y starts on the top edge, which
                // Contains counts as inside.
                DropPod.position = new Vector2(MathHelper.Lerp(viewportRect.Height * MinPodWidth, viewportRect.Height * MaxPodWidth, (float)random.NextDouble()), viewportRect.Top);
                // The stored speeds are negative, so negating them here gives a positive, downward
                // Y velocity, Lerp(1, 3, r) in wave 1.
                DropPod.velocity = new Vector2(0, MathHelper.Lerp(-MinPodSpeed, -MaxPodSpeed, (float)random.NextDouble()));
            }
            // Boxes start at each object's position with its sprite's size. The ship is drawn with
            // its center field as origin, so its box's corner sits at that origin point rather
            // than at the drawn sprite's corner.
            Rectangle DropPodRec = new Rectangle((int)DropPod.position.X, (int)DropPod.position.Y, DropPod.sprite.Width, DropPod.sprite.Height);
            Rectangle PlayerRec = new Rectangle((int)PlayerOneShip.position.X, (int)PlayerOneShip.position.Y, PlayerOneShip.sprite.Width, PlayerOneShip.sprite.Height); 
            if(PlayerRec.Intersects(DropPodRec))
            {
                DropPod.alive = false;
                podScore++;
              
            }

        }
        /// <summary>
        /// Runs one frame of asteroid escape. A paused frame only checks A and Y. Otherwise it
        /// scrolls the background asteroids, moves the ship, scores survival time and runs the
        /// asteroid pools for the current wave, which advances every 5400 updates (90 seconds at 60
        /// updates per second) until wave 5.
        /// </summary>
        public void UpdateAsteroiedEscapeGame()
        {
            if (Pause == true)
            {
                if (GamePad.GetState(mPlayerOne).Buttons.Y == ButtonState.Pressed && previousGamePadState.Buttons.Y == ButtonState.Released)
                {
                    Pause = false;
                    Score = 0;
                    GameStart = 2;
                    // This mode stops the game music instance rather than disposing it;
                    // LoadContent then makes a new instance on the next mode start.
                    GameMusicInstance.Stop();
                    LoadContent();
                }

                if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed && previousGamePadState.Buttons.A == ButtonState.Released)
                {
                    Pause = false;
                }
            }
            else
            {
                // Any hit ends the run here: the shield starts at 10, one collision drops it to 9,
                // and that switches to the game over screen and waits for A.
                if (PlayerOneShield <= 9)
                {
                    WaveNumber = 0;
                    if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed && previousGamePadState.Buttons.A == ButtonState.Released)
                    {
                        PlayerOneShield = 10;
                        GameStart = 2;

                        GameMusicInstance.Stop();
                        LoadContent();
                    }
                }
                // The background keeps scrolling on the game over screen too, since this runs
                // outside the shield test.
                updateBackgroundAsteroids();
                // Stops the menu track on every unpaused frame.
                MenuBackgroundMusicInstance.Stop();
                UpdateAsteroidEscapePlayerOneMovement();
                // Score is one point per update survived with a full shield, so a run that clears
                // wave 1's 5400 updates reads 5400.
                if (PlayerOneShield == 10)
                {
                    Score++;
                }
                // Wave 1 resets both asteroid speed ranges, because waves 4 and 5 leave them
                // raised from an earlier run. Wave 2 adds the red pool, wave 3 the large asteroid,
                // wave 4 faster medium asteroids, and wave 5 a faster large asteroid with no
                // further wave change.
                switch (WaveNumber)
                {
                    case 1:
                        Asteroidtimer++;

                        MinAsteroidSpeed = 1f;
                        MaxAsteroidSpeed = 3f;
                        MinBigAsteroidSpeed = 1f;
                        MaxBigAsteroidSpeed = 3f;
                        updateMediumAsteroids();
                        if (Asteroidtimer > 5400)
                        {
                            Asteroidtimer = 0;
                            WaveNumber = 2;
                        }
                        break;
                    case 2:

                        Asteroidtimer++;

                        updateMediumAsteroids();
                        updateMediumAsteroidsRed();
                        if (Asteroidtimer > 5400)
                        {
                            Asteroidtimer = 0;
                            WaveNumber = 3;
                        }
                        break;
                    case 3:

                        Asteroidtimer++;
                        updateMediumAsteroids();
                        updateMediumAsteroidsRed();
                        updateLargeAsteroid();
                        if (Asteroidtimer > 5400)
                        {
                            Asteroidtimer = 0;
                            WaveNumber = 4;
                        }
                        break;
                    case 4:
                       
                        Asteroidtimer++;

                        MinAsteroidSpeed = 2.5f;
                        MaxAsteroidSpeed = 4f;
                        updateMediumAsteroids();
                        updateMediumAsteroidsRed();
                        updateLargeAsteroid();
                        if (Asteroidtimer > 5400)
                        {
                            Asteroidtimer = 0;
                            WaveNumber = 5;
                        }
                        break;
                    case 5:
                        MinAsteroidSpeed = 2.5f;
                        MaxAsteroidSpeed = 4f;
                        MinBigAsteroidSpeed = 2.5f;
                        MaxBigAsteroidSpeed = 3.5f;
                        updateMediumAsteroids();
                        updateMediumAsteroidsRed();
                        updateLargeAsteroid();
                        break;
                }
            }
        }
        /// <summary>
        /// Moves the single large asteroid left and respawns it near the right side when dead. It
        /// then tests a shrunken box of it against the ship, costing one shield point per hit, and
        /// against the enemy pools and followers, destroying at most one ship per pool and any
        /// overlapping followers without awarding points.
        /// </summary>
        public void updateLargeAsteroid()
        {
            if (LargeAsteroid.alive)
            {
                LargeAsteroid.position += LargeAsteroid.velocity;
                // The tested point is 100 pixels right of the position, so the asteroid stays
                // alive until its X is about 100 pixels past the left edge and can drift off
                // screen before it is retired.
                if (!viewportRect.Contains(new Point((int)LargeAsteroid.position.X + 100, (int)LargeAsteroid.position.Y)))
                {
                    LargeAsteroid.alive = false;
                }
            }
            else
            {
                LargeAsteroid.alive = true;
                // Spawns 100 pixels left of the right edge at a random height between 648 and 36
                // on a 720-pixel screen. Lerp(-Min, -Max) gives a leftward speed, 1 to 3 pixels
                // per update at the starting values.
                LargeAsteroid.position = new Vector2(viewportRect.Right - 100, MathHelper.Lerp(viewportRect.Height * MinEnemyHigh, viewportRect.Height * EnemyHigh, (float)random.NextDouble()));
                LargeAsteroid.velocity = new Vector2(MathHelper.Lerp(-MinBigAsteroidSpeed, -MaxBigAsteroidSpeed, (float)random.NextDouble()), 0);
            }
            // The asteroid box is shifted 30 pixels left and is 30 pixels narrower and shorter
            // than the sprite. The ship box is shifted 30 left and 50 up from the ship's position,
            // the same offset the medium asteroid tests use.
            Rectangle LargeAsteroidRec = new Rectangle((int)LargeAsteroid.position.X - 30, (int)LargeAsteroid.position.Y, LargeAsteroid.sprite.Width - 30, LargeAsteroid.sprite.Height - 30);
            Rectangle PlayerRec = new Rectangle((int)PlayerOneShip.position.X - 30, (int)PlayerOneShip.position.Y - 50, PlayerOneShip.sprite.Width, PlayerOneShip.sprite.Height);
            // A hit retires the asteroid, which respawns on the next call, and costs one shield
            // point, clamped at 0.
            if (PlayerRec.Intersects(LargeAsteroidRec))
            {
                LargeAsteroid.alive = false;
                PlayerOneShield--;
                if (PlayerOneShield < 0)
                {
                    PlayerOneShield = 0;
                }
            }

            // The enemy loops stop at the first overlapping entry in each pool and add nothing to
            // Score.
            foreach (GameObject FastEnemy in FastEnemyShip)
            {
                Rectangle FastEnemyRec = new Rectangle((int)FastEnemy.position.X, (int)FastEnemy.position.Y, FastEnemy.sprite.Width, FastEnemy.sprite.Height);

                if (LargeAsteroidRec.Intersects(FastEnemyRec))
                {
                    FastEnemy.alive = false;


                    break;


                }

            }
            foreach (GameObject BlackEnemy in BlackEnemyShip)
            {
                Rectangle BlackEnemyRec = new Rectangle((int)BlackEnemy.position.X, (int)BlackEnemy.position.Y, BlackEnemy.sprite.Width, BlackEnemy.sprite.Height);

                if (LargeAsteroidRec.Intersects(BlackEnemyRec))
                {
                    BlackEnemy.alive = false;


                    break;


                }

            }

            foreach (GameObject BlackEnemyLeft in BlackEnemyShipLeftSide)
            {
                Rectangle BlackEnemyLeftRec = new Rectangle((int)BlackEnemyLeft.position.X, (int)BlackEnemyLeft.position.Y, BlackEnemyLeft.sprite.Width, BlackEnemyLeft.sprite.Height);

                if (LargeAsteroidRec.Intersects(BlackEnemyLeftRec))
                {
                    BlackEnemyLeft.alive = false;


                    break;


                }

            }
            foreach (GameObject LotsGreenSlowShipEnemy in LotsGreenSlowShip)
            {
                Rectangle LotsGreenShipRec = new Rectangle((int)LotsGreenSlowShipEnemy.position.X, (int)LotsGreenSlowShipEnemy.position.Y, LotsGreenSlowShipEnemy.sprite.Width, LotsGreenSlowShipEnemy.sprite.Height);

                if (LargeAsteroidRec.Intersects(LotsGreenShipRec))
                {
                    LotsGreenSlowShipEnemy.alive = false;


                    break;


                }

            }
            // A follower overlapping the asteroid box is retired, and its own updater respawns it
            // on its next call.
            Rectangle FollowerShipRec = new Rectangle((int)FollowerShips.position.X, (int)FollowerShips.position.Y, FollowerShips.sprite.Width, FollowerShips.sprite.Height);
            if (LargeAsteroidRec.Intersects(FollowerShipRec))
            {
                FollowerShips.alive = false;
            }
            Rectangle FollowerShipLeftRec = new Rectangle((int)FollowerShipsLeft.position.X, (int)FollowerShipsLeft.position.Y, FollowerShipsLeft.sprite.Width, FollowerShipsLeft.sprite.Height);
            if (LargeAsteroidRec.Intersects(FollowerShipLeftRec))
            {
                FollowerShipsLeft.alive = false;
            }
            Rectangle FollowerShipTopRec = new Rectangle((int)FollowerShipsTop.position.X, (int)FollowerShipsTop.position.Y, FollowerShipsTop.sprite.Width, FollowerShipsTop.sprite.Height);
            if (LargeAsteroidRec.Intersects(FollowerShipTopRec))
            {
                FollowerShipsTop.alive = false;
            }
            Rectangle FollowerShipBottomRec = new Rectangle((int)FollowerShipsBottom.position.X, (int)FollowerShipsBottom.position.Y, FollowerShipsBottom.sprite.Width, FollowerShipsBottom.sprite.Height);
            if (LargeAsteroidRec.Intersects(FollowerShipBottomRec))
            {
                FollowerShipsBottom.alive = false;
            }
        }
        /// <summary>
        /// First moves or respawns every plain medium asteroid, then tests each against the ship
        /// and the enemies. The first asteroid found touching the ship costs one shield point and
        /// ends the method, so asteroids later in the array skip their enemy tests until the next
        /// update.
        /// </summary>
        public void updateMediumAsteroids()
        {
            foreach (GameObject enemy in MediumAsteroids)
            {
                if (enemy.alive)
                {
                    enemy.position += enemy.velocity;
                    //updates to coordinate
                    if (!viewportRect.Contains(new Point((int)enemy.position.X + 100, (int)enemy.position.Y)))
                    {
                        enemy.alive = false;
                    }
                }
                else
                {
                    enemy.alive = true;
                    // Respawns at Right - 100 (1180 on a 1280-wide screen) at a random height,
                    // moving left at Lerp(-MinAsteroidSpeed, -MaxAsteroidSpeed), 1 to 3 pixels per
                    // update at the starting values.
                    enemy.position = new Vector2(viewportRect.Right - 100, MathHelper.Lerp(viewportRect.Height * MinEnemyHigh, viewportRect.Height * EnemyHigh, (float)random.NextDouble()));
                    enemy.velocity = new Vector2(MathHelper.Lerp(-MinAsteroidSpeed, -MaxAsteroidSpeed, (float)random.NextDouble()), 0);
                }
            }
            foreach (GameObject AstroidAttack in MediumAsteroids)
            {

                // The medium asteroid box is the full sprite at its position; only the ship box is
                // offset 30 left and 50 up.
                Rectangle MediumAsteroidRec = new Rectangle((int)AstroidAttack.position.X, (int)AstroidAttack.position.Y, AstroidAttack.sprite.Width, AstroidAttack.sprite.Height);
                Rectangle PlayerRec = new Rectangle((int)PlayerOneShip.position.X - 30, (int)PlayerOneShip.position.Y - 50, PlayerOneShip.sprite.Width, PlayerOneShip.sprite.Height); 
                if(PlayerRec.Intersects(MediumAsteroidRec))
                {
                    AstroidAttack.alive = false;
                    PlayerOneShield--;
                    if (PlayerOneShield < 0)
                    {
                        PlayerOneShield = 0;
                    }
                    // The return limits the ship to one shield point lost to this pool per update.
                    return;
                }
                
                    // These enemy loops clear the first overlapping entry in each pool and score
                    // nothing. In asteroid escape the enemy pools are loaded but never moved, yet
                    // they must exist for these loops to run.
                    foreach (GameObject FastEnemy in FastEnemyShip)
                    {
                            Rectangle FastEnemyRec = new Rectangle((int)FastEnemy.position.X, (int)FastEnemy.position.Y, FastEnemy.sprite.Width, FastEnemy.sprite.Height);

                        if (MediumAsteroidRec.Intersects(FastEnemyRec))
                            {
                                FastEnemy.alive = false;


                                break;


                            }
                        
                    }
                    foreach (GameObject BlackEnemy in BlackEnemyShip)
                    {
                            Rectangle BlackEnemyRec = new Rectangle((int)BlackEnemy.position.X, (int)BlackEnemy.position.Y, BlackEnemy.sprite.Width, BlackEnemy.sprite.Height);

                        if (MediumAsteroidRec.Intersects(BlackEnemyRec))
                            {
                                BlackEnemy.alive = false;


                                break;


                            }
                        
                    }
                    foreach (GameObject BlackEnemyLeft in BlackEnemyShipLeftSide)
                    {
                            Rectangle BlackEnemyLeftRec = new Rectangle((int)BlackEnemyLeft.position.X, (int)BlackEnemyLeft.position.Y, BlackEnemyLeft.sprite.Width, BlackEnemyLeft.sprite.Height);

                        if (MediumAsteroidRec.Intersects(BlackEnemyLeftRec))
                            {
                                BlackEnemyLeft.alive = false;


                                break;


                            }
                        
                    }
                    foreach (GameObject LotsGreenSlowShipEnemy in LotsGreenSlowShip)
                    {
                            Rectangle LotsGreenShipRec = new Rectangle((int)LotsGreenSlowShipEnemy.position.X, (int)LotsGreenSlowShipEnemy.position.Y, LotsGreenSlowShipEnemy.sprite.Width, LotsGreenSlowShipEnemy.sprite.Height);

                        if (MediumAsteroidRec.Intersects(LotsGreenShipRec))
                            {
                                LotsGreenSlowShipEnemy.alive = false;

                                break;


                            }
                        
                    }
                    // Each follower overlapping this asteroid is retired, and its updater respawns
                    // it on its next call.
                    Rectangle FollowerShipRec = new Rectangle((int)FollowerShips.position.X, (int)FollowerShips.position.Y, FollowerShips.sprite.Width, FollowerShips.sprite.Height);
                    if (MediumAsteroidRec.Intersects(FollowerShipRec))
                    {
                        FollowerShips.alive = false;
                    }
                    Rectangle FollowerShipLeftRec = new Rectangle((int)FollowerShipsLeft.position.X, (int)FollowerShipsLeft.position.Y, FollowerShipsLeft.sprite.Width, FollowerShipsLeft.sprite.Height);
                    if (MediumAsteroidRec.Intersects(FollowerShipLeftRec))
                    {
                        FollowerShipsLeft.alive = false;
                    }
                    Rectangle FollowerShipTopRec = new Rectangle((int)FollowerShipsTop.position.X, (int)FollowerShipsTop.position.Y, FollowerShipsTop.sprite.Width, FollowerShipsTop.sprite.Height);
                    if (MediumAsteroidRec.Intersects(FollowerShipTopRec))
                    {
                        FollowerShipsTop.alive = false;
                    }
                    Rectangle FollowerShipBottomRec = new Rectangle((int)FollowerShipsBottom.position.X, (int)FollowerShipsBottom.position.Y, FollowerShipsBottom.sprite.Width, FollowerShipsBottom.sprite.Height);
                    if (MediumAsteroidRec.Intersects(FollowerShipBottomRec))
                    {
                        FollowerShipsBottom.alive = false;
                    }
            }
        }
        /// <summary>
        /// Same movement, spawning, ship test and enemy tests as updateMediumAsteroids, applied to
        /// the red pool with the same speed range. A red asteroid hitting the ship ends only this
        /// method.
        /// </summary>
        public void updateMediumAsteroidsRed()
        {
            foreach (GameObject enemy in MediumAsteroidsRed)
            {
                if (enemy.alive)
                {
                    enemy.position += enemy.velocity;
                    //updates to coordinate
                    if (!viewportRect.Contains(new Point((int)enemy.position.X + 100, (int)enemy.position.Y)))
                    {
                        enemy.alive = false;
                    }
                }
                else
                {
                    enemy.alive = true;
                    enemy.position = new Vector2(viewportRect.Right - 100, MathHelper.Lerp(viewportRect.Height * MinEnemyHigh, viewportRect.Height * EnemyHigh, (float)random.NextDouble()));
                    enemy.velocity = new Vector2(MathHelper.Lerp(-MinAsteroidSpeed, -MaxAsteroidSpeed, (float)random.NextDouble()), 0);
                }
            }
            foreach (GameObject AstroidAttack in MediumAsteroidsRed)
            {

                Rectangle MediumAsteroidRec = new Rectangle((int)AstroidAttack.position.X, (int)AstroidAttack.position.Y, AstroidAttack.sprite.Width, AstroidAttack.sprite.Height);
                Rectangle PlayerRec = new Rectangle((int)PlayerOneShip.position.X - 30, (int)PlayerOneShip.position.Y - 50, PlayerOneShip.sprite.Width, PlayerOneShip.sprite.Height);
                if (PlayerRec.Intersects(MediumAsteroidRec))
                {
                    AstroidAttack.alive = false;
                    PlayerOneShield--;
                    if (PlayerOneShield < 0)
                    {
                        PlayerOneShield = 0;
                    }
                    return;
                }

                    foreach (GameObject FastEnemy in FastEnemyShip)
                    {
                            Rectangle FastEnemyRec = new Rectangle((int)FastEnemy.position.X, (int)FastEnemy.position.Y, FastEnemy.sprite.Width, FastEnemy.sprite.Height);

                        if (MediumAsteroidRec.Intersects(FastEnemyRec))
                            {
                                FastEnemy.alive = false;


                                break;


                            }
                        
                    }
                    foreach (GameObject BlackEnemy in BlackEnemyShip)
                    {
                            Rectangle BlackEnemyRec = new Rectangle((int)BlackEnemy.position.X, (int)BlackEnemy.position.Y, BlackEnemy.sprite.Width, BlackEnemy.sprite.Height);

                        if (MediumAsteroidRec.Intersects(BlackEnemyRec))
                            {
                                BlackEnemy.alive = false;


                                break;


                            }
                        
                    }
                    foreach (GameObject BlackEnemyLeft in BlackEnemyShipLeftSide)
                    {
                            Rectangle BlackEnemyLeftRec = new Rectangle((int)BlackEnemyLeft.position.X, (int)BlackEnemyLeft.position.Y, BlackEnemyLeft.sprite.Width, BlackEnemyLeft.sprite.Height);

                        if (MediumAsteroidRec.Intersects(BlackEnemyLeftRec))
                            {
                                BlackEnemyLeft.alive = false;


                                break;


                            }
                        
                    }
                    foreach (GameObject LotsGreenSlowShipEnemy in LotsGreenSlowShip)
                    {
                            Rectangle LotsGreenShipRec = new Rectangle((int)LotsGreenSlowShipEnemy.position.X, (int)LotsGreenSlowShipEnemy.position.Y, LotsGreenSlowShipEnemy.sprite.Width, LotsGreenSlowShipEnemy.sprite.Height);

                        if (MediumAsteroidRec.Intersects(LotsGreenShipRec))
                            {
                                LotsGreenSlowShipEnemy.alive = false;

                                break;


                            }
                        
                    }
                    Rectangle FollowerShipRec = new Rectangle((int)FollowerShips.position.X, (int)FollowerShips.position.Y, FollowerShips.sprite.Width, FollowerShips.sprite.Height);
                    if (MediumAsteroidRec.Intersects(FollowerShipRec))
                    {
                        FollowerShips.alive = false;
                    }
                    Rectangle FollowerShipLeftRec = new Rectangle((int)FollowerShipsLeft.position.X, (int)FollowerShipsLeft.position.Y, FollowerShipsLeft.sprite.Width, FollowerShipsLeft.sprite.Height);
                    if (MediumAsteroidRec.Intersects(FollowerShipLeftRec))
                    {
                        FollowerShipsLeft.alive = false;
                    }
                    Rectangle FollowerShipTopRec = new Rectangle((int)FollowerShipsTop.position.X, (int)FollowerShipsTop.position.Y, FollowerShipsTop.sprite.Width, FollowerShipsTop.sprite.Height);
                    if (MediumAsteroidRec.Intersects(FollowerShipTopRec))
                    {
                        FollowerShipsTop.alive = false;
                    }
                    Rectangle FollowerShipBottomRec = new Rectangle((int)FollowerShipsBottom.position.X, (int)FollowerShipsBottom.position.Y, FollowerShipsBottom.sprite.Width, FollowerShipsBottom.sprite.Height);
                    if (MediumAsteroidRec.Intersects(FollowerShipBottomRec))
                    {
                        FollowerShipsBottom.alive = false;
                    }
            }
        }
        /// <summary>
        /// Scrolls both background pools left and respawns dead entries on the right edge at a
        /// random height; nothing here is hit-tested.
        /// </summary>
        public void updateBackgroundAsteroids()
        {


            foreach (GameObject enemy in BackgroundAstroids)
            {
                if (enemy.alive)
                {
                    enemy.position += enemy.velocity;
                    //updates to coordinate
                    if (!viewportRect.Contains(new Point((int)enemy.position.X, (int)enemy.position.Y)))
                    {
                        enemy.alive = false;
                    }
                }
                else
                {
                    enemy.alive = true;
                    // Spawns exactly on the right edge, which Contains treats as outside. It
                    // survives because the next call moves it left by at least 2.5 pixels before
                    // testing: 1280 - 2.5 = 1277.5, cast to 1277.
                    enemy.position = new Vector2(viewportRect.Right, MathHelper.Lerp(viewportRect.Height * MinEnemyHigh, viewportRect.Height * EnemyHigh, (float)random.NextDouble()));
                    enemy.velocity = new Vector2(MathHelper.Lerp(-MinBackgroundSpeed, -MaxBackgroundSpeed, (float)random.NextDouble()), 0);
                }
            }
            //this for loop makes the background move
            foreach (GameObject enemy in BackgroundAstroidsRed)
            {
                if (enemy.alive)
                {
                    enemy.position += enemy.velocity;
                    //updates to coordinate
                    if (!viewportRect.Contains(new Point((int)enemy.position.X, (int)enemy.position.Y)))
                    {
                        enemy.alive = false;
                    }
                }
                else
                {
                    enemy.alive = true;
                    enemy.position = new Vector2(viewportRect.Right, MathHelper.Lerp(viewportRect.Height * MinEnemyHigh, viewportRect.Height * EnemyHigh, (float)random.NextDouble()));
                    // The second pool takes its speed from the black ship range, Lerp(-2, -1, r)
                    // at the starting values, so it drifts at 1 to 2 pixels per update, slower
                    // than the first pool's 2.5 to 4.
                    enemy.velocity = new Vector2(MathHelper.Lerp(-MinBlackEnemyShipVelocity, -MaxBlackEnemyShipVelocity, (float)random.NextDouble()), 0);
                }
            }
        }
        /// <summary>
        /// Moves the ship in asteroid escape at 4 pixels per update toward the left stick without
        /// turning the sprite, clamps it inside the screen margins, pauses on Start or when the
        /// system guide opens, and saves the pad state. Nothing here fires a shot or raises the
        /// shield.
        /// </summary>
        public void UpdateAsteroidEscapePlayerOneMovement()
        {
            Angle = (float)Math.Atan2(-GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y, GamePad.GetState(mPlayerOne).ThumbSticks.Left.X);
            RightStickAngle = (float)Math.Atan2(-GamePad.GetState(mPlayerOne).ThumbSticks.Right.Y, GamePad.GetState(mPlayerOne).ThumbSticks.Right.X);
            // Any non-zero stick reading moves at full speed, and the stick only sets the
            // direction: a slight push right gives Angle 0 and a velocity of (4, 0).
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y != 0 || GamePad.GetState(mPlayerOne).ThumbSticks.Left.X != 0)
            {
                PlayerOneShip.velocity = new Vector2((float)Math.Cos(Angle), (float)Math.Sin(Angle)) * 4f;
                PlayerOneShip.position += PlayerOneShip.velocity;
            }
            if (GamePad.GetState(mPlayerOne).Buttons.Start == ButtonState.Pressed && previousGamePadState.Buttons.Start == ButtonState.Released)
            {
                Pause = true;
            }
            // The four clamps keep X in 40..1220 and Y in 40..660 on a 1280x720 screen.
            if (PlayerOneShip.position.X < viewportRect.Left + 40)
            {
                PlayerOneShip.position.X = viewportRect.Left + 40;
                PlayerOneShip.velocity = Vector2.Zero;
            }
            if (PlayerOneShip.position.X > viewportRect.Right - 60)
            {
                PlayerOneShip.position.X = viewportRect.Right - 60;
                PlayerOneShip.velocity = Vector2.Zero;
            }
            if (PlayerOneShip.position.Y < viewportRect.Top + 40)
            {
                PlayerOneShip.position.Y = viewportRect.Top + 40;
                PlayerOneShip.velocity = Vector2.Zero;
            }
            if (PlayerOneShip.position.Y > viewportRect.Bottom - 60)
            {
                PlayerOneShip.position.Y = viewportRect.Bottom - 60;
                PlayerOneShip.velocity = Vector2.Zero;
            }
            // Opening the system guide pauses the game, so play does not go on behind it.
            if (Guide.IsVisible)
            {
                Pause = true;
            }
            // Saved after every button test above, so the next update's edge tests compare against
            // this frame.
            previousGamePadState = GamePad.GetState(mPlayerOne);

        }
        /// <summary>
        /// Runs one frame of wave mode. Waves advance when Score crosses fixed thresholds: 300,
        /// 600, 900, 1500 and 1900, then above 2300 and onward in steps of 200 to 700 up to above
        /// 8500. Each wave calls a growing set of enemy updaters, and wave 20 is the last.
        /// </summary>
        public void UpdateOnePlayerWavesGame()
        {
            
            
            if (Pause == true)
            {
                // Y quits to the main menu: Score resets, GameStart goes back to 2, and the music
                // instance is disposed before LoadContent reloads the title assets.
                if (GamePad.GetState(mPlayerOne).Buttons.Y == ButtonState.Pressed && previousGamePadState.Buttons.Y == ButtonState.Released)
                {
                    Pause = false;
                    Score = 0;
                    GameStart = 2;
                    GameMusicInstance.Dispose();
                    LoadContent();
                }

                if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed && previousGamePadState.Buttons.A == ButtonState.Released)
                {
                    Pause = false;
                }
            }
            else
            {
                // Disposes the menu music instance on every unpaused frame; loadTitleScreens makes
                // a new one on return.
                MenuBackgroundMusicInstance.Dispose();
                // At zero shield the wave becomes 0, which shows the game over screen, and A
                // returns to the main menu with the shield refilled. Movement and shots still
                // update on that screen because the calls below run either way.
                if (PlayerOneShield == 0)
                {
                    WaveNumber = 0;
                    if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed && previousGamePadState.Buttons.A == ButtonState.Released)
                    {
                        PlayerOneShield = 10;
                        GameStart = 2;
                        GameMusicInstance.Dispose();
                        LoadContent();
                    }
                }
                UpdatePlayerOneMovement();
                updateFireBall();
                updateWaveShot();
                // The shield runs before the wave's enemy updaters, so an enemy it destroys this
                // frame is moved back to its spawn edge before its updater tests it against the
                // ship.
                updatePlayerOneShield();
                // Wave 0 updates no enemies. Each threshold test uses Score after this frame's
                // fireball, wave shot and shield kills.
                switch (WaveNumber)
                {
                    case 0:
                        break;
                    case 1:
                        // Wave 1 has only green ships, worth 1 point each by any weapon, so
                        // reaching 300 takes 300 green kills.
                        updateLotsGreenSlowShip();
                        if(Score >= 300)
                        {
                            WaveNumber = 2;
                        }
                        break;
                    case 2:
                        
                        updateLotsGreenSlowShip();

                        // Wave 2 adds the right-side follower, worth 5 points to a fireball or the
                        // wave shot.
                        updateFollowerShips();
                        if (Score >= 600)
                        {
                            WaveNumber = 3;
                        }
                        break;
                    case 3:
                        updateLotsGreenSlowShip();

                        updateFollowerShips();
                        // Wave 3 adds the top follower.
                        updateFollowerShipsTop(); 
                        if(Score >= 900)
                        {
                            WaveNumber = 4;
                        }
                        break;
                    case 4:
                        
                        // Wave 4 raises the top of the black ship speed range to 3, and wave 5
                        // raises it to 4.5; the field keeps the value afterwards.
                        MaxBlackEnemyShipVelocity = 3f;
                        updateBlackEnemyShipLeftSide();
                        updateLotsGreenSlowShip();
                        updateFollowerShips();
                        updateBlackEnemyShip();
                        updateFollowerShipsTop();
                        if (Score >= 1500)
                        {
                            WaveNumber = 5;
                        }
                        break;

                    case 5:
                        MaxBlackEnemyShipVelocity = 4.5f;
                        updateBlackEnemyShipLeftSide();
                        updateLotsGreenSlowShip();
                        updateFollowerShips();
                        updateBlackEnemyShip();
                        updateFollowerShipsTop();
                        if (Score >= 1900)
                        {
                            WaveNumber = 6;
                        }
                        break;
                    case 6:

                        updateBlackEnemyShipLeftSide();
                        updateLotsGreenSlowShip();
                        updateFollowerShips();
                        updateBlackEnemyShip();
                        updateFollowerShipsTop();
                        // Wave 6 adds the fast ships, worth 5 points to a fireball or wave shot
                        // and 3 to the shield.
                        updateFastEnemyShip();
                        if (Score > 2300)
                        {
                            WaveNumber = 7;
                        }
                        break;
                    case 7:

                        updateBlackEnemyShipLeftSide();
                        updateLotsGreenSlowShip();
                        updateFollowerShips();
                        updateBlackEnemyShip();
                        updateFollowerShipsTop();
                        // Wave 7 adds the left follower.
                        updateFollowerShipsLeft();
                        updateFastEnemyShip();
                        if (Score > 2700)
                        {
                            WaveNumber = 8;
                        }
                        break;
                    case 8:

                        updateBlackEnemyShipLeftSide();
                        updateLotsGreenSlowShip();
                        updateFollowerShips();
                        updateBlackEnemyShip();
                        updateFollowerShipsTop();
                        updateFastEnemyShip();
                        updateFollowerShipsLeft();
                        // Wave 8 adds the bottom follower and the large asteroid.
                        updateFollowerShipsBottom();
                        updateLargeAsteroid();
                        if (Score > 3100)
                        {
                            WaveNumber = 9;
                        }
                        break;
                    case 9:
                        updateFollowerShipsLeft();
                        updateBlackEnemyShipLeftSide();
                        updateLotsGreenSlowShip();
                        updateFollowerShips();
                        updateBlackEnemyShip();
                        updateFollowerShipsTop();
                        updateFastEnemyShip();
                        updateFollowerShipsBottom();
                        updateLargeAsteroid();
                        if (Score > 3300)
                        {
                            WaveNumber = 10;
                        }
                       break;
                    case 10:
                        updateFollowerShipsLeft();
                        updateBlackEnemyShipLeftSide();
                        updateLotsGreenSlowShip();
                        updateFollowerShips();
                        updateBlackEnemyShip();
                        updateFollowerShipsTop();
                        updateFastEnemyShip();
                        updateFollowerShipsBottom();
                        updateLargeAsteroid();
                        if (Score > 4000)
                        {
                            WaveNumber = 11;
                        }
                        break;
                    case 11:

                        // Wave 11 is the only wave that updates the plain medium asteroid pool;
                        // from wave 15 the red pool is updated instead.
                        updateMediumAsteroids();
                        updateFollowerShipsLeft();
                        updateBlackEnemyShipLeftSide();
                        updateLotsGreenSlowShip();
                        updateFollowerShips();
                        updateBlackEnemyShip();
                        updateFollowerShipsTop();
                        updateFastEnemyShip();
                        updateFollowerShipsBottom();
                        updateLargeAsteroid();
                        if (Score > 4500)
                        {
                            WaveNumber = 12;
                        }
                        break;
                    case 12:
                        updateFollowerShipsLeft();
                        updateBlackEnemyShipLeftSide();
                        updateLotsGreenSlowShip();
                        updateFollowerShips();
                        updateBlackEnemyShip();
                        updateFollowerShipsTop();
                        updateFastEnemyShip();
                        updateFollowerShipsBottom();
                        updateLargeAsteroid();
                        if (Score > 5000)
                        {
                            WaveNumber = 13;
                        }
                        break;
                    case 13:

                        updateFollowerShipsLeft();
                        updateBlackEnemyShipLeftSide();
                        updateLotsGreenSlowShip();
                        updateFollowerShips();
                        updateBlackEnemyShip();
                        updateFollowerShipsTop();
                        updateFastEnemyShip();
                        updateFollowerShipsBottom();
                        updateLargeAsteroid();
                        if (Score > 5500)
                        {
                            WaveNumber = 14;
                        }
                        break;
                    case 14:
                       updateFollowerShipsLeft();
                        updateBlackEnemyShipLeftSide();
                        updateLotsGreenSlowShip();
                        updateFollowerShips();
                        updateBlackEnemyShip();
                        updateFollowerShipsTop();
                        updateFastEnemyShip();
                        updateFollowerShipsBottom();
                        updateLargeAsteroid();
                        if (Score > 6000)
                        {
                            WaveNumber = 15;
                        }
                        break;
                    case 15:

                        updateFollowerShipsLeft();
                        updateBlackEnemyShipLeftSide();
                        updateLotsGreenSlowShip();
                        updateFollowerShips();
                        updateBlackEnemyShip();
                        updateFollowerShipsTop();
                        updateFastEnemyShip();
                        updateFollowerShipsBottom();
                        updateLargeAsteroid();
                        updateMediumAsteroidsRed();
                        if (Score > 6500)
                        {
                            WaveNumber = 16;
                        }
                        break;
                    case 16:

                        updateFollowerShipsLeft();
                        updateBlackEnemyShipLeftSide();
                        updateLotsGreenSlowShip();
                        updateFollowerShips();
                        updateBlackEnemyShip();
                        updateFollowerShipsTop();
                        updateFastEnemyShip();
                        updateFollowerShipsBottom();
                        updateLargeAsteroid();
                        updateMediumAsteroidsRed();
                        if (Score > 7000)
                        {
                            WaveNumber = 17;
                        }
                        break;
                    case 17:
                        updateFollowerShipsLeft();
                        updateBlackEnemyShipLeftSide();
                        updateLotsGreenSlowShip();
                        updateFollowerShips();
                        updateBlackEnemyShip();
                        updateFollowerShipsTop();
                        updateFastEnemyShip();
                        updateFollowerShipsBottom();
                        updateLargeAsteroid();
                        updateMediumAsteroidsRed();
                        if (Score > 7500)
                        {
                            WaveNumber = 18;
                        }
                        break;
                    case 18:

                        updateFollowerShipsLeft();
                        updateBlackEnemyShipLeftSide();
                        updateLotsGreenSlowShip();
                        updateFollowerShips();
                        updateBlackEnemyShip();
                        updateFollowerShipsTop();
                        updateFastEnemyShip();
                        updateFollowerShipsBottom();
                        updateLargeAsteroid();
                        updateMediumAsteroidsRed();
                        if (Score > 8000)
                        {
                            WaveNumber = 19;
                        }
                        break;
                    case 19:
                        updateFollowerShipsLeft();
                        updateBlackEnemyShipLeftSide();
                        updateLotsGreenSlowShip();
                        updateFollowerShips();
                        updateBlackEnemyShip();
                        updateFollowerShipsTop();
                        updateFastEnemyShip();
                        updateFollowerShipsBottom();
                        updateLargeAsteroid();
                        updateMediumAsteroidsRed();
                        if (Score > 8500)
                        {
                            WaveNumber = 20;
                        }
                        break;
                    case 20:
                        updateFollowerShipsLeft();
                        updateBlackEnemyShipLeftSide();
                        updateLotsGreenSlowShip();
                        updateFollowerShips();
                        updateBlackEnemyShip();
                        updateFollowerShipsTop();
                        updateFastEnemyShip();
                        updateFollowerShipsBottom();
                        updateLargeAsteroid();
                        // Wave 20 has no threshold, so play stays in it until the shield runs out.
                        updateMediumAsteroidsRed();

                        break;

                }
            }
        }
        /// <summary>
        /// Moves the left-side black ships right, retires each once its corner leaves the screen,
        /// and respawns dead ones on the left edge at a random height. It then costs one shield
        /// point for the first ship found touching the player and ends the method there.
        /// </summary>
        public void updateBlackEnemyShipLeftSide()
        {
            foreach (GameObject enemy in BlackEnemyShipLeftSide)
            {
                if (enemy.alive)
                {
                    enemy.position += enemy.velocity;
                    //updates to coordinate
                    if (!viewportRect.Contains(new Point((int)enemy.position.X, (int)enemy.position.Y)))
                    {
                        enemy.alive = false;
                    }
                }
                else
                {
                    enemy.alive = true;
                    // X = Left (0) counts as inside Contains, so a new ship is live at its spawn
                    // point; its speed is Lerp(2, 1, r), 1 to 2 pixels per update rightward.
                    enemy.position = new Vector2(viewportRect.Left, MathHelper.Lerp(viewportRect.Height * MinEnemyHigh, viewportRect.Height * EnemyHigh, (float)random.NextDouble()));
                    enemy.velocity = new Vector2(MathHelper.Lerp(-MinBlackEnemyShipLeftVelocity, -MaxBlackEnemyShipLeftVelocity, (float)random.NextDouble()), 0);
                }

            }
            foreach (GameObject enemy in BlackEnemyShipLeftSide)
            {
                Rectangle EnemyBlackShipLeftRec = new Rectangle((int)enemy.position.X, (int)enemy.position.Y, enemy.sprite.Width, enemy.sprite.Height);
                Rectangle PlayerRec = new Rectangle((int)PlayerOneShip.position.X, (int)PlayerOneShip.position.Y, PlayerOneShip.sprite.Width, PlayerOneShip.sprite.Height);
                if (PlayerRec.Intersects(EnemyBlackShipLeftRec))
                {
                    enemy.alive = false;
                    PlayerOneShield--;
                    if (PlayerOneShield < 0)
                    {
                        PlayerOneShield = 0;
                    }
                    // Returning after the first hit means this pool costs at most one shield point
                    // per update.
                    return;
                }

            }

        }

        /// <summary>
        /// Returns the heading in radians from pos1 to pos2 and stores it as the rotation of any
        /// follower whose position equals pos1, which is how the follower updaters steer. Math.Atan
        /// only covers -PI/2 to PI/2, so PI is added when the target lies to the left.
        /// </summary>
        public double getAngle(Vector2 pos1, Vector2 pos2)
        {
            // Example: follower at (1280, 360), ship at (150, 180): dy/dx = -180 / -1130 ≈ 0.159,
            // Atan ≈ 0.158, plus PI since the ship is to the left ≈ 3.30 rad, whose (cos, sin) ≈
            // (-0.99, -0.16) points left and slightly up. With dx 0 the float division gives an
            // infinity and Atan gives ±PI/2, straight down or up.
            double theta = Math.Atan((pos2.Y - pos1.Y) / (pos2.X - pos1.X));
            if (pos2.X < pos1.X)
                theta += MathHelper.ToRadians(180);
            // Matching is by value: a follower takes the heading only if its position equals pos1
            // exactly, and followers sharing one position would all take it.
            if (pos1 == FollowerShips.position)
            {
                FollowerShips.rotation = (float)theta;

            }
            if (pos1 == FollowerShipsLeft.position)
            {
                FollowerShipsLeft.rotation = (float)theta;

            }
            if (pos1 == FollowerShipsTop.position)
            {
                FollowerShipsTop.rotation = (float)theta;

            }
            if (pos1 == FollowerShipsBottom.position)
            {
                FollowerShipsBottom.rotation = (float)theta;

            }
            return theta;
        }
        /// <summary>
        /// Steers the left follower. getAngle points it at the ship; a live follower moves 2 pixels
        /// per update along that heading and is retired if it leaves the screen, and a dead one
        /// respawns on the left edge at a random height. Touching the ship retires it and costs one
        /// shield point, clamped at 0.
        /// </summary>
        public void updateFollowerShipsLeft()
        {

            // Runs before the alive test so the heading is refreshed every update. A respawning
            // follower's velocity is recomputed by the live branch on the next call.
            getAngle(FollowerShipsLeft.position, PlayerOneShip.position);
            if (FollowerShipsLeft.alive)
            {
                FollowerShipsLeft.velocity = new Vector2((float)Math.Cos(FollowerShipsLeft.rotation), (float)Math.Sin(FollowerShipsLeft.rotation)) * FollowShipSpeed;
                FollowerShipsLeft.position += FollowerShipsLeft.velocity;
                if (!viewportRect.Contains(new Point((int)FollowerShipsLeft.position.X, (int)FollowerShipsLeft.position.Y)))
                    FollowerShipsLeft.alive = false;

            }
            else
            {
                FollowerShipsLeft.alive = true;
                // X = Left (0) counts as inside Contains, so a follower spawned here is not
                // retired by the next off-screen test.
                FollowerShipsLeft.position = new Vector2(viewportRect.Left, MathHelper.Lerp(viewportRect.Height * MinEnemyHigh, viewportRect.Height * EnemyHigh, (float)random.NextDouble()));
                FollowerShipsLeft.velocity = new Vector2((float)Math.Cos(FollowerShipsLeft.rotation), (float)Math.Sin(FollowerShipsLeft.rotation)) * FollowShipSpeed;
            }
            Rectangle FollowerShipLeftRec = new Rectangle((int)FollowerShipsLeft.position.X, (int)FollowerShipsLeft.position.Y, FollowerShipsLeft.sprite.Width, FollowerShipsLeft.sprite.Height);
            Rectangle PlayerRec = new Rectangle((int)PlayerOneShip.position.X, (int)PlayerOneShip.position.Y, PlayerOneShip.sprite.Width, PlayerOneShip.sprite.Height);
            if (PlayerRec.Intersects(FollowerShipLeftRec))
            {
                FollowerShipsLeft.alive = false;
                PlayerOneShield--;
                if (PlayerOneShield < 0)
                {
                    PlayerOneShield = 0;
                }
            }
        }
        /// <summary>
        /// Same steering as the left follower, but a dead one respawns on the bottom edge at a
        /// random X across the full width.
        /// </summary>
        public void updateFollowerShipsBottom()
        {

            getAngle(FollowerShipsBottom.position, PlayerOneShip.position);
            if (FollowerShipsBottom.alive)
            {
                FollowerShipsBottom.velocity = new Vector2((float)Math.Cos(FollowerShipsBottom.rotation), (float)Math.Sin(FollowerShipsBottom.rotation)) * FollowShipSpeed;
                FollowerShipsBottom.position += FollowerShipsBottom.velocity;
                if (!viewportRect.Contains(new Point((int)FollowerShipsBottom.position.X, (int)FollowerShipsBottom.position.Y)))
                {
                    FollowerShipsBottom.alive = false;
                }
            }
            else
            {
                FollowerShipsBottom.alive = true;
                // Y = Bottom lies outside Contains. The follower survives because the next call
                // turns it toward the ship, which is clamped at least 60 pixels above the bottom,
                // and moves it upward before testing; any upward step truncates 720 to 719.
                FollowerShipsBottom.position = new Vector2(viewportRect.Width * (float)random.NextDouble(), viewportRect.Bottom);
                FollowerShipsBottom.velocity = new Vector2((float)Math.Cos(FollowerShipsBottom.rotation), (float)Math.Sin(FollowerShipsBottom.rotation)) * FollowShipSpeed;
            }
            Rectangle FollowerShipbottomRec = new Rectangle((int)FollowerShipsBottom.position.X, (int)FollowerShipsBottom.position.Y, FollowerShipsBottom.sprite.Width, FollowerShipsBottom.sprite.Height);
            Rectangle PlayerRec = new Rectangle((int)PlayerOneShip.position.X, (int)PlayerOneShip.position.Y, PlayerOneShip.sprite.Width, PlayerOneShip.sprite.Height);

            if (PlayerRec.Intersects(FollowerShipbottomRec))
            {
                FollowerShipsBottom.alive = false;
                PlayerOneShield--;
                if (PlayerOneShield < 0)
                {
                    PlayerOneShield = 0;
                }
            }

        }
        /// <summary>
        /// Same steering; a dead one respawns on the top edge at an X from the pod width fractions,
        /// Lerp(72, 1440, r) on a 720-pixel screen.
        /// </summary>
        public void updateFollowerShipsTop()
        {

            getAngle(FollowerShipsTop.position, PlayerOneShip.position);
            if (FollowerShipsTop.alive)
            {
                FollowerShipsTop.velocity = new Vector2((float)Math.Cos(FollowerShipsTop.rotation), (float)Math.Sin(FollowerShipsTop.rotation)) * FollowShipSpeed;
                FollowerShipsTop.position += FollowerShipsTop.velocity;
                if (!viewportRect.Contains(new Point((int)FollowerShipsTop.position.X, (int)FollowerShipsTop.position.Y)))
                    FollowerShipsTop.alive = false;
                   
            }
            else
            {
                FollowerShipsTop.alive = true;
                FollowerShipsTop.position = new Vector2(MathHelper.Lerp(viewportRect.Height * MinPodWidth, viewportRect.Height * MaxPodWidth, (float)random.NextDouble()), viewportRect.Top);
                FollowerShipsTop.velocity = new Vector2((float)Math.Cos(FollowerShipsTop.rotation), (float)Math.Sin(FollowerShipsTop.rotation)) * FollowShipSpeed;            
            }
            Rectangle FollowerShiptopRec = new Rectangle((int)FollowerShipsTop.position.X, (int)FollowerShipsTop.position.Y, FollowerShipsTop.sprite.Width, FollowerShipsTop.sprite.Height);
            Rectangle PlayerRec = new Rectangle((int)PlayerOneShip.position.X, (int)PlayerOneShip.position.Y, PlayerOneShip.sprite.Width, PlayerOneShip.sprite.Height);

            if (PlayerRec.Intersects(FollowerShiptopRec))
            {
                FollowerShipsTop.alive = false;
                PlayerOneShield--;
                if (PlayerOneShield < 0)
                {
                    PlayerOneShield = 0;
                }
            }


        }
        /// <summary>
        /// Right-edge follower with the same steering. It spawns at X = Right, which Contains
        /// excludes, and its first move toward the ship, who is clamped at X 1220 or less, brings
        /// it inside before the next test.
        /// </summary>
        public void updateFollowerShips()
        {

            getAngle(FollowerShips.position, PlayerOneShip.position);
            if (FollowerShips.alive)
            {
                FollowerShips.velocity = new Vector2((float)Math.Cos(FollowerShips.rotation), (float)Math.Sin(FollowerShips.rotation)) * FollowShipSpeed;
                FollowerShips.position += FollowerShips.velocity;
                if (!viewportRect.Contains(new Point((int)FollowerShips.position.X, (int)FollowerShips.position.Y)))
                {
                    FollowerShips.alive = false;
                }
            }
            else
            {
                FollowerShips.alive = true;
                FollowerShips.position = new Vector2(viewportRect.Right , MathHelper.Lerp(viewportRect.Height * MinEnemyHigh, viewportRect.Height * EnemyHigh, (float)random.NextDouble()));
                FollowerShips.velocity = new Vector2((float)Math.Cos(FollowerShips.rotation), (float)Math.Sin(FollowerShips.rotation)) * FollowShipSpeed;
            }
            Rectangle FollowerShiprec = new Rectangle((int)FollowerShips.position.X, (int)FollowerShips.position.Y, FollowerShips.sprite.Width, FollowerShips.sprite.Height);
            Rectangle PlayerRec = new Rectangle((int)PlayerOneShip.position.X, (int)PlayerOneShip.position.Y, PlayerOneShip.sprite.Width, PlayerOneShip.sprite.Height);

            if (PlayerRec.Intersects(FollowerShiprec))
            {
                FollowerShips.alive = false;
                PlayerOneShield--;
                if (PlayerOneShield < 0)
                {
                    PlayerOneShield = 0;
                }
            }
           

        }
        /// <summary>
        /// Moves all thirty green ships left, respawns dead ones on the right edge at a random
        /// height with 0.5 to 1.5 pixels per update, then costs one shield point for the first one
        /// found touching the player and stops there.
        /// </summary>
        public void updateLotsGreenSlowShip()
        {
            foreach (GameObject enemy in LotsGreenSlowShip)
            {
                if (enemy.alive)
                {
                    enemy.position += enemy.velocity;
                    //updates to coordinate
                    if (!viewportRect.Contains(new Point((int)enemy.position.X, (int)enemy.position.Y)))
                    {
                        enemy.alive = false;
                    }
                }
                else
                {
                    enemy.alive = true;
                    // Spawning at Right, which Contains excludes, works because the next call
                    // moves the ship left first: 1280 - 0.5 = 1279.5, truncated to 1279.
                    enemy.position = new Vector2(viewportRect.Right, MathHelper.Lerp(viewportRect.Height * MinEnemyHigh, viewportRect.Height * EnemyHigh, (float)random.NextDouble()));
                    enemy.velocity = new Vector2(MathHelper.Lerp(-MinLotsGreenSlowShipVelocity, -MaxLotsGreenSlowShipVelocity, (float)random.NextDouble()), 0);
                }

            }
            foreach (GameObject enemy in LotsGreenSlowShip)
            {
                Rectangle LotsGreenShipRec = new Rectangle((int)enemy.position.X, (int)enemy.position.Y, enemy.sprite.Width, enemy.sprite.Height);
                Rectangle PlayerRec = new Rectangle((int)PlayerOneShip.position.X, (int)PlayerOneShip.position.Y, PlayerOneShip.sprite.Width, PlayerOneShip.sprite.Height);
                if (PlayerRec.Intersects(LotsGreenShipRec))
                {
                    enemy.alive = false;
                    PlayerOneShield--;
                    if (PlayerOneShield < 0)
                    {
                        PlayerOneShield = 0;
                    }
                    return;
                }

            }

        }
        // Black Enemy ship Updated
        public void updateBlackEnemyShip()
        {
            // Right-side black ships follow the same cycle: move, retire off screen, respawn on
            // the right edge with a Lerp(-Min, -Max) speed. At most one of them can cost the
            // player a shield point per update.
            foreach (GameObject enemy in BlackEnemyShip)
            {
                if (enemy.alive)
                {
                    enemy.position += enemy.velocity;
                    if (!viewportRect.Contains(new Point((int)enemy.position.X, (int)enemy.position.Y)))
                    {
                        enemy.alive = false;
                    }
                }
                else
                {
                    enemy.alive = true;
                    enemy.position = new Vector2(viewportRect.Right, MathHelper.Lerp(viewportRect.Height * MinEnemyHigh, viewportRect.Height * EnemyHigh, (float)random.NextDouble()));
                    enemy.velocity = new Vector2(MathHelper.Lerp(-MinBlackEnemyShipVelocity, -MaxBlackEnemyShipVelocity, (float)random.NextDouble()), 0);
                }

            }
            foreach (GameObject enemy in BlackEnemyShip)
            {
                Rectangle BlackEnemyRec = new Rectangle((int)enemy.position.X, (int)enemy.position.Y, enemy.sprite.Width, enemy.sprite.Height);
                Rectangle PlayerRec = new Rectangle((int)PlayerOneShip.position.X, (int)PlayerOneShip.position.Y, PlayerOneShip.sprite.Width, PlayerOneShip.sprite.Height);
                if (PlayerRec.Intersects(BlackEnemyRec))
                {
                    enemy.alive = false;
                    PlayerOneShield--;
                    if (PlayerOneShield < 0)
                    {
                        PlayerOneShield = 0;
                    }
                    return;
                }

            }

        }
            
        /// <summary>
        /// Fast ships use the same cycle at 4 to 6 pixels per update; only three exist.
        /// </summary>
        public void updateFastEnemyShip()
        {
            foreach (GameObject enemy in FastEnemyShip)
            {
                if (enemy.alive)
                {
                    enemy.position += enemy.velocity;
                    if (!viewportRect.Contains(new Point((int)enemy.position.X, (int)enemy.position.Y)))
                    {
                        enemy.alive = false;
                    }
                }
                else
                {
                    enemy.alive = true;
                    enemy.position = new Vector2(viewportRect.Right, MathHelper.Lerp(viewportRect.Height * MinEnemyHigh, viewportRect.Height * EnemyHigh, (float)random.NextDouble()));
                    enemy.velocity = new Vector2(MathHelper.Lerp(-MinFastEnemyShipVelocity, -MaxFastEnemyShipVelocity, (float)random.NextDouble()), 0);
                }

            }
            foreach (GameObject enemy in FastEnemyShip)
            {
                Rectangle FastEnemyRec = new Rectangle((int)enemy.position.X, (int)enemy.position.Y, enemy.sprite.Width, enemy.sprite.Height);
                Rectangle PlayerRec = new Rectangle((int)PlayerOneShip.position.X, (int)PlayerOneShip.position.Y, PlayerOneShip.sprite.Width, PlayerOneShip.sprite.Height);
                if (PlayerRec.Intersects(FastEnemyRec))
                {
                    enemy.alive = false;
                    PlayerOneShield--;
                    if (PlayerOneShield < 0)
                    {
                        PlayerOneShield = 0;
                    }
                    return;
                }

            }

        }
        /// <summary>
        /// Handles the ship in wave and drop pod modes. The left stick turns and moves it, the
        /// right stick fires fireballs every 100 ms, the shoulder buttons launch the wave shot and
        /// shield once charged, and Start pauses. The position is clamped before the pad state is
        /// saved for the next edge tests.
        /// </summary>
        public void UpdatePlayerOneMovement()
        {

            // Atan2 takes Y negated to turn stick space into screen space: stick (0, 1) gives
            // -PI/2, whose (cos, sin) is (0, -1), up the screen.
            Angle = (float)Math.Atan2(-GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y, GamePad.GetState(mPlayerOne).ThumbSticks.Left.X);
            RightStickAngle = (float)Math.Atan2(-GamePad.GetState(mPlayerOne).ThumbSticks.Right.Y, GamePad.GetState(mPlayerOne).ThumbSticks.Right.X);
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y != 0 || GamePad.GetState(mPlayerOne).ThumbSticks.Left.X != 0)
            {
                // The ship faces the stick only while the stick is off center, so it keeps its
                // last facing when released.
                PlayerOneShip.rotation = Angle;
            }
            else
            {
                previousAngle = Angle;
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y != 0 || GamePad.GetState(mPlayerOne).ThumbSticks.Left.X != 0)
            {
                // Speed is a fixed 4 pixels per update along the facing, however far the stick is
                // pushed.
                PlayerOneShip.velocity = new Vector2((float)Math.Cos(PlayerOneShip.rotation), (float)Math.Sin(PlayerOneShip.rotation)) * 4f;
                PlayerOneShip.position += PlayerOneShip.velocity;
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Right.Y != 0 || GamePad.GetState(mPlayerOne).ThumbSticks.Right.X != 0)
            {
                // The timer is zeroed only when a shot is tried, so after a pause in firing the
                // next ball leaves at once. A ball crossing 1280 pixels at 15 per update lives
                // about 85 updates, roughly 1.4 seconds, so ten shots a second keep about 14 balls
                // live, within the pool of 21.
                if (PlayerOneFireBallTimer >= PlayerOneFireBallInterval)
                {

                    FireFireball();
                    PlayerOneFireBallTimer = 0;
                }
            }

            // Both power-ups test their charge before the press edge, so a button held down while
            // charging fires nothing until it is released and pressed again.
            if (BigShotTimer > BigShotTenSecondInterval)
            {
                if (GamePad.GetState(mPlayerOne).Buttons.LeftShoulder == ButtonState.Pressed && previousGamePadState.Buttons.LeftShoulder == ButtonState.Released)
                {
                    shootWaveShot();
                    BigShotTimer = 0;
                }
            }
            if (PlayerOneShieldObjectTimer > PlayerOneShieldObjectInterval)
            {
                if (GamePad.GetState(mPlayerOne).Buttons.RightShoulder == ButtonState.Pressed && previousGamePadState.Buttons.RightShoulder == ButtonState.Released)
                {
                    PlayerOneShieldOn();
                    PlayerOneShieldObjectTimer = 0;
                }
            }
            if (GamePad.GetState(mPlayerOne).Buttons.Start == ButtonState.Pressed && previousGamePadState.Buttons.Start == ButtonState.Released)
            {
                Pause = true;
            }
            // The four clamps keep X in 40..1220 and Y in 40..660 on a 1280x720 screen.
            if (PlayerOneShip.position.X < viewportRect.Left + 40)
            {
                PlayerOneShip.position.X = viewportRect.Left + 40;
                PlayerOneShip.velocity = Vector2.Zero;
            }
            if (PlayerOneShip.position.X > viewportRect.Right - 60)
            {
                PlayerOneShip.position.X = viewportRect.Right - 60;
                PlayerOneShip.velocity = Vector2.Zero;
            }
            if (PlayerOneShip.position.Y < viewportRect.Top + 40)
            {
                PlayerOneShip.position.Y = viewportRect.Top + 40;
                PlayerOneShip.velocity = Vector2.Zero;
            }
            if (PlayerOneShip.position.Y > viewportRect.Bottom - 60)
            {
                PlayerOneShip.position.Y = viewportRect.Bottom - 60;
                PlayerOneShip.velocity = Vector2.Zero;
            }
            if (Guide.IsVisible)
            {
                Pause = true;
            }
            // Saved last, after every button test, so the next update's edge tests compare against
            // this frame.
            previousGamePadState = GamePad.GetState(mPlayerOne);
        }
        /// <summary>
        /// Raises the shield at the ship unless it is already up; UpdatePlayerOneMovement zeroes
        /// the charge timer after this call.
        /// </summary>
        public void PlayerOneShieldOn()
        {
            if (!PlayerOneShieldObject.alive)
            {
                PlayerOneShieldObject.alive = true;
                // The shield is drawn from its top-left corner, so subtracting its center field
                // puts that point of the sprite on the ship's position.
                PlayerOneShieldObject.position = PlayerOneShip.position - PlayerOneShieldObject.center;
            }
        }
        /// <summary>
        /// Launches the single wave shot from the ship along the right stick's angle at 19 pixels
        /// per update, unless one is already in flight. With the right stick centered, Atan2
        /// returns an angle of zero and the shot goes right.
        /// </summary>
        public void shootWaveShot()
        {
            if (!WaveShot.alive)
            {
                WaveShot.alive = true;
                WaveShot.position = PlayerOneShip.position - WaveShot.center;
                WaveShot.velocity = new Vector2((float)Math.Cos(RightStickAngle), (float)Math.Sin(RightStickAngle)) * 19f;
            }

        }
        /// <summary>
        /// While the shield is up it follows the ship and drops once the charge timer passes 5000
        /// ms. It destroys at most one ship per enemy pool per update plus any overlapping
        /// followers, scoring 3 for a fast ship and 1 for every other kind. It does not block
        /// collisions itself; it only removes enemies before their updaters test them.
        /// </summary>
        public void updatePlayerOneShield()
        {
            if (PlayerOneShieldObject.alive)
            {
                PlayerOneShieldObject.position = PlayerOneShip.position - PlayerOneShieldObject.center;
                if (PlayerOneShieldObjectTimer > PlayerOneShieldObjectUpTime)
                {
                    PlayerOneShieldObject.alive = false;
                }

                Rectangle PlayerOneShieldRec = new Rectangle((int)PlayerOneShieldObject.position.X, (int)PlayerOneShieldObject.position.Y, PlayerOneShieldObject.sprite.Width, PlayerOneShieldObject.sprite.Height);
                foreach (GameObject enemy in FastEnemyShip)
                {
                    Rectangle EnemyRec = new Rectangle((int)enemy.position.X, (int)enemy.position.Y, enemy.sprite.Width, enemy.sprite.Height);
                    // Only live enemies count here, so an entry already destroyed scores nothing.
                    if (enemy.alive && PlayerOneShieldRec.Intersects(EnemyRec))
                    {
                        enemy.alive = false;
                        Score += 3;
                        break;
                    }
                }
                foreach (GameObject enemy in BlackEnemyShip)
                {
                    Rectangle EnemyRec = new Rectangle((int)enemy.position.X, (int)enemy.position.Y, enemy.sprite.Width, enemy.sprite.Height);
                    if (enemy.alive && PlayerOneShieldRec.Intersects(EnemyRec))
                    {
                        enemy.alive = false;
                        Score += 1;
                        break;

                    }
                }
                foreach (GameObject enemy in BlackEnemyShipLeftSide)
                {
                    Rectangle EnemyRec = new Rectangle((int)enemy.position.X, (int)enemy.position.Y, enemy.sprite.Width, enemy.sprite.Height);
                    if (enemy.alive && PlayerOneShieldRec.Intersects(EnemyRec))
                    {
                        enemy.alive = false;
                        Score += 1;
                        break;

                    }
                }
                foreach (GameObject enemy in LotsGreenSlowShip)
                {
                    Rectangle EnemyRec = new Rectangle((int)enemy.position.X, (int)enemy.position.Y, enemy.sprite.Width, enemy.sprite.Height);
                    if (enemy.alive && PlayerOneShieldRec.Intersects(EnemyRec))
                    {
                        enemy.alive = false;
                        Score += 1;

                        break;

                    }
                }
                Rectangle FollowerShipRec = new Rectangle((int)FollowerShips.position.X, (int)FollowerShips.position.Y, FollowerShips.sprite.Width, FollowerShips.sprite.Height);
                if (FollowerShips.alive && PlayerOneShieldRec.Intersects(FollowerShipRec))
                {
                    FollowerShips.alive = false;
                    Score += 1;

                }
                Rectangle FollowerShipLeftRec = new Rectangle((int)FollowerShipsLeft.position.X, (int)FollowerShipsLeft.position.Y, FollowerShipsLeft.sprite.Width, FollowerShipsLeft.sprite.Height);
                if (FollowerShipsLeft.alive && PlayerOneShieldRec.Intersects(FollowerShipLeftRec))
                {
                    FollowerShipsLeft.alive = false;
                    Score += 1;

                }
                Rectangle FollowerShipTopRec = new Rectangle((int)FollowerShipsTop.position.X, (int)FollowerShipsTop.position.Y, FollowerShipsTop.sprite.Width, FollowerShipsTop.sprite.Height);
                if (FollowerShipsTop.alive && PlayerOneShieldRec.Intersects(FollowerShipTopRec))
                {
                    FollowerShipsTop.alive = false;
                    Score += 1;

                }
                Rectangle FollowerShipBottomRec = new Rectangle((int)FollowerShipsBottom.position.X, (int)FollowerShipsBottom.position.Y, FollowerShipsBottom.sprite.Width, FollowerShipsBottom.sprite.Height);
                if (FollowerShipsBottom.alive && PlayerOneShieldRec.Intersects(FollowerShipBottomRec))
                {
                    FollowerShipsBottom.alive = false;
                    Score += 1;

                }

            }


        }
        /// <summary>
        /// Moves the wave shot and retires it once it leaves the screen. Hitting something does not
        /// use it up: it destroys at most one ship per enemy pool per update plus any overlapping
        /// followers, scoring 5 for fast ships and followers and 1 for the other ships.
        /// </summary>
        public void updateWaveShot()
        {
            if (WaveShot.alive)
            {
                WaveShot.position += WaveShot.velocity;
                if (!viewportRect.Contains(new Point((int)WaveShot.position.X, (int)WaveShot.position.Y))) WaveShot.alive = false;
                Rectangle WaveShotRec = new Rectangle((int)WaveShot.position.X, (int)WaveShot.position.Y, WaveShot.sprite.Width, WaveShot.sprite.Height);
                foreach (GameObject enemy in FastEnemyShip)
                {

                    Rectangle PowerUpShotEnemyRec = new Rectangle((int)enemy.position.X, (int)enemy.position.Y, enemy.sprite.Width, enemy.sprite.Height);
                    if (enemy.alive && WaveShotRec.Intersects(PowerUpShotEnemyRec))
                    {
                        enemy.alive = false;
                        Score += 5;
                        break;
                    }

                }
                foreach (GameObject enemy in BlackEnemyShip)
                {

                    Rectangle PowerUpShotEnemyRec = new Rectangle((int)enemy.position.X, (int)enemy.position.Y, enemy.sprite.Width, enemy.sprite.Height);
                    if (enemy.alive && WaveShotRec.Intersects(PowerUpShotEnemyRec))
                    {
                        enemy.alive = false;
                        Score += 1;
                        break;

                    }
                }
                foreach (GameObject enemy in BlackEnemyShipLeftSide)
                {

                    Rectangle PowerUpShotEnemyRec = new Rectangle((int)enemy.position.X, (int)enemy.position.Y, enemy.sprite.Width, enemy.sprite.Height);
                    if (enemy.alive && WaveShotRec.Intersects(PowerUpShotEnemyRec))
                    {
                        enemy.alive = false;
                        Score += 1;
                        break;

                    }
                }
                foreach (GameObject enemy in LotsGreenSlowShip)
                {

                    Rectangle PowerUpShotEnemyRec = new Rectangle((int)enemy.position.X, (int)enemy.position.Y, enemy.sprite.Width, enemy.sprite.Height);
                    if (enemy.alive && WaveShotRec.Intersects(PowerUpShotEnemyRec))
                    {
                        enemy.alive = false;
                        Score += 1;

                        break;

                    }
                }
                Rectangle PowerUpShotFollowerShipsRec = new Rectangle((int)FollowerShips.position.X, (int)FollowerShips.position.Y, FollowerShips.sprite.Width, FollowerShips.sprite.Height);
                if (FollowerShips.alive && WaveShotRec.Intersects(PowerUpShotFollowerShipsRec))
                {
                    FollowerShips.alive = false;
                    Score += 5;

                }
                Rectangle PowerUpShotFollowerShipsLeftRec = new Rectangle((int)FollowerShipsLeft.position.X, (int)FollowerShipsLeft.position.Y, FollowerShipsLeft.sprite.Width, FollowerShipsLeft.sprite.Height);
                if (FollowerShipsLeft.alive && WaveShotRec.Intersects(PowerUpShotFollowerShipsLeftRec))
                {
                    FollowerShipsLeft.alive = false;
                    Score += 5;

                }
                Rectangle PowerUpShotFollowerShipsTopRec = new Rectangle((int)FollowerShipsTop.position.X, (int)FollowerShipsTop.position.Y, FollowerShipsTop.sprite.Width, FollowerShipsTop.sprite.Height);
                if (FollowerShipsTop.alive && WaveShotRec.Intersects(PowerUpShotFollowerShipsTopRec))
                {
                    FollowerShipsTop.alive = false;
                    Score += 5;

                }
                Rectangle PowerUpShotFollowerShipsBottomRec = new Rectangle((int)FollowerShipsBottom.position.X, (int)FollowerShipsBottom.position.Y, FollowerShipsBottom.sprite.Width, FollowerShipsBottom.sprite.Height);
                if (FollowerShipsBottom.alive && WaveShotRec.Intersects(PowerUpShotFollowerShipsBottomRec))
                {
                    FollowerShipsBottom.alive = false;
                    Score += 5;

                }

            }
        }
        /// <summary>
        /// Moves each live fireball and retires it off screen; otherwise it tests the ball against
        /// the enemy pools and then the followers. A hit retires both, scoring 5 for fast ships and
        /// followers and 1 for the other ships.
        /// </summary>
        public void updateFireBall()
        {
            foreach (GameObject fire in FireBall)
            {
                if (fire.alive)
                {
                    fire.position += fire.velocity;
                    if (!viewportRect.Contains(new Point((int)fire.position.X, (int)fire.position.Y)))
                    {
                        fire.alive = false;
                    }
                    else
                    {
                        // Collision tests run only for a ball that is still on screen after its
                        // move.
                        Rectangle fireball = new Rectangle((int)fire.position.X, (int)fire.position.Y, fire.sprite.Width, fire.sprite.Height);
                        foreach (GameObject enemy in FastEnemyShip)
                        {
                            Rectangle FastEnemyRec = new Rectangle((int)enemy.position.X, (int)enemy.position.Y, enemy.sprite.Width, enemy.sprite.Height);
                            if (enemy.alive && fireball.Intersects(FastEnemyRec))
                            {
                                fire.alive = false;
                                enemy.alive = false;
                                Score += 5;
                                break;
                            }

                        }
                        foreach (GameObject enemy in BlackEnemyShip)
                        {
                            Rectangle BlackEnemyRec = new Rectangle((int)enemy.position.X, (int)enemy.position.Y, enemy.sprite.Width, enemy.sprite.Height);
                            if (enemy.alive && fireball.Intersects(BlackEnemyRec))
                            {
                                fire.alive = false;
                                enemy.alive = false;
                                Score += 1;
                                break;
                            }
                        }
                        foreach (GameObject enemy in BlackEnemyShipLeftSide)
                        {
                            Rectangle BlackEnemyLeftRec = new Rectangle((int)enemy.position.X, (int)enemy.position.Y, enemy.sprite.Width, enemy.sprite.Height);
                            if (enemy.alive && fireball.Intersects(BlackEnemyLeftRec))
                            {
                                fire.alive = false;
                                enemy.alive = false;
                                Score += 1;
                                break;
                            }
                        }
                        foreach (GameObject enemy in LotsGreenSlowShip)
                        {
                            Rectangle LotsGreenShipRec = new Rectangle((int)enemy.position.X, (int)enemy.position.Y, enemy.sprite.Width, enemy.sprite.Height);
                            if (enemy.alive && fireball.Intersects(LotsGreenShipRec))
                            {
                                fire.alive = false;
                                enemy.alive = false;
                                Score += 1;
                                break;
                            }
                        }
                        Rectangle FollowerShipRec = new Rectangle((int)FollowerShips.position.X, (int)FollowerShips.position.Y, FollowerShips.sprite.Width, FollowerShips.sprite.Height);
                        if (FollowerShips.alive && fireball.Intersects(FollowerShipRec))
                        {
                            fire.alive = false;
                            FollowerShips.alive = false;
                            Score += 5;
                            // continue moves on to the next fireball, so one ball destroys at most
                            // one follower.
                            continue;
                        }
                        Rectangle FollowerShipLeftRec = new Rectangle((int)FollowerShipsLeft.position.X, (int)FollowerShipsLeft.position.Y, FollowerShipsLeft.sprite.Width, FollowerShipsLeft.sprite.Height);
                        if (FollowerShipsLeft.alive && fireball.Intersects(FollowerShipLeftRec))
                        {
                            fire.alive = false;
                            FollowerShipsLeft.alive = false;
                            Score += 5;
                            continue;
                        }
                        Rectangle FollowerShipTopRec = new Rectangle((int)FollowerShipsTop.position.X, (int)FollowerShipsTop.position.Y, FollowerShipsTop.sprite.Width, FollowerShipsTop.sprite.Height);
                        if (FollowerShipsTop.alive && fireball.Intersects(FollowerShipTopRec))
                        {
                            fire.alive = false;
                            FollowerShipsTop.alive = false;
                            Score += 5;
                            continue;
                        }
                        Rectangle FollowerShipBottomRec = new Rectangle((int)FollowerShipsBottom.position.X, (int)FollowerShipsBottom.position.Y, FollowerShipsBottom.sprite.Width, FollowerShipsBottom.sprite.Height);
                        if (FollowerShipsBottom.alive && fireball.Intersects(FollowerShipBottomRec))
                        {
                            fire.alive = false;
                            FollowerShipsBottom.alive = false;
                            Score += 5;
                            continue;
                        }
                    }
                }




            }
        }
        /// <summary>
        /// Activates the first dead fireball in the pool at the ship, heading along the right
        /// stick's angle at 15 pixels per update, and returns. If all 21 are live, nothing is
        /// fired.
        /// </summary>
        public void FireFireball()
        {


            foreach (GameObject fire in FireBall)
            {

                if (!fire.alive)
                {
                    fire.alive = true;
                    // Fireballs are drawn from their corner, so subtracting the center field
                    // places that point of the sprite on the ship's position.
                    fire.position = PlayerOneShip.position - fire.center;
                    fire.velocity = new Vector2((float)Math.Cos(RightStickAngle), (float)Math.Sin(RightStickAngle)) * 15f;
                    return;
                }
            }

        }
        /// <summary>
        /// Returns to the main menu while B is held, with no edge test, and sets MenuNumber to 0,
        /// so no main menu item is highlighted and A does nothing until the stick moves the
        /// highlight to 1.
        /// </summary>
        public void updateCreditMenu()
        {

            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed)
            {
                GameStart = 2;
                MenuNumber = 0;
            }

        }
        /// <summary>
        /// Runs the mode menu: B returns to the main menu, A starts the highlighted mode or goes
        /// back for item 4, and single stick pushes move the highlight within 1 to 4. Asteroid
        /// escape and drop pod do nothing in trial mode.
        /// </summary>
        public void PlayerOneMenu()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed && previousGamePadState.Buttons.B == ButtonState.Released)
            {
                GameStart = 2;
                MenuNumber = 1;
            }

            if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed && previousGamePadState.Buttons.A == ButtonState.Released)
            {
                switch (MenuNumber)
                {
                    case 1:

                        // LoadContent runs after GameStart changes so the mode's assets exist
                        // before its first update; Update then resets the run counters after this
                        // method returns.
                        GameStart = 4;
                        MenuNumber = 1;
                        WaveNumber = 1;
                        LoadContent();
                        break;

                    case 2:

                        // In trial mode A on this item changes nothing; the break only leaves the
                        // switch.
                        if (Guide.IsTrialMode == true)
                        {
                            break;
                        }
                        GameStart = 5;
                        MenuNumber = 1;
                        WaveNumber = 1;
                        podScore = 0;
                        LoadContent();

                        break;
                    case 3:

                        if (Guide.IsTrialMode == true)
                        {
                            break;
                        }
                        GameStart = 6;
                        MenuNumber = 1;
                        WaveNumber = 1;
                        podScore = 0;
                        LoadContent();
                        break;
                    case 4:

                        GameStart = 2;

                        MenuNumber = 1;
                        break;
                }
            }




            // A menu step needs the stick Y at exactly 1 or -1 with previousthumbstate 0, that is,
            // a full push after the stick has read exactly 0. Y = 1 (up) moves the highlight up
            // the list, and -1 moves it down.
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y == 1 && previousthumbstate == 0 || GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y == -1 && previousthumbstate == 0)
            {

                LeftStickMenu = GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y;
                if (LeftStickMenu == 1)
                {

                    MenuNumber--;


                    if (MenuNumber < 1)
                    {
                        MenuNumber = 1;


                    }

                }
                if (LeftStickMenu == -1)
                {
                    MenuNumber++;

                    if (MenuNumber > 4)
                    {
                        MenuNumber = 4;

                    }
                }
            }
            else
            {

                // Any reading short of exactly 0 keeps the last step's value, so a partly released
                // stick cannot step again.
                if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y == 0)
                {

                    LeftStickMenu = 0;
                }

            }
            // Saved on every frame, so the next frame's step test sees whether a step is still
            // held.
            previousthumbstate = LeftStickMenu;


            previousGamePadState = GamePad.GetState(mPlayerOne);
        }
        /// <summary>
        /// Starts the game track looped at 75% volume when its instance reports Stopped, as a new
        /// one does; otherwise calls Resume, which brings back a paused instance.
        /// </summary>
        public void updateGameMusic()
        {
            
            if (GameMusicInstance.State == SoundState.Stopped)
            {
                GameMusicInstance.Volume = .75f;
                GameMusicInstance.IsLooped = true;
                GameMusicInstance.Play();
             
            }
            else
                GameMusicInstance.Resume();

        }
        /// <summary>
        /// Same start-or-resume logic for the menu track; a new instance from loadTitleScreens
        /// starts here on the first main menu frame.
        /// </summary>
        public void updateMainMenuMusic()
        {

            if (MenuBackgroundMusicInstance.State == SoundState.Stopped)
            {
                MenuBackgroundMusicInstance.Volume = .75f;
                MenuBackgroundMusicInstance.IsLooped = true;
                MenuBackgroundMusicInstance.Play();
                
            }
            else
                MenuBackgroundMusicInstance.Resume();

        }
        /// <summary>
        /// Runs the main menu. With Title 1 it scans pads 0 to 3 and binds mPlayerOne to the first
        /// one with Start down while the saved previous state's Start is up, then shows the list
        /// from item 1. With Title 2, B goes back to the prompt, A acts on the highlighted item,
        /// and single stick pushes move the highlight.
        /// </summary>
        public void startScreen()
        {
            if (Title == 1)
            {
                for (int i = 0; i < 4;i++)
                { 
                // One saved previous state serves all four pads: the state stored for mPlayerOne
                // on the last frame.
                if (GamePad.GetState((PlayerIndex)i).Buttons.Start == ButtonState.Pressed && previousGamePadState.Buttons.Start == ButtonState.Released)
                {
                    mPlayerOne = (PlayerIndex)i;
                    Title = 2;
                    MenuNumber = 1;
                    // Returning skips the list code and the state saves in the same frame.
                    return;

                }
                }
            }
            if (Title == 2)
            {
                if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed && previousGamePadState.Buttons.B == ButtonState.Released)
                {
                    Title = 1;
                    MenuNumber = 1;
                }
            if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed && previousGamePadState.Buttons.A == ButtonState.Released)
            {
                // Items: 1 opens the mode menu, 2 the credits, 3 exits the game, and 4, which can
                // be highlighted only in trial mode while signed in to Live, opens the marketplace
                // for the bound pad.
                switch (MenuNumber)
                {
                    case 1:
                        // No LoadContent here: the mode menu uses the title assets already loaded
                        // for the main menu.
                        GameStart = 3;
                        MenuNumber = 1;
                        break;
                    case 2:
                        GameStart = 10;
                        break;
                    case 3:

                        Exit();
                        break;

                    case 4:

                        // The marketplace opens only in trial mode with a Live-signed-in profile
                        // on the bound pad; otherwise A on this item does nothing.
                        if (Guide.IsTrialMode == true)
                        {
                            SignedInGamer currentUser = Gamer.SignedInGamers[mPlayerOne];

                            if (currentUser != null && currentUser.IsSignedInToLive)
                            {
                                Guide.ShowMarketplace(mPlayerOne);
                                //this brings up the market place
                            }

                        }
                        break;
                }
            }
                if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y == 1 && previousthumbstate == 0 || GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y == -1 && previousthumbstate == 0)
                {

                    LeftStickMenu = GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y;
                    if (LeftStickMenu == 1)
                    {

                        MenuNumber--;


                        if (MenuNumber < 1)
                        {
                            MenuNumber = 1;


                        }

                    }
                    // Moving down caps the highlight at 4 only in trial mode with a signed-in Live
                    // profile on the bound pad, and at 3 otherwise.
                    if (LeftStickMenu == -1)
                    {
                        // A null entry for the bound pad is treated the same as a profile not
                        // signed in to Live.
                        SignedInGamer currentUser = Gamer.SignedInGamers[mPlayerOne];
                        MenuNumber++;
                        if (Guide.IsTrialMode == true)
                        {
                            if (currentUser == null || !currentUser.IsSignedInToLive)
                            {
                                if (MenuNumber > 3)
                                {
                                    MenuNumber = 3;

                                }
                            }
                            else
                            {

                                if (MenuNumber > 4)
                                {
                                    MenuNumber = 4;

                                }
                            }
                        }
                        else
                        {
                            if (MenuNumber > 3)
                            {
                                MenuNumber = 3;

                            }
                        }
                    }
                }
                else
                {

                    if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y == 0)
                    {

                        LeftStickMenu = 0;
                    }

                }

            }
            
            // Both saves run on every frame that gets this far, whatever the Title value.
            previousthumbstate = LeftStickMenu;


            previousGamePadState = GamePad.GetState(mPlayerOne);
            
        }
        /// <summary>
        /// Leaves the logo screen when A or Start is down on any of the four pads, with no edge
        /// test. Several pads pressing together just set GameStart to 2 more than once before the
        /// single reload.
        /// </summary>
        public void logoScreen()
        {
            GamePadState gamePadState = GamePad.GetState(PlayerIndex.One);
            GamePadButtons gamePadButtons = gamePadState.Buttons;
            if (gamePadButtons.A == ButtonState.Pressed)
                GameStart = 2;

            gamePadState = GamePad.GetState(PlayerIndex.Two);
            gamePadButtons = gamePadState.Buttons;
            if (gamePadButtons.A == ButtonState.Pressed)
                GameStart = 2;
            gamePadState = GamePad.GetState(PlayerIndex.Three);
            gamePadButtons = gamePadState.Buttons;
            if (gamePadButtons.A == ButtonState.Pressed)
                GameStart = 2;
            gamePadState = GamePad.GetState(PlayerIndex.Four);
            gamePadButtons = gamePadState.Buttons;
            if (gamePadButtons.A == ButtonState.Pressed)
                GameStart = 2;
            gamePadState = GamePad.GetState(PlayerIndex.One);
            gamePadButtons = gamePadState.Buttons;
            if (gamePadButtons.Start == ButtonState.Pressed)
                GameStart = 2;
            gamePadState = GamePad.GetState(PlayerIndex.Two);
            gamePadButtons = gamePadState.Buttons;
            if (gamePadButtons.Start == ButtonState.Pressed)
                GameStart = 2;
            gamePadState = GamePad.GetState(PlayerIndex.Three);
            gamePadButtons = gamePadState.Buttons;
            if (gamePadButtons.Start == ButtonState.Pressed)
                GameStart = 2;
            gamePadState = GamePad.GetState(PlayerIndex.Four);
            gamePadButtons = gamePadState.Buttons;
            if (gamePadButtons.Start == ButtonState.Pressed)
                GameStart = 2;
            // LoadContent runs after the change so state 2's title assets and a new menu music
            // instance exist before the menu's first update.
            if (GameStart == 2)
                LoadContent();
        }
        /// <summary>
        /// Clears the back buffer, then draws the current screen inside one deferred, alpha-blended
        /// sprite batch, so sprites appear in call order and later ones cover earlier ones. Any
        /// other GameStart value shows only the clear color.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.CornflowerBlue);
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
            switch (GameStart)
            {
               case 1:
                    drawLogoScreen();
                    break;
               case 2:
                    drawStartScreen();
                    break;
               case 3:
                    drawOnePlayerMenuScreen();
                    break;
               case 4:
                    drawOnePlayerWaves();
                    break;
               case 5:
                    drawOnePlayerAstroids();
                    break;
               case 6:
                    drawOnePlayerDropPod();
                    break;
               case 10:
                    spriteBatch.Draw(CreditsPage, viewportRect, Color.White);
                    break;
            }            
            spriteBatch.End();
            base.Draw(gameTime);
        }
        /// <summary>
        /// Drop pod draw: the game over screen with podScore when the wave is 0; otherwise
        /// background, pod, enemies, ship, fireballs, HUD text, shield, charge icons, and the pause
        /// overlay last.
        /// </summary>
        public void drawOnePlayerDropPod()
        {
            if (WaveNumber == 0)
            {

                spriteBatch.Draw(GameOver, viewportRect, Color.White);
                // Drop pod mode shows podScore, the count of caught pods, rather than Score.
                spriteBatch.DrawString(font, "Score: " + podScore, new Vector2(scoreDrawPoint.X * viewportRect.Width, scoreDrawPoint.Y * viewportRect.Height), Color.Yellow);
            }
            else
            {
                spriteBatch.Draw(WorldClose, viewportRect, Color.White);
                drawDropPod();
                drawPlayerWaveShot();
                drawFollowerShip();
                drawBlackEnemyShipLeft();
                drawFastEnemyShip();
                drawLotsSlowGreenShip();
                // The ship is drawn rotated about its center field, while the enemy pools here are
                // drawn unrotated from their top-left corners.
                spriteBatch.Draw(PlayerOneShip.sprite, PlayerOneShip.position, null, Color.White, PlayerOneShip.rotation, PlayerOneShip.center, 1f, SpriteEffects.None, 0f);
                drawPlayerOneFireBall();
                // The shield figure is the count followed by a literal 0%, so a full shield of 10
                // reads 100% and 7 reads 70%.
                spriteBatch.DrawString(font, "Score: " + podScore + "            Wave Number: " + WaveNumber + "          Shield:  " + PlayerOneShield+ "0%", new Vector2(scoreDrawPoint.X * viewportRect.Width, scoreDrawPoint.Y * viewportRect.Height), Color.Yellow);
                drawPlayerOneShieldObject();

                drawPowerShotWords();
                drawPowerShotCharger();
                drawShieldCharger();
                // Drawn after everything else so the pause overlay covers the whole frame.
                if (Pause == true)
                {
                    spriteBatch.Draw(PauseMenu, viewportRect, Color.White);
                }
            }
        }
        /// <summary>
        /// Only a live pod is drawn, from its top-left corner, where its collision box also starts.
        /// </summary>
        public void drawDropPod()
        {
            if (DropPod.alive)
            {
                spriteBatch.Draw(DropPod.sprite, DropPod.position, Color.White);
            }
        }
        /// <summary>
        /// Both word sprites are drawn about their center fields at the fixed positions the loaders
        /// set.
        /// </summary>
        public void drawPowerShotWords()
        {
            spriteBatch.Draw(PowerShotChargerWords.sprite, PowerShotChargerWords.position, null, Color.White, PowerShotChargerWords.rotation, PowerShotChargerWords.center, 1f, SpriteEffects.None, 0f);
            spriteBatch.Draw(ShieldChargerWords.sprite, ShieldChargerWords.position, null, Color.White, ShieldChargerWords.rotation, ShieldChargerWords.center, 1f, SpriteEffects.None, 0f);
        }
        /// <summary>
        /// Asteroid escape draw: the game over screen with the survival score at wave 0; otherwise
        /// star field, background asteroids, large then medium asteroids, ship, score and wave
        /// text, and the pause overlay on top.
        /// </summary>
        public void drawOnePlayerAstroids()
        {
            if (WaveNumber == 0)
            {

                spriteBatch.Draw(GameOver, viewportRect, Color.White);
                spriteBatch.DrawString(font, "Score: " + Score, new Vector2(scoreDrawPoint.X * viewportRect.Width, scoreDrawPoint.Y * viewportRect.Height), Color.Yellow);

            }
            else
            {
                spriteBatch.Draw(AsteroidEscapeBackground, viewportRect, Color.White);
                drawBackgroundAsteroids();

                drawLargeAsteroids();
                drawMediumAsteroids();
                drawMediumAsteroidsRed();

                spriteBatch.Draw(PlayerOneShip.sprite, PlayerOneShip.position, null, Color.White, PlayerOneShip.rotation, PlayerOneShip.center, 1f, SpriteEffects.None, 0f);
                spriteBatch.DrawString(font, "Score: " + Score + "            Wave Number: " + WaveNumber, new Vector2(scoreDrawPoint.X * viewportRect.Width, scoreDrawPoint.Y * viewportRect.Height), Color.Yellow);
                if(Pause == true)
                {
                    spriteBatch.Draw(PauseMenu, viewportRect, Color.White);
                }
            }
            
        }
        /// <summary>
        /// Drawn from the top-left corner, the same point the medium asteroid collision box starts
        /// from.
        /// </summary>
        public void drawMediumAsteroids()
        {
            foreach (GameObject enemy in MediumAsteroids)
            {
                if (enemy.alive)
                {
                    spriteBatch.Draw(enemy.sprite, enemy.position, Color.White);
                }
            }
        }
        public void drawLargeAsteroids()
        {
            if (LargeAsteroid.alive)
            {
                spriteBatch.Draw(LargeAsteroid.sprite, LargeAsteroid.position, Color.White);
            }
        }
        public void drawMediumAsteroidsRed()
        {
            foreach (GameObject enemy in MediumAsteroidsRed)
            {
                if (enemy.alive)
                {
                    spriteBatch.Draw(enemy.sprite, enemy.position, Color.White);
                }
            }
        }
        /// <summary>
        /// Both background pools are drawn before the other asteroids and the ship, so those cover
        /// them.
        /// </summary>
        public void drawBackgroundAsteroids()
        {
            foreach (GameObject enemy in BackgroundAstroids)
            {
                if (enemy.alive)
                {
                    spriteBatch.Draw(enemy.sprite, enemy.position, Color.White);
                }
            }
            foreach (GameObject enemy in BackgroundAstroidsRed)
            {
                if (enemy.alive)
                {
                    spriteBatch.Draw(enemy.sprite, enemy.position, Color.White);
                }
            }
        }
        /// <summary>
        /// Wave mode draw order from bottom to top: wave background, wave shot, followers, enemy
        /// ships, ship, fireballs, asteroids, shield, HUD icons, score text, then the pause
        /// overlay.
        /// </summary>
        public void drawOnePlayerWaves()
        {
            if (WaveNumber == 0)
            {

                spriteBatch.Draw(GameOver, viewportRect, Color.White);
                spriteBatch.DrawString(font, "Score: " + Score, new Vector2(scoreDrawPoint.X * viewportRect.Width, scoreDrawPoint.Y * viewportRect.Height), Color.Yellow);

            }
            else
            {
                drawWaveBackground();
                drawPlayerWaveShot();
                drawFollowerShip();
                drawFollowerShipLeft();
                drawFollowerShipTop();
                drawFollowerShipBottom();
                drawBlackEnemyShips();
                drawBlackEnemyShipLeft();
                drawFastEnemyShip();
                drawLotsSlowGreenShip();
                spriteBatch.Draw(PlayerOneShip.sprite, PlayerOneShip.position, null, Color.White, PlayerOneShip.rotation, PlayerOneShip.center, 1f, SpriteEffects.None, 0f);
                drawPlayerOneFireBall();
                drawLargeAsteroids();
                drawLargeAsteroids();
                drawMediumAsteroids();
                drawMediumAsteroidsRed();
                drawPlayerOneShieldObject();
               
                drawPowerShotWords();
                drawPowerShotCharger();
                drawShieldCharger();
                // The shield figure is the count followed by a literal 0%, so 10 reads 100% and an
                // empty shield reads 00%.
                spriteBatch.DrawString(font, "Score: " + Score + "            Wave Number: " + WaveNumber + "          Shield:  " + PlayerOneShield + "0%", new Vector2(scoreDrawPoint.X * viewportRect.Width, scoreDrawPoint.Y * viewportRect.Height), Color.Yellow);
                if (Pause == true)
                {
                    spriteBatch.Draw(PauseMenu, viewportRect, Color.White);
                }
            }
            
        }
        /// <summary>
        /// Picks the background by wave: waves 1 to 9 use their own image, waves 10 to 20 share the
        /// tenth, and any other value draws none.
        /// </summary>
        public void drawWaveBackground()
        {
            switch (WaveNumber)
            {
                case 1:
                    spriteBatch.Draw(MoonBackground1, viewportRect, Color.White);
                    break;
                case 2:
                    spriteBatch.Draw(MoonBackground2, viewportRect, Color.White);
                    break;
                case 3:
                    spriteBatch.Draw(MoonBackground3, viewportRect, Color.White);
                    break;
                case 4:
                    spriteBatch.Draw(MoonBackground4, viewportRect, Color.White);
                    break;
                case 5:
                    spriteBatch.Draw(MoonBackground5, viewportRect, Color.White);
                    break;
                case 6:
                    spriteBatch.Draw(MoonBackground6, viewportRect, Color.White);
                    break;
                case 7:
                    spriteBatch.Draw(MoonBackground7, viewportRect, Color.White);
                    break;
                case 8:
                    spriteBatch.Draw(MoonBackground8, viewportRect, Color.White);
                    break;
                case 9:
                    spriteBatch.Draw(MoonBackground9, viewportRect, Color.White);
                    break;
                case 10:
                    spriteBatch.Draw(MoonBackground10, viewportRect, Color.White);
                    break;
                case 11:
                    spriteBatch.Draw(MoonBackground10, viewportRect, Color.White);
                    break;
                case 12:
                    spriteBatch.Draw(MoonBackground10, viewportRect, Color.White);
                    break;
                case 13:
                    spriteBatch.Draw(MoonBackground10, viewportRect, Color.White);
                    break;
                case 14:
                    spriteBatch.Draw(MoonBackground10, viewportRect, Color.White);
                    break;
                case 15:
                    spriteBatch.Draw(MoonBackground10, viewportRect, Color.White);
                    break;
                case 16:
                    spriteBatch.Draw(MoonBackground10, viewportRect, Color.White);
                    break;
                case 17:
                    spriteBatch.Draw(MoonBackground10, viewportRect, Color.White);
                    break;
                case 18:
                    spriteBatch.Draw(MoonBackground10, viewportRect, Color.White);
                    break;
                case 19:
                    spriteBatch.Draw(MoonBackground10, viewportRect, Color.White);
                    break;
                case 20:
                    spriteBatch.Draw(MoonBackground10, viewportRect, Color.White);
                    break;
            }
        }
        /// <summary>
        /// Live black ships are drawn unrotated from their top-left corners, matching their
        /// collision boxes.
        /// </summary>
        public void drawBlackEnemyShips()
        {
            foreach (GameObject enemy in BlackEnemyShip)
            {
                if (enemy.alive)
                {
                    spriteBatch.Draw(enemy.sprite, enemy.position, Color.White);
                }

            }
        }
        public void drawBlackEnemyShipLeft()
        {
            foreach (GameObject enemy in BlackEnemyShipLeftSide)
            {
                if (enemy.alive)
                {
                    spriteBatch.Draw(enemy.sprite, enemy.position, Color.White);
                }

            }
        }
        public void drawLotsSlowGreenShip()
        {
            foreach (GameObject enemy in LotsGreenSlowShip)
            {
                if (enemy.alive)
                {
                    spriteBatch.Draw(enemy.sprite, enemy.position, Color.White);
                }

            }
        }
        /// <summary>
        /// Followers are drawn rotated to their heading about their center fields, unlike the
        /// pooled enemies, which are drawn unrotated from their corners.
        /// </summary>
        public void drawFollowerShip()
        {
            if (FollowerShips.alive)
                spriteBatch.Draw(FollowerShips.sprite, FollowerShips.position, null, Color.White, FollowerShips.rotation, FollowerShips.center, 1f, SpriteEffects.None, 0f);
        }
        public void drawFollowerShipLeft()
        {
            if (FollowerShipsLeft.alive)
                spriteBatch.Draw(FollowerShipsLeft.sprite, FollowerShipsLeft.position, null, Color.White, FollowerShipsLeft.rotation, FollowerShipsLeft.center, 1f, SpriteEffects.None, 0f);
        }
        public void drawFollowerShipTop()
        {
            if (FollowerShipsTop.alive)
                spriteBatch.Draw(FollowerShipsTop.sprite, FollowerShipsTop.position, null, Color.White, FollowerShipsTop.rotation, FollowerShipsTop.center, 1f, SpriteEffects.None, 0f);
        }
        public void drawFollowerShipBottom()
        {
            if (FollowerShipsBottom.alive)
                spriteBatch.Draw(FollowerShipsBottom.sprite, FollowerShipsBottom.position, null, Color.White, FollowerShipsBottom.rotation, FollowerShipsBottom.center, 1f, SpriteEffects.None, 0f);
        }
        public void drawFastEnemyShip()
        {
            foreach (GameObject enemy in FastEnemyShip)
            {
                if (enemy.alive)
                {
                    spriteBatch.Draw(enemy.sprite, enemy.position, Color.White);
                }
            }
        }
        /// <summary>
        /// Fireballs are drawn from the corner; FireFireball offsets their spawn by the center
        /// field to match.
        /// </summary>
        public void drawPlayerOneFireBall()
        {
            foreach (GameObject fire in FireBall)
            {
                if (fire.alive)
                {
                    spriteBatch.Draw(fire.sprite, fire.position, Color.White);
                }
            }
        }
        /// <summary>
        /// The wave shot is drawn from its corner, the same point shootWaveShot offsets by its
        /// center field.
        /// </summary>
        public void drawPlayerWaveShot()
        {
            if (WaveShot.alive)
            {
                spriteBatch.Draw(WaveShot.sprite, WaveShot.position, Color.White);

            }
        }
        public void drawPlayerOneShieldObject()
        {
            if (PlayerOneShieldObject.alive)
            {
                spriteBatch.Draw(PlayerOneShieldObject.sprite, PlayerOneShieldObject.position, Color.White);
            }
        }
        /// <summary>
        /// Draws the mode menu over the main menu background with the highlighted item tinted blue
        /// and the rest white; in trial mode the purchase notices appear beside the two modes that
        /// are refused.
        /// </summary>
        public void drawOnePlayerMenuScreen()
        {
            spriteBatch.Draw(MainMenu, viewportRect, Color.White);
            if (Guide.IsTrialMode == true)
            {
                spriteBatch.Draw(BuyFullGameWords1.sprite, BuyFullGameWords1.position, null, Color.White, BuyFullGameWords1.rotation, BuyFullGameWords1.center, 1f, SpriteEffects.None, 0f);
                spriteBatch.Draw(BuyFullGameWords2.sprite, BuyFullGameWords2.position, null, Color.White, BuyFullGameWords2.rotation, BuyFullGameWords2.center, 1f, SpriteEffects.None, 0f);
            }
            if (MenuNumber == 1)
            {

                spriteBatch.Draw(OnePlayerWaves.sprite, OnePlayerWaves.position, null, Color.Blue, OnePlayerWaves.rotation, OnePlayerWaves.center, 1f, SpriteEffects.None, 0f);

            }
            else
            {

                spriteBatch.Draw(OnePlayerWaves.sprite, OnePlayerWaves.position, null, Color.White, OnePlayerWaves.rotation, OnePlayerWaves.center, 1f, SpriteEffects.None, 0f);
            }
            if (MenuNumber == 2)
            {
                spriteBatch.Draw(AsteroidEscape.sprite, AsteroidEscape.position, null, Color.Blue, AsteroidEscape.rotation, AsteroidEscape.center, 1f, SpriteEffects.None, 0f);


            }
            else
            {
                spriteBatch.Draw(AsteroidEscape.sprite, AsteroidEscape.position, null, Color.White, AsteroidEscape.rotation, AsteroidEscape.center, 1f, SpriteEffects.None, 0f);

            }
            if (MenuNumber == 3)
            {
                spriteBatch.Draw(DropPodMenu.sprite, DropPodMenu.position, null, Color.Blue, DropPodMenu.rotation, DropPodMenu.center, 1f, SpriteEffects.None, 0f);

            }
            else
            {
                spriteBatch.Draw(DropPodMenu.sprite, DropPodMenu.position, null, Color.White, DropPodMenu.rotation, DropPodMenu.center, 1f, SpriteEffects.None, 0f);

            }
            if (MenuNumber == 4)
            {
                spriteBatch.Draw(MainMenuWords.sprite, MainMenuWords.position, null, Color.Blue, MainMenuWords.rotation, MainMenuWords.center, 1f, SpriteEffects.None, 0f);

            }
            else
            {
                spriteBatch.Draw(MainMenuWords.sprite, MainMenuWords.position, null, Color.White, MainMenuWords.rotation, MainMenuWords.center, 1f, SpriteEffects.None, 0f);

            }
        }
        /// <summary>
        /// Draws the main menu: the Press Start prompt while Title is 1, otherwise the item list
        /// with the highlighted item in blue. The fourth row appears only in trial mode, as the
        /// sign-in prompt in red or orange when the bound pad has no Live profile, or as the
        /// TwoPlayer sprite otherwise.
        /// </summary>
        public void drawStartScreen()
        {
            spriteBatch.Draw(MainMenu, viewportRect, Color.White);
           
            if (Title == 1)
            {
                spriteBatch.Draw(PressStart.sprite, PressStart.position, null, Color.White, PressStart.rotation, PressStart.center, 1f, SpriteEffects.None, 0f);
            }
            if (Title == 2)
            {
                if (MenuNumber == 1)
                {

                    spriteBatch.Draw(OnePlayer.sprite, OnePlayer.position, null, Color.Blue, OnePlayer.rotation, OnePlayer.center, 1f, SpriteEffects.None, 0f);
                    
                }
                else
                {

                    spriteBatch.Draw(OnePlayer.sprite, OnePlayer.position, null, Color.White, OnePlayer.rotation, OnePlayer.center, 1f, SpriteEffects.None, 0f);
                }
                if (Guide.IsTrialMode == true)
                {
                    SignedInGamer currentUser = Gamer.SignedInGamers[mPlayerOne];

                    if (currentUser == null || !currentUser.IsSignedInToLive)
                    {
                        if (MenuNumber == 4)
                        {
                            // The sign-in prompt uses the SignInPlease texture with TwoPlayer's
                            // position, rotation and center field.
                            spriteBatch.Draw(SignInPlease.sprite, TwoPlayer.position, null, Color.Orange, TwoPlayer.rotation, TwoPlayer.center, 1f, SpriteEffects.None, 0f);

                        }
                        else
                        {
                            spriteBatch.Draw(SignInPlease.sprite, TwoPlayer.position, null, Color.Red, TwoPlayer.rotation, TwoPlayer.center, 1f, SpriteEffects.None, 0f);
                        }
                    }
                    else
                    {
                        if (MenuNumber == 4)
                        {
                            spriteBatch.Draw(TwoPlayer.sprite, TwoPlayer.position, null, Color.Blue, TwoPlayer.rotation, TwoPlayer.center, 1f, SpriteEffects.None, 0f);

                        }
                        else
                        {
                            spriteBatch.Draw(TwoPlayer.sprite, TwoPlayer.position, null, Color.White, TwoPlayer.rotation, TwoPlayer.center, 1f, SpriteEffects.None, 0f);
                        }
                    }

                }
                if (MenuNumber == 3)
                {
                    spriteBatch.Draw(QuitGame.sprite, QuitGame.position, null, Color.Blue, QuitGame.rotation, QuitGame.center, 1f, SpriteEffects.None, 0f);
                }
                else
                {
                    spriteBatch.Draw(QuitGame.sprite, QuitGame.position, null, Color.White, QuitGame.rotation, QuitGame.center, 1f, SpriteEffects.None, 0f);
                }
                if (MenuNumber == 2)
                {
                    spriteBatch.Draw(Credits.sprite, Credits.position, null, Color.Blue, Credits.rotation, Credits.center, 1f, SpriteEffects.None, 0f);
                }
                else
                {
                    spriteBatch.Draw(Credits.sprite, Credits.position, null, Color.White, Credits.rotation, Credits.center, 1f, SpriteEffects.None, 0f);
                }
            }
        }
        /// <summary>
        /// The icon turns from brown to white once the shield timer passes 15000 ms, the same test
        /// UpdatePlayerOneMovement applies before accepting the right shoulder.
        /// </summary>
        public void drawShieldCharger()
        {
            if (PlayerOneShieldObjectTimer > PlayerOneShieldObjectInterval)
            {
                spriteBatch.Draw(ShieldCharger, ShieldChargerRec, Color.White);
            }
            else
            {
                spriteBatch.Draw(ShieldCharger, ShieldChargerRec, Color.Brown);
            }
        }
        /// <summary>
        /// The power shot icon turns white once BigShotTimer passes 10000 ms, matching the left
        /// shoulder's test.
        /// </summary>
        public void drawPowerShotCharger()
        {
            if (BigShotTimer > BigShotTenSecondInterval)
            {
                spriteBatch.Draw(PowerShotCharger, PowerShotChargerRec, Color.White);
            }
            else
            {
                spriteBatch.Draw(PowerShotCharger, PowerShotChargerRec, Color.Brown);
            }
        }
        /// <summary>
        /// The logo is stretched over the whole viewport.
        /// </summary>
        public void drawLogoScreen()
        {
            spriteBatch.Draw(Logo, viewportRect, Color.White);

        }
    }
}
