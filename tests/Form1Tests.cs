/*
 * Drives the game form through reflection: each test gets a fresh, shown Form1, reaches its
 * private fields and handlers by name, and advances the game by invoking timer1_Tick directly.
 * Get, Set and Call do the reflection, and Tick repeats the timer handler. Start clicks start and
 * runs one step. Shoot, HitShip, ParkShipRight, ClearWave and WaitForDescent stage positions so
 * that the next ticks resolve a hit or a wave change. Call order matters: Start comes before any
 * movement or firing check, and long runs first park the ship where alien fire cannot cost lives.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace Culminating_meltatia.Tests
{
    /// <summary>
    /// Drives Form1 the way the program does: its click, key and timer handlers are called on a
    /// shown form and its controls and counters are read back. Nothing pumps messages here, so
    /// timer1 only ticks when Tick calls timer1_Tick. Positions are read at run time, since Mono
    /// scales the designer's layout to its own font.
    /// </summary>
    [TestFixture, RequiresSTA]
    public class Form1Tests
    {
        /// <summary>
        /// Replaced in SetUp and disposed in TearDown, so each test starts from new counters and
        /// control positions.
        /// </summary>
        Form1 form;

        [SetUp]
        public void SetUp()
        {
            form = new Form1();
            // Show raises the form's Load event and creates its controls, so tests see the same
            // starting state as the running program.
            form.Show();
        }

        [TearDown]
        public void TearDown()
        {
            form.Dispose();
        }

        T Get<T>(string name)
        {
            // Looks up a private instance field by exact name. A misspelt name makes GetField
            // return null, so the call throws NullReferenceException, and a wrong T throws
            // InvalidCastException.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        void Set(string name, object value)
        {
            // The value's runtime type must match the field, for example a boxed int for
            // scoreCounter, or reflection throws ArgumentException.
            typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
        }

        void Call(string name, EventArgs e)
        {
            // Handlers get the form as sender. Any exception a handler throws reaches the test
            // wrapped in TargetInvocationException.
            typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, e });
        }

        PictureBox Pic(string name) { return Get<PictureBox>(name); }
        Label Lbl(string name) { return Get<Label>(name); }
        Button But(string name) { return Get<Button>(name); }
        /// <summary>
        /// The KeyEventArgs carries only the key code, with no modifier keys.
        /// </summary>
        void Key(string handler, Keys key) { Call(handler, new KeyEventArgs(key)); }

        /// <summary>
        /// Each call runs one game step synchronously, so tick counts in tests are exact step
        /// counts; for example, Tick(38) is 38 ship moves of 10 px.
        /// </summary>
        void Tick(int count)
        {
            for (int i = 0; i < count; i++)
            {
                Call("timer1_Tick", EventArgs.Empty);
            }
        }

        void Start()
        {
            Call("butStart_Click", EventArgs.Empty);
            // The game has already stepped once when a test begins, which is why the formation
            // test numbers its loop from tick 2.
            Tick(1);
        }

        // Puts a bullet just below the target, so the next tick's 30 px rise meets it.
        void Shoot(PictureBox target)
        {
            // With Top + 20, the tick's 30 px rise leaves the bullet's top at target.Top - 10.
            Pic("picBullet1").Location = new Point(target.Left + 5, target.Top + 20);
            Tick(1);
        }

        // Places an alien bullet on the ship, where the next tick's collision check finds it.
        void HitShip()
        {
            PictureBox ship = Pic("picPlayer");
            // Left is offset 20 px into the ship so that the bullet lies within its width rather
            // than on an edge.
            Pic("picAlienBullet1").Location = new Point(ship.Left + 20, ship.Top);
            Tick(1);
        }

        // Alien fire never reaches the right bound, so a ship parked there is never hit and its
        // hit animation never clears the bullets a test places.
        void ParkShipRight()
        {
            Key("Form1_KeyDown", Keys.Right);
            Tick(30);
            // Releasing the key stops the ship, so later ticks in the test don't keep moving it.
            Key("Form1_KeyUp", Keys.Right);
        }

        // Shoots every live alien down; a boss takes two hits.
        void ClearWave()
        {
            // The arrays are read again on every call, so the aliens of the current wave are the
            // ones targeted.
            foreach (string group in new[] { "slowAliens", "fastAliens", "bossAliens" })
            {
                foreach (PictureBox alien in Get<PictureBox[]>(group))
                {
                    // A kill moves an alien up 400 px, so Top > 0 ends the loop after one shot for
                    // a normal alien. A boss stays in place on its first hit, so it gets a second
                    // shot.
                    for (int shot = 0; shot < 2 && alien.Top > 0; shot++)
                    {
                        Shoot(alien);
                    }
                }
            }
        }

        void WaitForDescent()
        {
            // After a wave, lblTrack restarts at Top -280. Ticks run until it reaches 120, with a
            // cap of 150 so that a formation that never descends can't hang the test.
            for (int tick = 0; tick < 150 && Lbl("lblTrack").Top < 120; tick++)
            {
                Tick(1);
            }
        }

        [Test]
        public void TitleScreenShowsMenuAndHud()
        {
            Assert.AreEqual("Galaga!", form.Text);
            Assert.IsTrue(Pic("picTitle").Visible);
            Assert.IsTrue(But("butStart").Visible && But("butHow").Visible);
            Assert.AreEqual("Start The Game!", But("butStart").Text);
            Assert.AreEqual("How To Play", But("butHow").Text);
            // 93000 is the preset high score, the one HighScoreFollowsAScorePast93000 raises.
            Assert.AreEqual("93000", Lbl("lblHighscore").Text);
            Assert.AreEqual("0", Lbl("lblScore").Text);
            Assert.AreEqual("3", Lbl("lblLives").Text);
            Assert.AreEqual("Level", Lbl("lblLevelTitle").Text);
            // Mono stacks the menu under the background unless these labels hold text when shown.
            Assert.AreNotEqual("", Lbl("lblLevel").Text);
            Assert.AreNotEqual("", Lbl("lblDeathTracker").Text);
            Assert.AreEqual(Color.Black, Lbl("lblBackground").BackColor);
            // The ship stays hidden until Start is clicked.
            Assert.IsFalse(Pic("picPlayer").Visible);
        }

        [Test]
        public void HowToPlayAndBackToMenu()
        {
            Call("butHow_Click", EventArgs.Empty);
            Assert.IsTrue(Pic("picHowTo").Visible);
            Assert.IsTrue(But("butBack").Visible && But("butBack").Enabled);
            Assert.IsFalse(Pic("picTitle").Visible || But("butStart").Visible || But("butHow").Visible);

            // Back must restore both menu buttons as enabled, not only as visible.
            Call("butBack_Click", EventArgs.Empty);
            Assert.IsTrue(Pic("picTitle").Visible);
            Assert.IsTrue(But("butStart").Visible && But("butStart").Enabled);
            Assert.IsTrue(But("butHow").Visible && But("butHow").Enabled);
            Assert.IsFalse(Pic("picHowTo").Visible || But("butBack").Visible);
        }

        [Test]
        public void KeysDoNothingBeforeStartThenStartShowsShipAndLevel1()
        {
            // These are captured before Start; the handlers must ignore keys and ticks until the
            // game has begun.
            int shipLeft = Pic("picPlayer").Left;
            Point bullet = Pic("picBullet1").Location;
            Key("Form1_KeyDown", Keys.Left);
            Key("Form1_KeyDown", Keys.Space);
            Tick(3);
            Assert.AreEqual(shipLeft, Pic("picPlayer").Left);
            Assert.AreEqual(bullet, Pic("picBullet1").Location);
            // A levelCounter of 0 means no game has started.
            Assert.AreEqual(0, Get<int>("levelCounter"));

            Start();
            Assert.IsTrue(Pic("picPlayer").Visible && Pic("picUpperTitle").Visible);
            Assert.IsFalse(Pic("picTitle").Visible || But("butStart").Visible || But("butHow").Visible);
            Assert.AreEqual(1, Get<int>("levelCounter"));
            // lblLevel only updates on a tick after Start's own tick, hence the extra Tick.
            Tick(1);
            Assert.AreEqual("1", Lbl("lblLevel").Text);
        }

        [Test]
        public void ShipMovesTenPxATickAndStopsAtTheLeftBoundOrWhenExploded()
        {
            Start();
            PictureBox ship = Pic("picPlayer");
            // The ship may end up at most one 10 px step past the bound's left edge, and no
            // further.
            int bound = Lbl("lblBounds").Left;
            int left = ship.Left;
            Key("Form1_KeyDown", Keys.Left);
            Tick(1);
            Assert.AreEqual(left - 10, ship.Left);
            // 40 ticks is 400 px of travel, enough to reach the bound from the starting position.
            Tick(40);
            Assert.That(ship.Left, Is.LessThan(bound).And.AtLeast(bound - 10));
            Key("Form1_KeyUp", Keys.Left);
            Tick(1);
            left = ship.Left;

            Key("Form1_KeyDown", Keys.Right);
            Tick(1);
            Assert.AreEqual(left + 10, ship.Left);
            Key("Form1_KeyUp", Keys.Right);

            HitShip();
            Tick(1);
            // One tick after the hit, the ship shows the explosion image. With Right held, three
            // more ticks leave Left unchanged, so movement is blocked while the ship is exploded.
            Assert.AreSame(Pic("picExplosion").Image, ship.Image);
            left = ship.Left;
            Key("Form1_KeyDown", Keys.Right);
            Tick(3);
            Assert.AreEqual(left, ship.Left);
        }

        [Test]
        public void ShipStopsAtTheRightBound()
        {
            Start();
            PictureBox ship = Pic("picPlayer");
            // The mirror of the left case: after 38 held ticks, Right may pass lblBounds.Right by
            // at most 10 px.
            int bound = Lbl("lblBounds").Right;
            Key("Form1_KeyDown", Keys.Right);
            Tick(38);
            Assert.That(ship.Right, Is.GreaterThan(bound).And.AtMost(bound + 10));
        }

        [Test]
        public void SpaceFiresTheFourBulletsInTurnAndTheyRiseAndPark()
        {
            Start();
            PictureBox ship = Pic("picPlayer");
            Key("Form1_KeyDown", Keys.Space);
            // Firing places the bullet at once, with no tick: 21 px in from the ship's left edge
            // and 20 px above its top.
            Assert.AreEqual(new Point(ship.Left + 21, ship.Top - 20), Pic("picBullet1").Location);
            Tick(1);
            // One tick lifts it 30 px, so its top goes from ship.Top - 20 to ship.Top - 50.
            Assert.AreEqual(ship.Top - 50, Pic("picBullet1").Top);

            Key("Form1_KeyDown", Keys.Space);
            Key("Form1_KeyDown", Keys.Space);
            Key("Form1_KeyDown", Keys.Space);
            // Bullets 2 to 4 are used in turn, each placed at the same 20 px above the ship.
            Assert.AreEqual(ship.Top - 20, Pic("picBullet4").Top);
            // The fifth press comes back to bullet 1, which is still in flight.
            int inFlight = Pic("picBullet1").Top;
            Key("Form1_KeyDown", Keys.Space);
            Assert.AreEqual(inFlight, Pic("picBullet1").Top);

            // Past the top, a bullet parks at -100,-100 (the HUD column has no alien in its way).
            Pic("picBullet2").Location = new Point(600, 40);
            // From 40, one rise takes the bullet to 10. The next rise would take it to -20, past
            // the top, so it is parked instead.
            Tick(1);
            Assert.AreEqual(10, Pic("picBullet2").Top);
            Tick(1);
            Assert.AreEqual(new Point(-100, -100), Pic("picBullet2").Location);
        }

        [Test]
        public void ShootingAliensPaysAndMovesThemUp()
        {
            Start();
            PictureBox slow = Get<PictureBox[]>("slowAliens")[0];
            int top = slow.Top;
            Shoot(slow);
            // A kill moves the alien 400 px up instead of hiding it, and each kill pays 200 for a
            // slow alien.
            Assert.AreEqual(top - 400, slow.Top);
            Assert.AreEqual("200", Lbl("lblScore").Text);
            Assert.AreEqual("1", Lbl("lblDeathTracker").Text);

            Shoot(Get<PictureBox[]>("fastAliens")[0]);
            // A fast alien pays 300: 200 + 300 = 500.
            Assert.AreEqual("500", Lbl("lblScore").Text);

            // A boss takes two hits: the first turns it pink and pays 200, the second pays 400.
            PictureBox boss = Get<PictureBox[]>("bossAliens")[0];
            top = boss.Top;
            Shoot(boss);
            Assert.AreEqual(Color.Pink, boss.BackColor);
            Assert.AreEqual(top, boss.Top);
            Assert.AreEqual("700", Lbl("lblScore").Text);
            Assert.AreEqual("2", Lbl("lblDeathTracker").Text);
            Shoot(boss);
            Assert.AreEqual(top - 400, boss.Top);
            Assert.AreEqual(Color.Green, boss.BackColor);
            Assert.AreEqual("1100", Lbl("lblScore").Text);
            Assert.AreEqual("3", Lbl("lblDeathTracker").Text);
        }

        [Test]
        public void FormationSweepsBetweenItsBoundsAndEachGroupFiresInTurn()
        {
            Start();
            // As in ParkShipRight, but held inside the loop so its ticks keep their count: a hit
            // on the ship would clear the bosses' bullet before tick 75 is checked.
            Key("Form1_KeyDown", Keys.Right);
            Label track = Lbl("lblTrack");
            PictureBox alien = Get<PictureBox[]>("slowAliens")[0];
            // The offset between the alien and lblTrack must stay fixed on every tick, which shows
            // that the formation moves with the track at 2 px a tick.
            int offset = alien.Left - track.Left, min = track.Left, max = track.Left;
            for (int tick = 2; tick <= 150; tick++)
            {
                int before = track.Left;
                Tick(1);
                Assert.AreEqual(2, Math.Abs(track.Left - before));
                Assert.AreEqual(offset, alien.Left - track.Left);
                min = Math.Min(min, track.Left);
                max = Math.Max(max, track.Left);
                // The fast group fires on tick 40, the slow on tick 50, the bosses on tick 75.
                if (tick == 39 || tick == 49 || tick == 74)
                {
                    // Before the group's turn the bullet is parked off screen; the tick after, it
                    // must be on screen within the top 300 px.
                    string bullet = tick == 39 ? "picAlienBullet2" : tick == 49 ? "picAlienBullet1" : "picAlienBullet3";
                    Assert.That(Pic(bullet).Left, Is.LessThan(0));
                    Tick(1);
                    tick++;
                    Assert.That(Pic(bullet).Left, Is.GreaterThan(0));
                    Assert.That(Pic(bullet).Top, Is.InRange(0, 300));
                }
            }
            // Each edge of the sweep is checked within a 3 px range, since with 2 px steps the
            // exact turning position can differ by a step.
            Assert.That(min, Is.InRange(193, 195));
            Assert.That(max, Is.InRange(295, 297));

            // An alien bullet falls until it parks below the window (or meets the ship).
            PictureBox fast = Pic("picAlienBullet2");
            fast.Location = new Point(600, 600);
            Tick(1);
            // A bullet falls 21 px a tick here: 600 + 21 = 621. After seven ticks in all it has
            // gone past the bottom and is parked.
            Assert.AreEqual(621, fast.Top);
            Tick(6);
            Assert.AreEqual(new Point(-100, -100), fast.Location);
        }

        [Test]
        public void AGroupWithNoLiveAlienFiresNothing()
        {
            Start();
            foreach (PictureBox fast in Get<PictureBox[]>("fastAliens"))
            {
                // With every fast alien dead, 60 ticks pass the fast group's turn at tick 40, yet
                // its bullet stays parked at -100.
                Shoot(fast);
            }
            Tick(60);
            Assert.AreEqual(-100, Pic("picAlienBullet2").Top);
        }

        [Test]
        public void HitsTakeLivesAndTheLastEndsTheGame()
        {
            Start();
            ParkShipRight();
            HitShip();
            // A life is lost on the hit tick itself, before the explosion image appears on the
            // next tick.
            Assert.AreEqual("2", Lbl("lblLives").Text);
            Tick(1);
            Assert.AreSame(Pic("picExplosion").Image, Pic("picPlayer").Image);
            // While the hit animation runs, the ship can neither be hit nor fire.
            HitShip();
            Assert.AreEqual("2", Lbl("lblLives").Text);
            Key("Form1_KeyDown", Keys.Space);
            Assert.AreEqual(-100, Pic("picBullet1").Top);

            // 150 ticks are enough for the hit animation to finish and the ship's own image to
            // return.
            Tick(150);
            Assert.AreSame(Pic("picPlayerImage").Image, Pic("picPlayer").Image);
            // The lives label is set directly, and the next hit reads it as the count, taking it
            // from 1 to 0.
            Lbl("lblLives").Text = "1";
            HitShip();
            Assert.AreEqual("0", Lbl("lblLives").Text);
            // Once the game is over, timer1 is disabled, but Tick still calls the handler
            // directly, so the following Space check runs against a stopped game.
            Assert.IsFalse(Get<Timer>("timer1").Enabled);
            Assert.IsTrue(Lbl("lblGameOver").Visible);
            Assert.AreEqual("GAME OVER!", Lbl("lblGameOver").Text);
            Assert.IsTrue(But("butReset").Visible && But("butReset").Enabled);
            Assert.AreEqual("Try Again?", But("butReset").Text);
            Key("Form1_KeyDown", Keys.Space);
            Assert.AreEqual(-100, Pic("picBullet1").Top);
        }

        [Test]
        public void ThirtyKillsStartTheNextFasterWave()
        {
            Start();
            ParkShipRight();
            PictureBox alien = Get<PictureBox[]>("slowAliens")[0];
            int top = alien.Top;
            ClearWave();
            // A cleared wave advances the level, resets the kill count and puts the track back at
            // -280, above the window, for the next descent.
            Assert.AreEqual(2, Get<int>("levelCounter"));
            Assert.AreEqual(0, Get<int>("alienDeathCount"));
            Assert.AreEqual(-280, Lbl("lblTrack").Top);
            // No shot is fired while the formation descends.
            Key("Form1_KeyDown", Keys.Space);
            Assert.That(Pic("picBullet1").Top, Is.LessThan(0));

            WaitForDescent();
            // After the descent, the formation's first alien is back at its level 1 height.
            Assert.AreEqual(top, alien.Top);
            Assert.AreEqual("2", Lbl("lblLevel").Text);
            int left = alien.Left;
            Tick(1);
            // Level 2 sweeps 3 px a tick, one more than level 1's 2.
            Assert.AreEqual(3, Math.Abs(alien.Left - left));
            PictureBox bullet = Pic("picAlienBullet1");
            // With timerCountSlow zeroed and the bullet placed by hand, the next tick moves it as
            // a level 2 slow bullet: 300 + 17 = 317.
            Set("timerCountSlow", 0);
            bullet.Location = new Point(600, 300);
            Tick(1);
            Assert.AreEqual(317, bullet.Top);
        }

        [Test]
        public void AfterFourWavesABonusStageOfBossesPaysTenfold()
        {
            Start();
            ParkShipRight();
            // Each pass clears a wave and waits for the next one to descend. After four passes,
            // level 5 is the bonus stage.
            for (int wave = 0; wave < 4; wave++)
            {
                ClearWave();
                WaitForDescent();
            }
            Assert.IsTrue(Lbl("lblBonusStage").Visible);
            Assert.AreEqual("BONUS STAGE", Lbl("lblBonusStage").Text);
            Assert.AreEqual(5, Get<int>("levelCounter"));
            PictureBox slow = Get<PictureBox[]>("slowAliens")[0];
            // In the bonus stage the slow aliens are held above the window.
            Assert.Less(slow.Top, 0);

            PictureBox boss = Get<PictureBox[]>("bossAliens")[0];
            int score = Get<int>("scoreCounter");
            Shoot(boss);
            // Bonus scoring is tenfold: the first boss hit pays 2000 instead of 200, and the
            // second pays 4000 instead of 400, making 6000 in all.
            Assert.AreEqual(score + 2000, Get<int>("scoreCounter"));
            Shoot(boss);
            Assert.AreEqual(score + 6000, Get<int>("scoreCounter"));

            ClearWave();
            // Clearing the bonus stage moves to level 6 and hides the banner, and a first boss hit
            // pays 200 again.
            Assert.AreEqual(6, Get<int>("levelCounter"));
            Assert.IsFalse(Lbl("lblBonusStage").Visible);
            WaitForDescent();
            Assert.Greater(slow.Top, 0);
            score = Get<int>("scoreCounter");
            Shoot(boss);
            Assert.AreEqual(score + 200, Get<int>("scoreCounter"));
        }

        [Test]
        public void HighScoreFollowsAScorePast93000()
        {
            Start();
            Set("scoreCounter", 93000);
            Tick(1);
            // At exactly 93000 the high score text stays 93000. Once the score is 93200, the next
            // tick copies it into the high score label.
            Assert.AreEqual("93000", Lbl("lblHighscore").Text);
            Set("scoreCounter", 93200);
            Tick(1);
            Assert.AreEqual("93200", Lbl("lblHighscore").Text);
        }
    }
}
