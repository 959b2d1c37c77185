/*
 * Plays the three modes through the virtual pad and checks their rules by setting and reading
 * Game1's private fields between frames. The objects that get returns are the game's own, so
 * moving or reviving them changes the running game. A yield of 0 resumes the script on the next
 * frame, so each assertion after one sees a single frame's effect. Screens 4, 5 and 6 are Waves,
 * Asteroid Escape and Drop Pod. A WaveNumber of 0 marks a game that has ended, and A then returns
 * to the title, screen 2.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Xunit;

namespace AsteroDefender.Tests
{
    public class PlayTests
    {
        // Keeps every green ship of wave 1 alive and still in the bottom-right corner, out of the way.
        static GameObject[] holdGreenShips(GameRun run)
        {
            // The array is Game1's own, so the writes below act on the ships the game updates and
            // draws.
            GameObject[] green = run.get<GameObject[]>("LotsGreenSlowShip");
            foreach (GameObject enemy in green)
            {
                enemy.alive = true;
                enemy.position = new Vector2(1200, 650);
                enemy.velocity = Vector2.Zero;
            }
            return green;
        }

        [Fact]
        public void WavesFireballThatHitsScores()
        {
            GameRun.play(fireball);
        }

        IEnumerable<int> fireball(GameRun run)
        {
            foreach (int frames in run.startMode(1))
            {
                yield return frames;
            }
            // Item 1 starts Waves, screen 4, with its music playing.
            Assert.Equal(4, run.get<int>("GameStart"));
            Assert.Equal(SoundState.Playing, run.get<SoundEffectInstance>("GameMusicInstance").State);
            GameObject[] green = holdGreenShips(run);
            // One green ship is set to the right of the player and a little higher, in line with a
            // fireball fired to the right.
            green[0].position = new Vector2(400, 160);
            run.get<PlayerShips>("PlayerOneShip").position = new Vector2(150, 180);
            // Score starts from zero, so a single hit reads as exactly 1.
            run.set("Score", 0);
            // The first fireball goes out on the first frame, however fast the frames run.
            run.set("PlayerOneFireBallTimer", run.get<float>("PlayerOneFireBallInterval"));
            // Full right on the right stick fires rightwards; it stays held until the loop below
            // ends.
            run.pad.setAxis(VirtualGamePad.RightX, short.MaxValue);
            // Runs until the green ship no longer sits at X 400, or 60 frames pass; with zero
            // velocity only the game's handling of a hit moves it.
            for (int i = 0; i < 60 && green[0].position.X == 400; i++)
            {
                yield return 0;
            }
            run.pad.setAxis(VirtualGamePad.RightX, 0);
            // One hit on a green ship is worth 1 point.
            Assert.Equal(1, run.get<int>("Score"));
        }

        // Wave 1 has no followers yet: fireballs, the wave shot and the shield pass where one would be,
        // and a fireball that hits a live one leaves the other fireballs flying.
        [Fact]
        public void WavesShotsHitOnlyLiveShips()
        {
            GameRun.play(liveShips);
        }

        IEnumerable<int> liveShips(GameRun run)
        {
            foreach (int frames in run.startMode(1))
            {
                yield return frames;
            }
            holdGreenShips(run);
            GameObject follower = run.get<GameObject>("FollowerShips");
            GameObject[] fire = run.get<GameObject[]>("FireBall");
            GameObject waveShot = run.get<GameObject>("WaveShot");
            // The follower is left dead, yet a fireball, the wave shot and the live shield are all
            // put on its spot, with the player's ship 50 pixels off on each axis.
            follower.position = new Vector2(300, 300);
            fire[0].alive = waveShot.alive = run.get<GameObject>("PlayerOneShieldObject").alive = true;
            fire[0].position = waveShot.position = follower.position;
            run.get<PlayerShips>("PlayerOneShip").position = follower.position + new Vector2(50, 50);
            run.set("PlayerOneShieldObjectTimer", 0f);
            run.set("Score", 0);
            // After one frame nothing has scored and fireball 0 still flies: none of them hit a
            // dead follower.
            yield return 0;
            Assert.Equal(0, run.get<int>("Score"));
            Assert.True(fire[0].alive);
            // Second pass: the wave shot and shield are gone, and the follower and a distant
            // fireball 1, moving 5 per frame from X 800, are live.
            waveShot.alive = run.get<GameObject>("PlayerOneShieldObject").alive = false;
            follower.alive = fire[1].alive = true;
            fire[1].position = new Vector2(800, 500);
            fire[1].velocity = new Vector2(5, 0);
            yield return 0;
            // Hitting the live follower scores 5 and removes fireball 0, while fireball 1 moves on
            // unhindered to 805, that is 800 + 5.
            Assert.Equal(5, run.get<int>("Score"));
            Assert.False(fire[0].alive);
            Assert.Equal(805, fire[1].position.X);
        }

        [Fact]
        public void WavesDrawOnlyLiveFollowers()
        {
            GameRun.play(drawnFollowers);
        }

        IEnumerable<int> drawnFollowers(GameRun run)
        {
            foreach (int frames in run.startMode(1))
            {
                yield return frames;
            }
            holdGreenShips(run);
            // The sprite count of a frame with all four followers dead is the baseline.
            yield return 0;
            long sprites = run.sprites;
            // Four live followers in mid-screen must add exactly four sprites, one each, to the
            // next frame's count.
            foreach (string name in new[] { "FollowerShips", "FollowerShipsLeft", "FollowerShipsTop", "FollowerShipsBottom" })
            {
                run.get<GameObject>(name).alive = true;
                run.get<GameObject>(name).position = new Vector2(640, 400);
            }
            yield return 0;
            Assert.Equal(sprites + 4, run.sprites);
        }

        [Fact]
        public void WavesFollowersRespawnAtTheirOwnEdge()
        {
            GameRun.play(followerEdges);
        }

        IEnumerable<int> followerEdges(GameRun run)
        {
            foreach (int frames in run.startMode(1))
            {
                yield return frames;
            }
            // At wave 8 the dead top and bottom followers come back within one frame, at Y 0 and
            // at Y 720, the screen's height.
            run.set("WaveNumber", 8);
            run.get<GameObject>("FollowerShipsTop").alive = false;
            run.get<GameObject>("FollowerShipsBottom").alive = false;
            yield return 0;
            Assert.Equal(0, run.get<GameObject>("FollowerShipsTop").position.Y);
            Assert.Equal(720, run.get<GameObject>("FollowerShipsBottom").position.Y);
        }

        [Fact]
        public void WavesCollisionCostsShieldAndShieldZeroEndsTheGame()
        {
            GameRun.play(collision);
        }

        IEnumerable<int> collision(GameRun run)
        {
            foreach (int frames in run.startMode(1))
            {
                yield return frames;
            }
            PlayerShips ship = run.get<PlayerShips>("PlayerOneShip");
            GameObject enemy = run.get<GameObject[]>("LotsGreenSlowShip")[0];
            // An enemy placed right on the ship costs one shield point, leaving 9.
            ship.position = new Vector2(600, 360);
            enemy.alive = true;
            enemy.velocity = Vector2.Zero;
            enemy.position = ship.position;
            yield return 0;
            Assert.Equal(9, run.get<int>("PlayerOneShield"));
            // From a shield of 1, a second hit brings it to 0.
            run.set("PlayerOneShield", 1);
            enemy.alive = true;
            enemy.velocity = Vector2.Zero;
            enemy.position = ship.position;
            yield return 0;
            Assert.Equal(0, run.get<int>("PlayerOneShield"));
            // One frame later the game has ended: WaveNumber is 0.
            yield return 0;
            Assert.Equal(0, run.get<int>("WaveNumber"));
            yield return run.press(VirtualGamePad.A);
            Assert.Equal(2, run.get<int>("GameStart"));
        }

        /// <summary>
        /// Items 1 to 3 are Waves, Asteroid Escape and Drop Pod.
        /// </summary>
        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void StartPausesAResumesYQuitsToTheTitle(int item)
        {
            // Bought, so items 2 and 3 start as well.
            GameRun.play(run => pause(run, item), true);
        }

        IEnumerable<int> pause(GameRun run, int item)
        {
            foreach (int frames in run.startMode(item))
            {
                yield return frames;
            }
            // The mode screens are the item number plus 3: 4, 5 and 6.
            Assert.Equal(item + 3, run.get<int>("GameStart"));
            yield return run.press(VirtualGamePad.Start);
            Assert.True(run.get<bool>("Pause"));
            // A resumes from the pause.
            yield return run.press(VirtualGamePad.A);
            Assert.False(run.get<bool>("Pause"));
            yield return run.press(VirtualGamePad.Start);
            // Y from the pause quits to the title and clears the pause flag.
            yield return run.press(VirtualGamePad.Y);
            Assert.False(run.get<bool>("Pause"));
            Assert.Equal(2, run.get<int>("GameStart"));
        }

        [Fact]
        public void AsteroidEscapeScoresWhileUnhurtAndEndsAtTheFirstHit()
        {
            GameRun.play(asteroidEscape, true);
        }

        IEnumerable<int> asteroidEscape(GameRun run)
        {
            foreach (int frames in run.startMode(2))
            {
                yield return frames;
            }
            // While unhurt, the score rises by itself over five frames.
            int score = run.get<int>("Score");
            yield return 5;
            Assert.True(run.get<int>("Score") > score);
            GameObject rock = run.get<GameObject[]>("MediumAsteroids")[0];
            rock.alive = true;
            rock.velocity = Vector2.Zero;
            // A still medium asteroid is set 30 pixels left of and 50 above the ship, close enough
            // to hit it.
            rock.position = run.get<PlayerShips>("PlayerOneShip").position - new Vector2(30, 50);
            yield return 0;
            // The hit costs one shield point, and the next frame ends the game at the first hit:
            // WaveNumber 0.
            Assert.Equal(9, run.get<int>("PlayerOneShield"));
            yield return 0;
            Assert.Equal(0, run.get<int>("WaveNumber"));
            // Once the game has ended, five more frames add nothing to the score.
            score = run.get<int>("Score");
            yield return 5;
            Assert.Equal(score, run.get<int>("Score"));
            yield return run.press(VirtualGamePad.A);
            Assert.Equal(2, run.get<int>("GameStart"));
        }

        [Fact]
        public void DropPodCountsACaughtPodAndEndsAtShieldZero()
        {
            GameRun.play(dropPod, true);
        }

        IEnumerable<int> dropPod(GameRun run)
        {
            foreach (int frames in run.startMode(3))
            {
                yield return frames;
            }
            // A pod put on the ship is caught on the next frame, adding 1 to podScore.
            int pods = run.get<int>("podScore");
            GameObject pod = run.get<GameObject>("DropPod");
            pod.alive = true;
            pod.velocity = Vector2.Zero;
            pod.position = run.get<PlayerShips>("PlayerOneShip").position;
            yield return 0;
            Assert.Equal(pods + 1, run.get<int>("podScore"));
            // At wave 5 a dead pod is sent again on the next frame, falling with a Y speed between
            // 6 and 8.
            run.set("WaveNumber", 5);
            yield return 0;
            pod.alive = false;
            yield return 0;
            Assert.InRange(pod.velocity.Y, 6f, 8f);
            // A shield of 0 ends the game on the next frame.
            run.set("PlayerOneShield", 0);
            yield return 0;
            Assert.Equal(0, run.get<int>("WaveNumber"));
        }

        [Fact]
        public void ScoreThresholdsRaiseTheWave()
        {
            GameRun.play(thresholds);
        }

        IEnumerable<int> thresholds(GameRun run)
        {
            // The score that ends each wave, with wave 1 at index 0: wave 6 ends at 2301 and holds
            // at 2300.
            int[] first = { 300, 600, 900, 1500, 1900, 2301, 2701, 3101, 3301, 4001, 4501, 5001, 5501, 6001, 6501, 7001, 7501, 8001, 8501 };
            foreach (int frames in run.startMode(1))
            {
                yield return frames;
            }
            for (int wave = 1; wave <= first.Length; wave++)
            {
                // The shield is reset each round so no earlier round can end the game.
                run.set("PlayerOneShield", 10);
                run.set("WaveNumber", wave);
                // One point short, the wave holds; at the threshold, the next frame raises it by
                // exactly one.
                run.set("Score", first[wave - 1] - 1);
                yield return 0;
                Assert.Equal(wave, run.get<int>("WaveNumber"));
                run.set("Score", first[wave - 1]);
                yield return 0;
                Assert.Equal(wave + 1, run.get<int>("WaveNumber"));
            }
        }

        /// <summary>
        /// Each mode's wave timer limit in frames: 5400 for Asteroid Escape, 3600 for Drop Pod.
        /// </summary>
        [Theory]
        [InlineData(2, 5400)]
        [InlineData(3, 3600)]
        public void TimerAdvancesTheWave(int item, int frames)
        {
            GameRun.play(run => timer(run, item, frames), true);
        }

        IEnumerable<int> timer(GameRun run, int item, int limit)
        {
            foreach (int frames in run.startMode(item))
            {
                yield return frames;
            }
            // One below the limit, the first frame brings the timer to it without a new wave; the
            // second frame moves to wave 2 and resets the timer to 0.
            run.set("Asteroidtimer", limit - 1);
            yield return 0;
            Assert.Equal(1, run.get<int>("WaveNumber"));
            yield return 0;
            Assert.Equal(2, run.get<int>("WaveNumber"));
            Assert.Equal(0, run.get<int>("Asteroidtimer"));
        }

        [Fact]
        public void WaveShotAndShieldWorkOnlyWhenCharged()
        {
            GameRun.play(chargers);
        }

        IEnumerable<int> chargers(GameRun run)
        {
            foreach (int frames in run.startMode(1))
            {
                yield return frames;
            }
            GameObject waveShot = run.get<GameObject>("WaveShot");
            GameObject shield = run.get<GameObject>("PlayerOneShieldObject");
            // LB fires the wave shot only when its timer is charged enough: 8000 is refused and
            // 10001 fires.
            run.set("BigShotTimer", 8000f);
            yield return run.press(VirtualGamePad.LB);
            Assert.False(waveShot.alive);
            run.set("BigShotTimer", 10001f);
            yield return run.press(VirtualGamePad.LB);
            Assert.True(waveShot.alive);
            // RB works the same way for the shield: 13000 is refused and 15001 raises it.
            run.set("PlayerOneShieldObjectTimer", 13000f);
            yield return run.press(VirtualGamePad.RB);
            Assert.False(shield.alive);
            run.set("PlayerOneShieldObjectTimer", 15001f);
            yield return run.press(VirtualGamePad.RB);
            Assert.True(shield.alive);
            // Setting the timer back to 5001 takes the shield down within one frame.
            run.set("PlayerOneShieldObjectTimer", 5001f);
            yield return 0;
            Assert.False(shield.alive);
        }
    }
}
