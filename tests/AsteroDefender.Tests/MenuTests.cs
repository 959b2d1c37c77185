/*
 * Drives the title menus through the virtual pad and checks Game1's private fields by reflection
 * between steps. GameStart is the current screen: 1 logo, 2 title, 3 one-player menu, 4 to 6 a
 * mode, 10 credits. Title is 2 while the title menu is open, and MenuNumber is its cursor. Each
 * assertion after a press runs once the press and its release have played out.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Xunit;

namespace AsteroDefender.Tests
{
    public class MenuTests
    {
        /// <summary>
        /// Full-tilt Y values: -32768 is up and 32767 is down, which the game reads as -1 and 1.
        /// </summary>
        const short Up = short.MinValue, Down = short.MaxValue;

        [Fact]
        public void StartOnTheLogoGoesToTheTitleWithLoopingMusic()
        {
            GameRun.play(logo);
        }

        IEnumerable<int> logo(GameRun run)
        {
            // Five frames on the logo, then one more: the music instance must be the same object,
            // so staying on the logo does not replace it from frame to frame.
            yield return 5;
            SoundEffectInstance waiting = run.get<SoundEffectInstance>("MenuBackgroundMusicInstance");
            yield return 1;
            Assert.Same(waiting, run.get<SoundEffectInstance>("MenuBackgroundMusicInstance"));
            yield return run.press(VirtualGamePad.Start);
            // Start on the logo moves to the title, screen 2, where the menu music plays and
            // loops.
            Assert.Equal(2, run.get<int>("GameStart"));
            SoundEffectInstance music = run.get<SoundEffectInstance>("MenuBackgroundMusicInstance");
            Assert.Equal(SoundState.Playing, music.State);
            Assert.True(music.IsLooped);
        }

        [Fact]
        public void TitleMenuOpensWithStartIsCappedInTrialAndClosesWithB()
        {
            GameRun.play(titleMenu);
        }

        IEnumerable<int> titleMenu(GameRun run)
        {
            yield return 5;
            yield return run.press(VirtualGamePad.A);
            Assert.Equal(2, run.get<int>("GameStart"));
            Assert.Equal(1, run.get<int>("Title"));
            yield return run.press(VirtualGamePad.Start);
            Assert.Equal(2, run.get<int>("Title"));
            Assert.Equal(1, run.get<int>("MenuNumber"));
            Assert.Equal(PlayerIndex.One, run.get<PlayerIndex>("mPlayerOne"));
            // Three downs from item 1 stop at 3, where an uncapped cursor would have reached 4.
            for (int i = 0; i < 3; i++)
            {
                yield return run.tilt(VirtualGamePad.LeftY, Down);
            }
            Assert.Equal(3, run.get<int>("MenuNumber"));
            yield return run.tilt(VirtualGamePad.LeftY, Up);
            Assert.Equal(2, run.get<int>("MenuNumber"));
            yield return run.press(VirtualGamePad.B);
            Assert.Equal(1, run.get<int>("Title"));
        }

        [Fact]
        public void CreditsOpenWithAAndCloseWithB()
        {
            GameRun.play(credits);
        }

        IEnumerable<int> credits(GameRun run)
        {
            yield return 5;
            yield return run.press(VirtualGamePad.A);
            yield return run.press(VirtualGamePad.Start);
            // One down from the first item, then A, opens the credits, screen 10.
            yield return run.tilt(VirtualGamePad.LeftY, Down);
            yield return run.press(VirtualGamePad.A);
            Assert.Equal(10, run.get<int>("GameStart"));
            yield return run.press(VirtualGamePad.B);
            Assert.Equal(2, run.get<int>("GameStart"));
        }

        [Fact]
        public void QuitGameEndsTheProgram()
        {
            // The game quits before the script runs out, so play expects the script never to
            // finish.
            GameRun.play(quit, endsByItself: true);
        }

        IEnumerable<int> quit(GameRun run)
        {
            yield return 5;
            yield return run.press(VirtualGamePad.A);
            yield return run.press(VirtualGamePad.Start);
            yield return run.tilt(VirtualGamePad.LeftY, Down);
            yield return run.tilt(VirtualGamePad.LeftY, Down);
            yield return run.press(VirtualGamePad.A);
            // Sixty frames leave time for the quit to end the game loop.
            yield return 60;
        }

        [Fact]
        public void TrialOnePlayerMenuStartsOnlyWaves()
        {
            GameRun.play(trialMenu);
        }

        IEnumerable<int> trialMenu(GameRun run)
        {
            // Item 2 is Asteroid Escape, which the trial refuses: the screen stays on the
            // one-player menu.
            foreach (int frames in run.startMode(2))
            {
                yield return frames;
            }
            Assert.Equal(3, run.get<int>("GameStart"));
            yield return run.tilt(VirtualGamePad.LeftY, Down);
            // Drop Pod, the third item, is refused the same way.
            yield return run.press(VirtualGamePad.A);
            Assert.Equal(3, run.get<int>("GameStart"));
            yield return run.tilt(VirtualGamePad.LeftY, Down);
            // The fourth item, Main Menu, goes back to the title.
            yield return run.press(VirtualGamePad.A);
            Assert.Equal(2, run.get<int>("GameStart"));
            yield return run.press(VirtualGamePad.A);
            Assert.Equal(3, run.get<int>("GameStart"));
            yield return run.press(VirtualGamePad.B);
            Assert.Equal(2, run.get<int>("GameStart"));
            // Two A presses open the one-player menu and start its first item, Waves, screen 4,
            // the one mode the trial allows.
            yield return run.press(VirtualGamePad.A);
            yield return run.press(VirtualGamePad.A);
            Assert.Equal(4, run.get<int>("GameStart"));
        }

        [Fact]
        public void BoughtOnePlayerMenuStartsAsteroidEscapeAndDropPod()
        {
            // true marks the game as bought for this run only; play sets trial mode back
            // afterwards.
            GameRun.play(boughtMenu, true);
        }

        IEnumerable<int> boughtMenu(GameRun run)
        {
            foreach (int frames in run.startMode(2))
            {
                yield return frames;
            }
            Assert.Equal(5, run.get<int>("GameStart"));
            // Start pauses Asteroid Escape and Y quits from the pause to the title.
            yield return run.press(VirtualGamePad.Start);
            yield return run.press(VirtualGamePad.Y);
            Assert.Equal(2, run.get<int>("GameStart"));
            yield return run.press(VirtualGamePad.A);
            // Back through the menu to the third item: bought, Drop Pod starts as screen 6.
            yield return run.tilt(VirtualGamePad.LeftY, Down);
            yield return run.tilt(VirtualGamePad.LeftY, Down);
            yield return run.press(VirtualGamePad.A);
            Assert.Equal(6, run.get<int>("GameStart"));
        }
    }
}
