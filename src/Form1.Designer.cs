namespace Culminating_meltatia
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.picPlayer = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblBounds = new System.Windows.Forms.Label();
            this.lblTrack = new System.Windows.Forms.Label();
            this.picAlienBullet3 = new System.Windows.Forms.PictureBox();
            this.picAlienBullet2 = new System.Windows.Forms.PictureBox();
            this.lblLivesTitle = new System.Windows.Forms.Label();
            this.lblLives = new System.Windows.Forms.Label();
            this.lblGameOver = new System.Windows.Forms.Label();
            this.lblDeathTracker = new System.Windows.Forms.Label();
            this.picUpperTitle = new System.Windows.Forms.PictureBox();
            this.lblLevelTitle = new System.Windows.Forms.Label();
            this.lblLevel = new System.Windows.Forms.Label();
            this.lblBonusStage = new System.Windows.Forms.Label();
            this.lblBackground = new System.Windows.Forms.Label();
            this.picTitle = new System.Windows.Forms.PictureBox();
            this.butStart = new System.Windows.Forms.Button();
            this.butHow = new System.Windows.Forms.Button();
            this.lblHighscoreTitle = new System.Windows.Forms.Label();
            this.lblScore = new System.Windows.Forms.Label();
            this.picFastAlien = new System.Windows.Forms.PictureBox();
            this.picBullet4 = new System.Windows.Forms.PictureBox();
            this.picBullet3 = new System.Windows.Forms.PictureBox();
            this.picBullet2 = new System.Windows.Forms.PictureBox();
            this.picBullet1 = new System.Windows.Forms.PictureBox();
            this.picAlienBullet1 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.picBossBlue = new System.Windows.Forms.PictureBox();
            this.picBossGreen = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.picSlowAlien = new System.Windows.Forms.PictureBox();
            this.butReset = new System.Windows.Forms.Button();
            this.lblScoreTitle = new System.Windows.Forms.Label();
            this.lblHighscore = new System.Windows.Forms.Label();
            this.picExplosion = new System.Windows.Forms.PictureBox();
            this.picShipHit = new System.Windows.Forms.PictureBox();
            this.picPlayerImage = new System.Windows.Forms.PictureBox();
            this.picHowTo = new System.Windows.Forms.PictureBox();
            this.butBack = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picPlayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAlienBullet3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAlienBullet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUpperTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFastAlien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBullet4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBullet3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBullet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBullet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAlienBullet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBossBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBossGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSlowAlien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExplosion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShipHit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlayerImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHowTo)).BeginInit();
            this.SuspendLayout();
            // 
            // picPlayer
            // 
            this.picPlayer.BackColor = System.Drawing.Color.Silver;
            this.picPlayer.Image = global::Culminating_meltatia.Properties.Resources.playership1;
            this.picPlayer.Location = new System.Drawing.Point(193, 599);
            this.picPlayer.Name = "picPlayer";
            this.picPlayer.Size = new System.Drawing.Size(51, 51);
            this.picPlayer.TabIndex = 0;
            this.picPlayer.TabStop = false;
            this.picPlayer.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 20;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblBounds
            // 
            this.lblBounds.BackColor = System.Drawing.Color.Black;
            this.lblBounds.Location = new System.Drawing.Point(20, 586);
            this.lblBounds.Name = "lblBounds";
            this.lblBounds.Size = new System.Drawing.Size(449, 67);
            this.lblBounds.TabIndex = 2;
            this.lblBounds.Visible = false;
            // 
            // lblTrack
            // 
            this.lblTrack.BackColor = System.Drawing.Color.Black;
            this.lblTrack.ForeColor = System.Drawing.Color.White;
            this.lblTrack.Location = new System.Drawing.Point(220, 120);
            this.lblTrack.Name = "lblTrack";
            this.lblTrack.Size = new System.Drawing.Size(14, 12);
            this.lblTrack.TabIndex = 5;
            this.lblTrack.Visible = false;
            // 
            // picAlienBullet3
            // 
            this.picAlienBullet3.BackColor = System.Drawing.Color.Black;
            this.picAlienBullet3.Image = global::Culminating_meltatia.Properties.Resources.alienbullet;
            this.picAlienBullet3.Location = new System.Drawing.Point(-100, -100);
            this.picAlienBullet3.Name = "picAlienBullet3";
            this.picAlienBullet3.Size = new System.Drawing.Size(10, 25);
            this.picAlienBullet3.TabIndex = 11;
            this.picAlienBullet3.TabStop = false;
            // 
            // picAlienBullet2
            // 
            this.picAlienBullet2.BackColor = System.Drawing.Color.Black;
            this.picAlienBullet2.Image = global::Culminating_meltatia.Properties.Resources.alienbullet;
            this.picAlienBullet2.Location = new System.Drawing.Point(-100, -100);
            this.picAlienBullet2.Name = "picAlienBullet2";
            this.picAlienBullet2.Size = new System.Drawing.Size(10, 25);
            this.picAlienBullet2.TabIndex = 10;
            this.picAlienBullet2.TabStop = false;
            // 
            // lblLivesTitle
            // 
            this.lblLivesTitle.AutoSize = true;
            this.lblLivesTitle.BackColor = System.Drawing.Color.Black;
            this.lblLivesTitle.Font = new System.Drawing.Font("Franklin Gothic Demi", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLivesTitle.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblLivesTitle.Location = new System.Drawing.Point(514, 466);
            this.lblLivesTitle.Name = "lblLivesTitle";
            this.lblLivesTitle.Size = new System.Drawing.Size(59, 26);
            this.lblLivesTitle.TabIndex = 14;
            this.lblLivesTitle.Text = "Lives";
            // 
            // lblLives
            // 
            this.lblLives.AutoSize = true;
            this.lblLives.BackColor = System.Drawing.Color.Black;
            this.lblLives.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLives.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblLives.Location = new System.Drawing.Point(598, 467);
            this.lblLives.Name = "lblLives";
            this.lblLives.Size = new System.Drawing.Size(24, 25);
            this.lblLives.TabIndex = 15;
            this.lblLives.Text = "3";
            // 
            // lblGameOver
            // 
            this.lblGameOver.BackColor = System.Drawing.Color.Black;
            this.lblGameOver.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGameOver.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblGameOver.Location = new System.Drawing.Point(23, 341);
            this.lblGameOver.Name = "lblGameOver";
            this.lblGameOver.Size = new System.Drawing.Size(446, 92);
            this.lblGameOver.TabIndex = 16;
            this.lblGameOver.Text = "GAME OVER!";
            this.lblGameOver.Visible = false;
            // 
            // lblDeathTracker
            // 
            this.lblDeathTracker.AutoSize = true;
            this.lblDeathTracker.Location = new System.Drawing.Point(531, 563);
            this.lblDeathTracker.Name = "lblDeathTracker";
            this.lblDeathTracker.Size = new System.Drawing.Size(0, 13);
            this.lblDeathTracker.TabIndex = 17;
            // 
            // picUpperTitle
            // 
            this.picUpperTitle.Image = global::Culminating_meltatia.Properties.Resources.galaga_logo;
            this.picUpperTitle.Location = new System.Drawing.Point(488, -17);
            this.picUpperTitle.Name = "picUpperTitle";
            this.picUpperTitle.Size = new System.Drawing.Size(197, 144);
            this.picUpperTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picUpperTitle.TabIndex = 18;
            this.picUpperTitle.TabStop = false;
            this.picUpperTitle.Visible = false;
            // 
            // lblLevelTitle
            // 
            this.lblLevelTitle.AutoSize = true;
            this.lblLevelTitle.BackColor = System.Drawing.Color.Black;
            this.lblLevelTitle.Font = new System.Drawing.Font("Franklin Gothic Demi", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelTitle.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblLevelTitle.Location = new System.Drawing.Point(514, 394);
            this.lblLevelTitle.Name = "lblLevelTitle";
            this.lblLevelTitle.Size = new System.Drawing.Size(60, 26);
            this.lblLevelTitle.TabIndex = 19;
            this.lblLevelTitle.Text = "Level";
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = true;
            this.lblLevel.BackColor = System.Drawing.Color.Black;
            this.lblLevel.Font = new System.Drawing.Font("Franklin Gothic Demi", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblLevel.Location = new System.Drawing.Point(598, 394);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(0, 26);
            this.lblLevel.TabIndex = 20;
            // 
            // lblBonusStage
            // 
            this.lblBonusStage.BackColor = System.Drawing.Color.Black;
            this.lblBonusStage.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBonusStage.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblBonusStage.Location = new System.Drawing.Point(-11, 341);
            this.lblBonusStage.Name = "lblBonusStage";
            this.lblBonusStage.Size = new System.Drawing.Size(496, 92);
            this.lblBonusStage.TabIndex = 21;
            this.lblBonusStage.Text = "BONUS STAGE";
            this.lblBonusStage.Visible = false;
            // 
            // lblBackground
            // 
            this.lblBackground.BackColor = System.Drawing.Color.Black;
            this.lblBackground.Location = new System.Drawing.Point(-10, -34);
            this.lblBackground.Name = "lblBackground";
            this.lblBackground.Size = new System.Drawing.Size(695, 758);
            this.lblBackground.TabIndex = 22;
            this.lblBackground.Text = "label1";
            // 
            // picTitle
            // 
            this.picTitle.Image = global::Culminating_meltatia.Properties.Resources.galaga_logo;
            this.picTitle.Location = new System.Drawing.Point(23, 12);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new System.Drawing.Size(438, 363);
            this.picTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTitle.TabIndex = 23;
            this.picTitle.TabStop = false;
            // 
            // butStart
            // 
            this.butStart.Location = new System.Drawing.Point(156, 365);
            this.butStart.Name = "butStart";
            this.butStart.Size = new System.Drawing.Size(165, 67);
            this.butStart.TabIndex = 24;
            this.butStart.Text = "Start The Game!";
            this.butStart.UseVisualStyleBackColor = true;
            this.butStart.Click += new System.EventHandler(this.butStart_Click);
            // 
            // butHow
            // 
            this.butHow.Location = new System.Drawing.Point(156, 448);
            this.butHow.Name = "butHow";
            this.butHow.Size = new System.Drawing.Size(165, 67);
            this.butHow.TabIndex = 24;
            this.butHow.Text = "How To Play";
            this.butHow.UseVisualStyleBackColor = true;
            this.butHow.Click += new System.EventHandler(this.butHow_Click);
            // 
            // lblHighscoreTitle
            // 
            this.lblHighscoreTitle.AutoSize = true;
            this.lblHighscoreTitle.BackColor = System.Drawing.Color.Black;
            this.lblHighscoreTitle.Font = new System.Drawing.Font("Franklin Gothic Demi", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHighscoreTitle.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblHighscoreTitle.Location = new System.Drawing.Point(514, 169);
            this.lblHighscoreTitle.Name = "lblHighscoreTitle";
            this.lblHighscoreTitle.Size = new System.Drawing.Size(117, 26);
            this.lblHighscoreTitle.TabIndex = 19;
            this.lblHighscoreTitle.Text = "High Score:";
            // 
            // lblScore
            // 
            this.lblScore.AutoSize = true;
            this.lblScore.BackColor = System.Drawing.Color.Black;
            this.lblScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScore.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblScore.Location = new System.Drawing.Point(598, 350);
            this.lblScore.Name = "lblScore";
            this.lblScore.Size = new System.Drawing.Size(24, 25);
            this.lblScore.TabIndex = 15;
            this.lblScore.Text = "0";
            // 
            // picFastAlien
            // 
            this.picFastAlien.Image = global::Culminating_meltatia.Properties.Resources.fastalien;
            this.picFastAlien.Location = new System.Drawing.Point(358, 467);
            this.picFastAlien.Name = "picFastAlien";
            this.picFastAlien.Size = new System.Drawing.Size(0, 0);
            this.picFastAlien.TabIndex = 25;
            this.picFastAlien.TabStop = false;
            this.picFastAlien.Visible = false;
            // 
            // picBullet4
            // 
            this.picBullet4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.picBullet4.Image = global::Culminating_meltatia.Properties.Resources.playerbullet;
            this.picBullet4.Location = new System.Drawing.Point(-100, -100);
            this.picBullet4.Name = "picBullet4";
            this.picBullet4.Size = new System.Drawing.Size(10, 25);
            this.picBullet4.TabIndex = 3;
            this.picBullet4.TabStop = false;
            // 
            // picBullet3
            // 
            this.picBullet3.BackColor = System.Drawing.Color.Blue;
            this.picBullet3.Image = global::Culminating_meltatia.Properties.Resources.playerbullet;
            this.picBullet3.Location = new System.Drawing.Point(-100, -100);
            this.picBullet3.Name = "picBullet3";
            this.picBullet3.Size = new System.Drawing.Size(10, 25);
            this.picBullet3.TabIndex = 3;
            this.picBullet3.TabStop = false;
            // 
            // picBullet2
            // 
            this.picBullet2.BackColor = System.Drawing.Color.Red;
            this.picBullet2.Image = global::Culminating_meltatia.Properties.Resources.playerbullet;
            this.picBullet2.Location = new System.Drawing.Point(-100, -100);
            this.picBullet2.Name = "picBullet2";
            this.picBullet2.Size = new System.Drawing.Size(10, 25);
            this.picBullet2.TabIndex = 3;
            this.picBullet2.TabStop = false;
            // 
            // picBullet1
            // 
            this.picBullet1.BackColor = System.Drawing.Color.Black;
            this.picBullet1.Image = global::Culminating_meltatia.Properties.Resources.playerbullet;
            this.picBullet1.Location = new System.Drawing.Point(-100, -100);
            this.picBullet1.Name = "picBullet1";
            this.picBullet1.Size = new System.Drawing.Size(10, 25);
            this.picBullet1.TabIndex = 3;
            this.picBullet1.TabStop = false;
            // 
            // picAlienBullet1
            // 
            this.picAlienBullet1.BackColor = System.Drawing.Color.Black;
            this.picAlienBullet1.Image = global::Culminating_meltatia.Properties.Resources.alienbullet;
            this.picAlienBullet1.Location = new System.Drawing.Point(-100, -100);
            this.picAlienBullet1.Name = "picAlienBullet1";
            this.picAlienBullet1.Size = new System.Drawing.Size(10, 25);
            this.picAlienBullet1.TabIndex = 9;
            this.picAlienBullet1.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::Culminating_meltatia.Properties.Resources.slowalien;
            this.pictureBox4.Location = new System.Drawing.Point(-321, 86);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(30, 30);
            this.pictureBox4.TabIndex = 25;
            this.pictureBox4.TabStop = false;
            // 
            // picBossBlue
            // 
            this.picBossBlue.Image = global::Culminating_meltatia.Properties.Resources.blueboss;
            this.picBossBlue.Location = new System.Drawing.Point(358, 536);
            this.picBossBlue.Name = "picBossBlue";
            this.picBossBlue.Size = new System.Drawing.Size(0, 0);
            this.picBossBlue.TabIndex = 25;
            this.picBossBlue.TabStop = false;
            this.picBossBlue.Visible = false;
            // 
            // picBossGreen
            // 
            this.picBossGreen.Image = global::Culminating_meltatia.Properties.Resources.greenboss;
            this.picBossGreen.Location = new System.Drawing.Point(358, 497);
            this.picBossGreen.Name = "picBossGreen";
            this.picBossGreen.Size = new System.Drawing.Size(0, 0);
            this.picBossGreen.TabIndex = 25;
            this.picBossGreen.TabStop = false;
            this.picBossGreen.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Culminating_meltatia.Properties.Resources.slowalien;
            this.pictureBox2.Location = new System.Drawing.Point(-321, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            this.pictureBox2.TabIndex = 25;
            this.pictureBox2.TabStop = false;
            // 
            // picSlowAlien
            // 
            this.picSlowAlien.Image = global::Culminating_meltatia.Properties.Resources.slowalien;
            this.picSlowAlien.Location = new System.Drawing.Point(358, 423);
            this.picSlowAlien.Name = "picSlowAlien";
            this.picSlowAlien.Size = new System.Drawing.Size(0, 0);
            this.picSlowAlien.TabIndex = 25;
            this.picSlowAlien.TabStop = false;
            this.picSlowAlien.Visible = false;
            // 
            // butReset
            // 
            this.butReset.Enabled = false;
            this.butReset.Location = new System.Drawing.Point(156, 485);
            this.butReset.Name = "butReset";
            this.butReset.Size = new System.Drawing.Size(165, 67);
            this.butReset.TabIndex = 26;
            this.butReset.Text = "Try Again?";
            this.butReset.UseVisualStyleBackColor = true;
            this.butReset.Visible = false;
            this.butReset.Click += new System.EventHandler(this.butReset_Click);
            // 
            // lblScoreTitle
            // 
            this.lblScoreTitle.AutoSize = true;
            this.lblScoreTitle.BackColor = System.Drawing.Color.Black;
            this.lblScoreTitle.Font = new System.Drawing.Font("Franklin Gothic Demi", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScoreTitle.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblScoreTitle.Location = new System.Drawing.Point(514, 349);
            this.lblScoreTitle.Name = "lblScoreTitle";
            this.lblScoreTitle.Size = new System.Drawing.Size(69, 26);
            this.lblScoreTitle.TabIndex = 19;
            this.lblScoreTitle.Text = "Score:";
            // 
            // lblHighscore
            // 
            this.lblHighscore.AutoSize = true;
            this.lblHighscore.BackColor = System.Drawing.Color.Black;
            this.lblHighscore.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHighscore.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblHighscore.Location = new System.Drawing.Point(538, 206);
            this.lblHighscore.Name = "lblHighscore";
            this.lblHighscore.Size = new System.Drawing.Size(72, 25);
            this.lblHighscore.TabIndex = 15;
            this.lblHighscore.Text = "93000";
            // 
            // picExplosion
            // 
            this.picExplosion.Image = global::Culminating_meltatia.Properties.Resources.explosion;
            this.picExplosion.Location = new System.Drawing.Point(368, 434);
            this.picExplosion.Name = "picExplosion";
            this.picExplosion.Size = new System.Drawing.Size(36, 33);
            this.picExplosion.TabIndex = 27;
            this.picExplosion.TabStop = false;
            this.picExplosion.Visible = false;
            // 
            // picShipHit
            // 
            this.picShipHit.Image = global::Culminating_meltatia.Properties.Resources.playershiphit;
            this.picShipHit.Location = new System.Drawing.Point(421, 429);
            this.picShipHit.Name = "picShipHit";
            this.picShipHit.Size = new System.Drawing.Size(39, 38);
            this.picShipHit.TabIndex = 28;
            this.picShipHit.TabStop = false;
            this.picShipHit.Visible = false;
            // 
            // picPlayerImage
            // 
            this.picPlayerImage.Image = global::Culminating_meltatia.Properties.Resources.playership1;
            this.picPlayerImage.Location = new System.Drawing.Point(421, 498);
            this.picPlayerImage.Name = "picPlayerImage";
            this.picPlayerImage.Size = new System.Drawing.Size(39, 38);
            this.picPlayerImage.TabIndex = 28;
            this.picPlayerImage.TabStop = false;
            this.picPlayerImage.Visible = false;
            // 
            // picHowTo
            // 
            this.picHowTo.Image = global::Culminating_meltatia.Properties.Resources.howto;
            this.picHowTo.Location = new System.Drawing.Point(2, 12);
            this.picHowTo.Name = "picHowTo";
            this.picHowTo.Size = new System.Drawing.Size(468, 514);
            this.picHowTo.TabIndex = 29;
            this.picHowTo.TabStop = false;
            this.picHowTo.Visible = false;
            // 
            // butBack
            // 
            this.butBack.Enabled = false;
            this.butBack.Location = new System.Drawing.Point(156, 548);
            this.butBack.Name = "butBack";
            this.butBack.Size = new System.Drawing.Size(165, 67);
            this.butBack.TabIndex = 30;
            this.butBack.Text = "Back To Menu";
            this.butBack.UseVisualStyleBackColor = true;
            this.butBack.Visible = false;
            this.butBack.Click += new System.EventHandler(this.butBack_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 662);
            this.Controls.Add(this.butBack);
            this.Controls.Add(this.picHowTo);
            this.Controls.Add(this.picPlayerImage);
            this.Controls.Add(this.picShipHit);
            this.Controls.Add(this.picExplosion);
            this.Controls.Add(this.butReset);
            this.Controls.Add(this.picFastAlien);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.picBossBlue);
            this.Controls.Add(this.picBossGreen);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.picSlowAlien);
            this.Controls.Add(this.butHow);
            this.Controls.Add(this.butStart);
            this.Controls.Add(this.picTitle);
            this.Controls.Add(this.lblLevel);
            this.Controls.Add(this.lblScoreTitle);
            this.Controls.Add(this.lblHighscoreTitle);
            this.Controls.Add(this.lblLevelTitle);
            this.Controls.Add(this.picUpperTitle);
            this.Controls.Add(this.lblDeathTracker);
            this.Controls.Add(this.lblGameOver);
            this.Controls.Add(this.lblHighscore);
            this.Controls.Add(this.lblScore);
            this.Controls.Add(this.lblLives);
            this.Controls.Add(this.lblLivesTitle);
            this.Controls.Add(this.picAlienBullet3);
            this.Controls.Add(this.picAlienBullet2);
            this.Controls.Add(this.lblTrack);
            this.Controls.Add(this.picBullet4);
            this.Controls.Add(this.picBullet3);
            this.Controls.Add(this.picBullet2);
            this.Controls.Add(this.picBullet1);
            this.Controls.Add(this.picPlayer);
            this.Controls.Add(this.lblBounds);
            this.Controls.Add(this.picAlienBullet1);
            this.Controls.Add(this.lblBonusStage);
            this.Controls.Add(this.lblBackground);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form1";
            this.Text = "Galaga!";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.picPlayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAlienBullet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAlienBullet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUpperTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFastAlien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBullet4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBullet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBullet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBullet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAlienBullet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBossBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBossGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSlowAlien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExplosion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShipHit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlayerImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHowTo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox picPlayer;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblBounds;
        private System.Windows.Forms.PictureBox picBullet1;
        private System.Windows.Forms.PictureBox picBullet2;
        private System.Windows.Forms.PictureBox picBullet3;
        private System.Windows.Forms.PictureBox picBullet4;
        private System.Windows.Forms.Label lblTrack;
        private System.Windows.Forms.PictureBox picAlienBullet1;
        private System.Windows.Forms.PictureBox picAlienBullet2;
        private System.Windows.Forms.PictureBox picAlienBullet3;
        private System.Windows.Forms.Label lblLivesTitle;
        private System.Windows.Forms.Label lblLives;
        private System.Windows.Forms.Label lblGameOver;
        private System.Windows.Forms.Label lblDeathTracker;
        private System.Windows.Forms.PictureBox picUpperTitle;
        private System.Windows.Forms.Label lblLevelTitle;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.Label lblBonusStage;
        private System.Windows.Forms.Label lblBackground;
        private System.Windows.Forms.PictureBox picTitle;
        private System.Windows.Forms.Button butStart;
        private System.Windows.Forms.Button butHow;
        private System.Windows.Forms.Label lblHighscoreTitle;
        private System.Windows.Forms.Label lblScore;
        private System.Windows.Forms.PictureBox picSlowAlien;
        private System.Windows.Forms.PictureBox picFastAlien;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox picBossGreen;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox picBossBlue;
        private System.Windows.Forms.Button butReset;
        private System.Windows.Forms.Label lblScoreTitle;
        private System.Windows.Forms.Label lblHighscore;
        private System.Windows.Forms.PictureBox picExplosion;
        private System.Windows.Forms.PictureBox picShipHit;
        private System.Windows.Forms.PictureBox picPlayerImage;
        private System.Windows.Forms.PictureBox picHowTo;
        private System.Windows.Forms.Button butBack;
    }
}
