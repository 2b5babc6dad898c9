/*
 * Runs a Galaga-style shooter on one WinForms form. The constructor builds the alien formation as
 * PictureBox arrays and gathers the designer's bullet boxes into arrays; after Start sets
 * gameStart, the 20 ms timer1_Tick drives everything else. Each tick fires alien shots, sweeps the
 * formation, moves the player and all bullets, lowers a new formation into place and runs the
 * after-hit sequence, then calls collisionCheck and levelReset in that order. State lives in
 * shared fields and in control properties: the hidden lblTrack marks the formation's position, a
 * coordinate of -100 means a parked bullet, lblLives text holds the lives, and picPlayer.Image
 * doubles as the player's state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Culminating_meltatia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Flags shared by the key handlers and the timer: playerLeft and playerRight hold arrow
        /// key state, alienMove is the sweep direction (true means right), gameReset blocks firing
        /// after game over, bonusEnabler marks a bonus stage, gameStart gates every tick and key,
        /// and startInvincible runs the after-hit sequence in timer1_Tick.
        /// </summary>
        bool playerLeft, playerRight, alienMove, gameReset, bonusEnabler, playerFire, gameStart, startInvincible;

        /// <summary>
        /// levelCounter adds to every alien speed, alienDeathCount counts kills toward the level's
        /// end (30, or 4 in a bonus stage), and bonusCounter counts finished normal levels.
        /// playerGunOrder picks the next bullet slot and starts at -1 so the first Space press uses
        /// slot 0. The timerCount and randomCounter fields pace each alien type's shots and hold
        /// the alien last chosen to shoot.
        /// </summary>
        int levelCounter = 0, scoreCounter = 0, bonusCounter = 0, invincibleCounter = 0, playerGunOrder = -1, alienDeathCount = 0, timerCountSlow = 0, timerCountFast = 0, timerCountBoss = 0, randomCounterSlow, randomCounterFast, randomCounterBoss;

        /// <summary>
        /// Dead aliens are never removed from these arrays; they are moved 400 px up, and a Top of
        /// 0 or less is how the firing code skips them.
        /// </summary>
        PictureBox[] slowAliens, fastAliens, bossAliens, alienBullets, playerBullet;
        /// <summary>
        /// One generator per alien type, each used only to choose which alien of that type shoots
        /// next.
        /// </summary>
        Random randomSlow = new Random();
        Random randomFast = new Random();
        Random randomBoss = new Random();
        public Form1()
        {
            // The draw methods must run before anything indexes the alien arrays, and playerGun
            // and alienBulletControl fill the bullet arrays used by collisionCheck and gameOver;
            // playerFire is still false here, so playerGun only builds its array.
            InitializeComponent();
            slowAlienDraw();
            fastAlienDraw();
            bossAlienDraw();
            playerGun();
            highScore();
            // Images are later compared by reference, so the player must hold the very same Image
            // object as picPlayerImage for hits, firing and movement checks to see the normal
            // state.
            picPlayer.Image = picPlayerImage.Image;
            alienBulletControl();
            alienMove = true;
            lblLevel.Text = "" + levelCounter;
            lblDeathTracker.Text = "" + alienDeathCount;
            // Controls.Add appends the generated aliens at the back of the z-order, behind this
            // full-window black label, so the label is pushed behind them to keep them visible.
            lblBackground.SendToBack();
        }


        /// <summary>
        /// Builds 23 slow aliens in four rows. Each alien after a row's first sits 20 px past the
        /// previous one's Right; that box already has Width 30, so spacing is 50 px: Top 215 gets
        /// Lefts 100 to 300 (5 aliens), Top 170 gets 75 to 325 (6), Top 80 gets 25 to 375 (8).
        /// </summary>
        public void slowAlienDraw()
        {
            slowAliens = new PictureBox[23];
            for (int i = 0; i < slowAliens.Length; i++)
            {
                slowAliens[i] = new PictureBox();
                if (i == 0)
                {
                    slowAliens[i].Left = 100;
                    slowAliens[i].Top = 215;
                }
                else if (i >= 1 && i <= 4)
                {
                    slowAliens[i].Left = slowAliens[i - 1].Right + 20;
                    slowAliens[i].Top = 215;
                }
                else if (i == 5)
                {
                    slowAliens[i].Left = 75;
                    slowAliens[i].Top = 170;
                }
                else if (i >= 6 && i <= 10)
                {
                    slowAliens[i].Left = slowAliens[i - 1].Right + 20;
                    slowAliens[i].Top = 170;
                }
                else if (i == 11)
                {
                    slowAliens[i].Left = 50;
                    slowAliens[i].Top = 125;
                }
                else if (i == 12)
                {
                    slowAliens[i].Left = slowAliens[i - 1].Right + 20;
                    slowAliens[i].Top = 125;
                }
                else if (i == 13)
                {
                    // The Top 125 row has a gap: indexes 11 and 12 sit at 50 and 100, 13 and 14 at
                    // 300 and 350, leaving room for the fast aliens at Top 130.
                    slowAliens[i].Left = 300;
                    slowAliens[i].Top = 125;
                }
                else if (i == 14)
                {
                    slowAliens[i].Left = slowAliens[i - 1].Right + 20;
                    slowAliens[i].Top = 125;
                }
                else if (i == 15)
                {
                    slowAliens[i].Left = 25;
                    slowAliens[i].Top = 80;
                }
                else if (i >= 16 && i <= 22)
                {
                    slowAliens[i].Left = slowAliens[i - 1].Right + 20;
                    slowAliens[i].Top = 80;
                }
                // Size is set after positioning, so a box's own Left never depends on its width;
                // only the next box reads its Right.
                slowAliens[i].Image = picSlowAlien.Image;
                slowAliens[i].Width = 30;
                slowAliens[i].Height = 30;
                slowAliens[i].BackColor = Color.Red;
                this.Controls.Add(slowAliens[i]);
            }
        }
        /// <summary>
        /// Three 20x20 fast aliens at Top 130, Lefts 155, 205 and 255 (previous Right plus 30),
        /// filling the gap in the slow aliens' Top 125 row.
        /// </summary>
        public void fastAlienDraw()
        {
            fastAliens = new PictureBox[3];
            for (int i = 0; i < fastAliens.Length; i++)
            {
                fastAliens[i] = new PictureBox();
                if (i == 0)
                {
                    fastAliens[i].Left = 155;
                    fastAliens[i].Top = 130;
                }
                else if (i >= 1 && i <= 2)
                {
                    fastAliens[i].Left = fastAliens[i - 1].Right + 30;
                    fastAliens[i].Top = 130;
                }
                fastAliens[i].Image = picFastAlien.Image;
                fastAliens[i].Width = 20;
                fastAliens[i].Height = 20;
                fastAliens[i].BackColor = Color.Blue;
                this.Controls.Add(fastAliens[i]);
            }
        }
        /// <summary>
        /// Four bosses at Top 35, Lefts 132, 177, 222 and 267 (previous Right plus 15). With 23
        /// slow and 3 fast aliens this makes the 30 kills levelReset waits for.
        /// </summary>
        public void bossAlienDraw()
        {
            bossAliens = new PictureBox[4];
            for (int i = 0; i < bossAliens.Length; i++)
            {
                bossAliens[i] = new PictureBox();
                if (i == 0)
                {
                    bossAliens[i].Left = 132;
                    bossAliens[i].Top = 35;
                }
                else if (i >= 1 && i <= 3)
                {
                    bossAliens[i].Left = bossAliens[i - 1].Right + 15;
                    bossAliens[i].Top = 35;
                }
                bossAliens[i].Image = picBossGreen.Image;
                bossAliens[i].Width = 30;
                bossAliens[i].Height = 30;
                // Green BackColor is the unhit state; collisionCheck switches it to Pink after the
                // first hit and back to Green on the kill, so these colors carry the two-hit
                // logic.
                bossAliens[i].BackColor = Color.Green;
                this.Controls.Add(bossAliens[i]);
            }
        }

        /// <summary>
        /// Index 0 is shot by slow aliens, 1 by fast aliens and 2 by bosses; each type owns a
        /// single bullet box reused for every shot.
        /// </summary>
        public void alienBulletControl()
        {
            alienBullets = new PictureBox[3];
            alienBullets[0] = picAlienBullet1;
            alienBullets[1] = picAlienBullet2;
            alienBullets[2] = picAlienBullet3;
        }

        /// <summary>
        /// Launches the bullet slot chosen by playerGunOrder. Called from the constructor and on
        /// every Space press, and it rebuilds the array each time.
        /// </summary>
        public void playerGun()
        {
            playerBullet = new PictureBox[4];
            playerBullet[0] = picBullet1;
            playerBullet[1] = picBullet2;
            playerBullet[2] = picBullet3;
            playerBullet[3] = picBullet4;
            // No firing while the formation is still descending (lblTrack.Top below 120) or while
            // the player shows the explosion image after a hit.
            if (lblTrack.Top >= 120 && picPlayer.Image != picExplosion.Image)
            {
                for (int i = 0; i < playerBullet.Length; i++)
                {
                    if (playerFire == true)
                    {
                        // A slot fires only if its bullet is parked or already past the top; a
                        // slot still in flight makes the press do nothing. The bullet starts 21 px
                        // right of the 51 px wide ship's left edge, roughly centering the 10 px
                        // bullet, and 20 px above it.
                        if (i == 0 && playerGunOrder == 0 && playerBullet[0].Top <= 0)
                        {
                            playerBullet[0].Left = picPlayer.Left + 21;
                            playerBullet[0].Top = picPlayer.Top - 20;
                        }
                        // Bullets past Top -10 are parked at (-100, -100), matching the cleanup in
                        // timer1_Tick.
                        if (playerBullet[0].Top <= -10 && playerBullet[0].Left != -100)
                        {
                            playerBullet[0].Top = -100;
                            playerBullet[0].Left = -100;
                        }
                        if (i == 1 && playerGunOrder == 1 && playerBullet[1].Top <= 0)
                        {
                            playerBullet[1].Left = picPlayer.Left + 21;
                            playerBullet[1].Top = picPlayer.Top - 20;
                        }
                        if (playerBullet[1].Top <= -10 && playerBullet[1].Left != -100)
                        {
                            playerBullet[1].Top = -100;
                            playerBullet[1].Left = -100;
                        }
                        if (i == 2 && playerGunOrder == 2 && playerBullet[2].Top <= 0)
                        {
                            playerBullet[2].Left = picPlayer.Left + 21;
                            playerBullet[2].Top = picPlayer.Top - 20;
                        }
                        if (playerBullet[2].Top <= -10 && playerBullet[2].Left != -100)
                        {
                            playerBullet[2].Top = -100;
                            playerBullet[2].Left = -100;
                        }
                        if (i == 3 && playerGunOrder == 3 && playerBullet[3].Top <= 0)
                        {
                            playerBullet[3].Left = picPlayer.Left + 21;
                            playerBullet[3].Top = picPlayer.Top - 20;
                        }
                        if (playerBullet[3].Top <= -10 && playerBullet[3].Left != -100)
                        {
                            playerBullet[3].Top = -100;
                            playerBullet[3].Left = -100;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs once per tick after all movement: alien bullets against the player first, then each
        /// player bullet against every alien, updating score, kills and lblDeathTracker.
        /// </summary>
        public void collisionCheck()
        {
            Rectangle player = new Rectangle(picPlayer.Left, picPlayer.Top, picPlayer.Width, picPlayer.Height);

            for (int i = 0; i < alienBullets.Length; i++)
            {
                Rectangle enemyBullets = new Rectangle(alienBullets[i].Left, alienBullets[i].Top, alienBullets[i].Width, alienBullets[i].Height);
                if (enemyBullets.IntersectsWith(player))
                {
                    // Hits only count while the player shows the normal ship image; during the
                    // after-hit sequence it shows the explosion or hit ship, so no second life can
                    // be lost.
                    if (picPlayer.Image == picPlayerImage.Image)
                    {
                        alienBullets[i].Left = -100;
                        alienBullets[i].Top = -100;
                        startInvincible = true;
                        // Lives exist only as lblLives text, stepped down 3, 2, 1, 0; reaching 0
                        // ends the game through gameOver.
                        if (lblLives.Text == "3")
                        {
                            lblLives.Text = "2";
                        }
                        else if (lblLives.Text == "2")
                        {
                            lblLives.Text = "1";
                        }
                        else if (lblLives.Text == "1")
                        {
                            lblLives.Text = "0";
                            gameOver();
                        }
                    }
                }
            }


            // These rectangles are reused for every alien in the loops below.
            Rectangle boss = new Rectangle();
            Rectangle fast = new Rectangle();
            Rectangle slow = new Rectangle();

            for (int i = 0; i < playerBullet.Length; i++)
            {
                Rectangle playerProjectiles = new Rectangle(playerBullet[i].Left, playerBullet[i].Top, playerBullet[i].Width, playerBullet[i].Height);
                for (int j = 0; j < slowAliens.Length; j++)
                {
                    slow.X = slowAliens[j].Left;
                    slow.Y = slowAliens[j].Top;
                    slow.Width = slowAliens[j].Width;
                    slow.Height = slowAliens[j].Height;
                    if (playerProjectiles.IntersectsWith(slow))
                    {
                        // A killed alien is lifted 400 px rather than removed, and the bullet is
                        // parked so it cannot hit again. When the next level lowers the formation
                        // by 400 px, every killed alien returns to its starting row.
                        slowAliens[j].Top = slowAliens[j].Top - 400;
                        playerBullet[i].Top = -100;
                        playerBullet[i].Left = -100;
                        alienDeathCount++;
                        scoreCounter += 200;
                    }
                }
                for (int j = 0; j < fastAliens.Length; j++)
                {
                    fast.X = fastAliens[j].Left;
                    fast.Y = fastAliens[j].Top;
                    fast.Width = fastAliens[j].Width;
                    fast.Height = fastAliens[j].Height;
                    if (playerProjectiles.IntersectsWith(fast))
                    {
                        fastAliens[j].Top = fastAliens[j].Top - 400;
                        playerBullet[i].Top = -100;
                        playerBullet[i].Left = -100;
                        alienDeathCount++;
                        scoreCounter += 300;
                    }
                }
                for (int j = 0; j < bossAliens.Length; j++)
                {
                    boss.X = bossAliens[j].Left;
                    boss.Y = bossAliens[j].Top;
                    boss.Width = bossAliens[j].Width;
                    boss.Height = bossAliens[j].Height;
                    // Bosses take two hits: the first turns BackColor Pink and shows the blue
                    // image, the second kills and restores green. Only the kill counts toward
                    // alienDeathCount. A normal level scores 23 × 200 + 3 × 300 + 4 × (200 + 400)
                    // = 7900; bonus stages pay ten times, so 4 × 6000 = 24000.
                    if (playerProjectiles.IntersectsWith(boss) && bossAliens[j].BackColor != Color.Pink)
                    {
                        playerBullet[i].Top = -100;
                        playerBullet[i].Left = -100;
                        bossAliens[j].BackColor = Color.Pink;
                        bossAliens[j].Image = picBossBlue.Image;
                        if (bonusEnabler == true)
                        {
                            scoreCounter += 2000;
                        }
                        else
                        {
                            scoreCounter += 200;
                        }
                    }
                    else if (playerProjectiles.IntersectsWith(boss) && bossAliens[j].BackColor == Color.Pink)
                    {
                        // Restoring green means the boss needs two hits again when it comes back.
                        bossAliens[j].Top = bossAliens[j].Top - 400;
                        playerBullet[i].Top = -100;
                        playerBullet[i].Left = -100;
                        bossAliens[j].BackColor = Color.Green;
                        bossAliens[j].Image = picBossGreen.Image;
                        alienDeathCount++;
                        if (bonusEnabler == true)
                        {
                            scoreCounter += 4000;
                        }
                        else
                        {
                            scoreCounter += 400;
                        }
                    }
                }
                lblDeathTracker.Text = "" + alienDeathCount;
            }
        }

        /// <summary>
        /// Keys are ignored until Start sets gameStart. Arrows only set flags that timer1_Tick
        /// reads; Space launches a bullet at once.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {

            if (gameStart == true)
            {
                if (e.KeyCode.ToString() == "Left")
                {
                    playerLeft = true;
                }
                if (e.KeyCode.ToString() == "Right")
                {
                    playerRight = true;
                }
                if (e.KeyCode.ToString() == "Space" && gameReset == false)
                {
                    playerFire = true;
                    // playerGunOrder cycles 0, 1, 2, 3, 0, so successive presses use the four
                    // bullet slots in turn.
                    playerGunOrder++;
                    if (playerGunOrder == 4)
                    {
                        playerGunOrder = 0;
                    }
                    playerGun();
                }
            }
        }

        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            if (gameStart == true)
            {
                if (e.KeyCode.ToString() == "Left")
                {
                    playerLeft = false;
                }
                if (e.KeyCode.ToString() == "Right")
                {
                    playerRight = false;
                }
                if (e.KeyCode.ToString() == "Space")
                {
                    playerFire = false;
                }
            }
        }

        /// <summary>
        /// Called every tick. Every 50 ticks (about one second at 20 ms) a random slow alien, index
        /// 0 to 22, shoots picAlienBullet1 from 10 px right of its left edge, just below it. With a
        /// single bullet, a new shot moves it even if the last one is still falling.
        /// </summary>
        private void slowBulletFire()
        {
            if (gameStart == true)
            {
                if (lblTrack.Top >= 120)
                {
                    timerCountSlow++;
                    if (timerCountSlow == 50)
                    {
                        randomCounterSlow = randomSlow.Next(0, 23);
                        timerCountSlow = 0;
                        // Aliens with Top at or below 0 have been killed, so they do not shoot.
                        if (slowAliens[randomCounterSlow].Top > 0)
                        {
                            picAlienBullet1.Left = slowAliens[randomCounterSlow].Left + 10;
                            picAlienBullet1.Top = slowAliens[randomCounterSlow].Top + 30;
                        }
                    }
                    // If the picked alien is dead and the bullet is parked, the count is set to 49
                    // so the next tick picks again instead of waiting another 50 ticks.
                    if (slowAliens[randomCounterSlow].Top < 0 && picAlienBullet1.Top == -100)
                    {
                        timerCountSlow = 49;
                    }
                }
            }
        }
        /// <summary>
        /// Same scheme as slowBulletFire for the three fast aliens and picAlienBullet2, every 40
        /// ticks, retrying by setting 39.
        /// </summary>
        private void fastBulletFire()
        {
            if (gameStart == true)
            {
                if (lblTrack.Top >= 120)
                {
                    timerCountFast++;
                    if (timerCountFast == 40)
                    {
                        randomCounterFast = randomFast.Next(0, 3);
                        timerCountFast = 0;
                        if (fastAliens[randomCounterFast].Top > 0)
                        {
                            picAlienBullet2.Left = fastAliens[randomCounterFast].Left + 10;
                            picAlienBullet2.Top = fastAliens[randomCounterFast].Top + 25;
                        }
                    }
                    if (fastAliens[randomCounterFast].Top < 0 && picAlienBullet2.Top == -100)
                    {
                        timerCountFast = 39;
                    }
                }
            }
        }
        /// <summary>
        /// Same scheme for the four bosses and picAlienBullet3, every 75 ticks (about 1.5 seconds),
        /// retrying by setting 74.
        /// </summary>
        private void bossBulletFire()
        {
            if (gameStart == true)
            {
                if (lblTrack.Top >= 120)
                {
                    timerCountBoss++;
                    if (timerCountBoss == 75)
                    {
                        randomCounterBoss = randomBoss.Next(0, 4);
                        timerCountBoss = 0;
                        if (bossAliens[randomCounterBoss].Top > 0)
                        {
                            picAlienBullet3.Left = bossAliens[randomCounterBoss].Left + 10;
                            picAlienBullet3.Top = bossAliens[randomCounterBoss].Top + 25;
                        }
                    }
                    if (bossAliens[randomCounterBoss].Top < 0 && picAlienBullet3.Top == -100)
                    {
                        timerCountBoss = 74;
                    }
                }
            }
        }

        /// <summary>
        /// Called from collisionCheck when the last life is lost. Stopping timer1 freezes the game;
        /// from then on only butReset acts.
        /// </summary>
        private void gameOver()
        {
            if (lblLives.Text == "0")
            {
                gameReset = true;
            }
            if (gameReset == true)
            {
                timer1.Enabled = false;
                for (int i = 0; i < alienBullets.Length; i++)
                {
                    alienBullets[i].Left = -100;
                    alienBullets[i].Top = -100;
                }
                for (int i = 0; i < playerBullet.Length; i++)
                {
                    playerBullet[i].Top = -100;
                    playerBullet[i].Top = -100;
                }
                lblGameOver.Visible = true;
                butReset.Visible = true;
                butReset.Enabled = true;
                // The explosion image also stops the player from moving and firing, since both
                // check for it.
                picPlayer.Image = picExplosion.Image;
            }
        }

        /// <summary>
        /// Main loop every 20 ms, idle until Start. Order matters: movement first, then
        /// collisionCheck against the new positions, then levelReset so kills made this tick can
        /// end the level at once.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (gameStart == true)
            {
                slowBulletFire();
                fastBulletFire();
                bossBulletFire();

                if (alienMove == true)
                {
                    // All aliens and lblTrack move by the same 1 + levelCounter px, so lblTrack's
                    // Left follows the formation's horizontal offset; at level 1 that is 2 px per
                    // tick.
                    lblTrack.Left = lblTrack.Left + (1 + levelCounter);
                    for (int i = 0; i < slowAliens.Length; i++)
                    {
                        slowAliens[i].Left = slowAliens[i].Left + (1 + levelCounter);
                    }
                    for (int i = 0; i < fastAliens.Length; i++)
                    {
                        fastAliens[i].Left = fastAliens[i].Left + (1 + levelCounter);
                    }
                    for (int i = 0; i < bossAliens.Length; i++)
                    {
                        bossAliens[i].Left = bossAliens[i].Left + (1 + levelCounter);
                    }
                }
                if (alienMove == false)
                {
                    lblTrack.Left = lblTrack.Left - (1 + levelCounter);
                    for (int i = 0; i < slowAliens.Length; i++)
                    {
                        slowAliens[i].Left = slowAliens[i].Left - (1 + levelCounter);
                    }
                    for (int i = 0; i < fastAliens.Length; i++)
                    {
                        fastAliens[i].Left = fastAliens[i].Left - (1 + levelCounter);
                    }
                    for (int i = 0; i < bossAliens.Length; i++)
                    {
                        bossAliens[i].Left = bossAliens[i].Left - (1 + levelCounter);
                    }
                }
                // lblTrack starts at Left 220 and reverses at 195 and 295, so the formation sweeps
                // between 25 px left and 75 px right of where it was drawn; a step can carry it a
                // few px past either bound.
                if (lblTrack.Left <= 195)
                {
                    alienMove = true;
                }
                if (lblTrack.Left >= 295)
                {
                    alienMove = false;
                }
                if (picPlayer.Image != picExplosion.Image)
                {
                    // Bounds are checked before the 10 px step, so the ship can go up to 10 px
                    // past lblBounds: from Left 193 moving left it stops at Left 13, from Right
                    // 244 moving right at Right 474.
                    if (playerLeft == true && picPlayer.Left >= lblBounds.Left)
                    {
                        picPlayer.Left = picPlayer.Left - 10;
                    }
                    if (playerRight == true && picPlayer.Right <= lblBounds.Right)
                    {
                        picPlayer.Left = picPlayer.Left + 10;
                    }

                }
                // Player bullets rise 30 px per tick while not parked; Left -100 marks a parked
                // bullet.
                if (picBullet1.Left != -100)
                {
                    picBullet1.Top = picBullet1.Top - 30;
                }
                if (picBullet1.Top <= -10)
                {
                    picBullet1.Top = -100;
                    picBullet1.Left = -100;
                }
                if (picBullet2.Left != -100)
                {
                    picBullet2.Top = picBullet2.Top - 30;
                }
                if (picBullet2.Top <= -10)
                {
                    picBullet2.Top = -100;
                    picBullet2.Left = -100;
                }
                if (picBullet3.Left != -100)
                {
                    picBullet3.Top = picBullet3.Top - 30;
                }
                if (picBullet3.Top <= -10)
                {
                    picBullet3.Top = -100;
                    picBullet3.Left = -100;
                }
                if (picBullet4.Left != -100)
                {
                    picBullet4.Top = picBullet4.Top - 30;
                }
                if (picBullet4.Top <= -10)
                {
                    picBullet4.Top = -100;
                    picBullet4.Left = -100;
                }
                // Alien bullets fall 15 + levelCounter px per tick (fast aliens 20 + levelCounter)
                // and are parked once past 730, below the 662 px client area.
                if (picAlienBullet1.Left != -100)
                {
                    picAlienBullet1.Top = picAlienBullet1.Top + (15 + levelCounter);
                }
                if (picAlienBullet1.Top >= 730)
                {
                    picAlienBullet1.Top = -100;
                    picAlienBullet1.Left = -100;
                }
                if (picAlienBullet2.Left != -100)
                {
                    picAlienBullet2.Top = picAlienBullet2.Top + (20 + levelCounter);
                }
                if (picAlienBullet2.Top >= 730)
                {
                    picAlienBullet2.Top = -100;
                    picAlienBullet2.Left = -100;
                }
                if (picAlienBullet3.Left != -100)
                {
                    picAlienBullet3.Top = picAlienBullet3.Top + (15 + levelCounter);
                }
                if (picAlienBullet3.Top >= 730)
                {
                    picAlienBullet3.Top = -100;
                    picAlienBullet3.Left = -100;
                }

                // A new level starts with lblTrack.Top at -280. Each tick every alien drops 4 px
                // and lblTrack.Top rises 1 per boss, 4 in all, so after (120 + 280) / 4 = 100
                // ticks the aliens have dropped exactly 400 px, undoing each kill's lift. Until
                // then nobody fires.
                if (lblTrack.Top < 120 && bonusEnabler != true)
                {
                    for (int i = 0; i < slowAliens.Length; i++)
                    {
                        slowAliens[i].Top = slowAliens[i].Top + 4;
                    }
                    for (int i = 0; i < fastAliens.Length; i++)
                    {
                        fastAliens[i].Top = fastAliens[i].Top + 4;
                    }
                    for (int i = 0; i < bossAliens.Length; i++)
                    {
                        bossAliens[i].Top = bossAliens[i].Top + 4;
                        lblTrack.Top = lblTrack.Top + 1;
                    }
                }

                // In a bonus stage only the bosses come down; slow and fast aliens stay 400 px up,
                // out of reach of player bullets.
                if (lblTrack.Top < 120 && bonusEnabler == true)
                {
                    for (int i = 0; i < bossAliens.Length; i++)
                    {
                        bossAliens[i].Top = bossAliens[i].Top + 4;
                        lblTrack.Top = lblTrack.Top + 1;
                        lblBonusStage.Visible = true;
                    }
                }

                // After a hit, ticks 1 to 19 show the explosion and clear all bullets, 21 to 39
                // hide the ship, 42 to 79 show the hit ship, and past 150 the normal image
                // returns. Ticks in between keep the last state, and since the image is never
                // normal meanwhile, hits are ignored for about three seconds.
                if (startInvincible == true)
                {
                    invincibleCounter++;
                    if (invincibleCounter < 20)
                    {
                        for (int i = 0; i < alienBullets.Length; i++)
                        {
                            alienBullets[i].Left = -100;
                            alienBullets[i].Top = -100;
                        }
                        for (int i = 0; i < playerBullet.Length; i++)
                        {
                            playerBullet[i].Top = -100;
                            playerBullet[i].Top = -100;
                        }
                        picPlayer.Image = picExplosion.Image;
                    }
                    else if (invincibleCounter > 20 && invincibleCounter < 40)
                    {
                        picPlayer.Visible = false;
                    }
                    else if (invincibleCounter > 41 && invincibleCounter < 80)
                    {
                        picPlayer.Visible = true;
                        picPlayer.Image = picShipHit.Image;
                    }
                    else if (invincibleCounter > 150)
                    {
                        picPlayer.Image = picPlayerImage.Image;
                        invincibleCounter = 0;
                        startInvincible = false;
                    }
                }

                lblLevel.Text = "" + levelCounter;
                collisionCheck();
                levelReset();
            }
        }
        /// <summary>
        /// Moves the game between levels and refreshes the score displays; called at the end of
        /// every tick.
        /// </summary>
        private void levelReset()
        {
            // The very first tick only sets level 1, so the formation's first move uses a step of
            // 1 px.
            if (levelCounter == 0)
            {
                levelCounter = 1;
            }
            else if (alienDeathCount == 30)
            {
                // All 30 aliens are dead: lifting lblTrack to -280 starts the 100-tick descent in
                // timer1_Tick, and bonusCounter counts this finished normal level.
                lblTrack.Top = -280;
                levelCounter++;
                alienDeathCount = 0;
                bonusCounter++;
            }
            else if (alienDeathCount == 4 && bonusEnabler == true)
            {
                // The bonus stage ends after its 4 bosses die; bonusCounter restarts, so the next
                // bonus comes after four more normal levels.
                lblTrack.Top = -280;
                levelCounter++;
                alienDeathCount = 0;
                lblBonusStage.Visible = false;
                bonusEnabler = false;
                bonusCounter = 0;
            }
            lblScore.Text = "" + scoreCounter;
            highScore();
            // bonusStage runs after the level change, so the level that brings bonusCounter to 4
            // goes straight into a bonus descent.
            bonusStage();
        }
        private void bonusStage()
        {
            if (bonusCounter == 4)
            {
                bonusEnabler = true;
            }
        }

        /// <summary>
        /// Setting gameStart lets timer1_Tick and the key handlers act; timer1 has been ticking
        /// since launch but did nothing.
        /// </summary>
        private void butStart_Click(object sender, EventArgs e)
        {
            gameStart = true;
            picUpperTitle.Visible = true;
            picPlayer.Visible = true;
            picTitle.Visible = false;
            butStart.Visible = false;
            butStart.Enabled = false;
            butHow.Visible = false;
            butHow.Enabled = false;
            // Focus goes back to the form so its KeyDown and KeyUp handlers receive the arrow and
            // Space keys.
            this.Focus();
        }
        private void butReset_Click(object sender, EventArgs e)
        {
            // Restarting the whole application reinitialises every field and control, which is how
            // a new game is set up.
            Application.Restart();
        }

        /// <summary>
        /// The shown high score stays at the designer's 93000 until the current score passes it,
        /// then follows the score; nothing here stores it, so a restart shows 93000 again.
        /// </summary>
        private void highScore()
        {
            if (scoreCounter > 93000)
            {
                lblHighscore.Text = "" + scoreCounter;
            }
        }

        /// <summary>
        /// Swaps the title menu for the how-to-play picture and its Back button.
        /// </summary>
        private void butHow_Click(object sender, EventArgs e)
        {
            picTitle.Visible = false;
            butStart.Visible = false;
            butStart.Enabled = false;
            butHow.Visible = false;
            butHow.Enabled = false;
            picHowTo.Visible = true;
            butBack.Visible = true;
            butBack.Enabled = true;
        }

        /// <summary>
        /// Reverses butHow_Click, restoring the title menu.
        /// </summary>
        private void butBack_Click(object sender, EventArgs e)
        {
            picTitle.Visible = true;
            butStart.Visible = true;
            butStart.Enabled = true;
            butHow.Visible = true;
            butHow.Enabled = true;
            picHowTo.Visible = false;
            butBack.Visible = false;
            butBack.Enabled = false;
        }
    }
}
