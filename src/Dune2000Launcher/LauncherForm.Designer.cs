namespace Dune2000Launcher
{
    partial class LauncherForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LauncherForm));
            this.PlayOnlineButton = new BrareTro.Forms.TPictureBox();
            this.SkirmishButton = new BrareTro.Forms.TPictureBox();
            this.SettingsButton = new BrareTro.Forms.TPictureBox();
            this.MapEditorButton = new BrareTro.Forms.TPictureBox();
            this.MissionLauncherButton = new BrareTro.Forms.TPictureBox();
            this.Exit1Button = new BrareTro.Forms.TPictureBox();
            this.Dunebutton = new BrareTro.Forms.TPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.MinimizeButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WindowStateButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlayOnlineButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkirmishButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MapEditorButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MissionLauncherButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Exit1Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dunebutton)).BeginInit();
            this.SuspendLayout();            
            this.MinimizeButton.Location = new System.Drawing.Point(694, 5);
            this.MinimizeButton.Visible = false;
            this.WindowStateButton.Location = new System.Drawing.Point(722, 5);
            this.WindowStateButton.Visible = false;
            this.ExitButton.Location = new System.Drawing.Point(750, 5);
            this.ExitButton.Visible = false;
            // 
            // PlayOnlineButton
            // 
            this.PlayOnlineButton.BackColor = System.Drawing.Color.Transparent;
            this.PlayOnlineButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PlayOnlineButton.BackgroundImage")));
            this.PlayOnlineButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PlayOnlineButton.BorderColor = System.Drawing.Color.Transparent;
            this.PlayOnlineButton.BorderColorHover = System.Drawing.Color.Transparent;
            this.PlayOnlineButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PlayOnlineButton.LabelColor = System.Drawing.Color.Silver;
            this.PlayOnlineButton.LabelColorHover = System.Drawing.Color.Lime;
            this.PlayOnlineButton.LabelFont = new System.Drawing.Font("Comic Sans MS", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlayOnlineButton.Location = new System.Drawing.Point(36, 33);
            this.PlayOnlineButton.Margin = new System.Windows.Forms.Padding(15);
            this.PlayOnlineButton.Name = "PlayOnlineButton";
            this.PlayOnlineButton.Size = new System.Drawing.Size(223, 199);
            this.PlayOnlineButton.TabIndex = 15;
            this.PlayOnlineButton.TabStop = false;
            this.PlayOnlineButton.TBackgroundImage = ((System.Drawing.Image)(resources.GetObject("PlayOnlineButton.TBackgroundImage")));
            this.PlayOnlineButton.TBackgroundImageHover = ((System.Drawing.Image)(resources.GetObject("PlayOnlineButton.TBackgroundImageHover")));
            this.PlayOnlineButton.Click += new System.EventHandler(this.PlayOnlineButton_Click);
            // 
            // SkirmishButton
            // 
            this.SkirmishButton.BackColor = System.Drawing.Color.Transparent;
            this.SkirmishButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SkirmishButton.BackgroundImage")));
            this.SkirmishButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SkirmishButton.BorderColor = System.Drawing.Color.Transparent;
            this.SkirmishButton.BorderColorHover = System.Drawing.Color.Transparent;
            this.SkirmishButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SkirmishButton.LabelColor = System.Drawing.Color.Silver;
            this.SkirmishButton.LabelColorHover = System.Drawing.Color.Lime;
            this.SkirmishButton.LabelFont = new System.Drawing.Font("Comic Sans MS", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SkirmishButton.Location = new System.Drawing.Point(289, 33);
            this.SkirmishButton.Margin = new System.Windows.Forms.Padding(15);
            this.SkirmishButton.Name = "SkirmishButton";
            this.SkirmishButton.Size = new System.Drawing.Size(223, 199);
            this.SkirmishButton.TabIndex = 16;
            this.SkirmishButton.TabStop = false;
            this.SkirmishButton.TBackgroundImage = ((System.Drawing.Image)(resources.GetObject("SkirmishButton.TBackgroundImage")));
            this.SkirmishButton.TBackgroundImageHover = ((System.Drawing.Image)(resources.GetObject("SkirmishButton.TBackgroundImageHover")));
            this.SkirmishButton.Click += new System.EventHandler(this.SkirmishButton_Click);
            // 
            // SettingsButton
            // 
            this.SettingsButton.BackColor = System.Drawing.Color.Transparent;
            this.SettingsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SettingsButton.BackgroundImage")));
            this.SettingsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SettingsButton.BorderColor = System.Drawing.Color.Transparent;
            this.SettingsButton.BorderColorHover = System.Drawing.Color.Transparent;
            this.SettingsButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SettingsButton.LabelColor = System.Drawing.Color.Silver;
            this.SettingsButton.LabelColorHover = System.Drawing.Color.Lime;
            this.SettingsButton.LabelFont = new System.Drawing.Font("Comic Sans MS", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsButton.Location = new System.Drawing.Point(289, 262);
            this.SettingsButton.Margin = new System.Windows.Forms.Padding(15);
            this.SettingsButton.Name = "SettingsButton";
            this.SettingsButton.Size = new System.Drawing.Size(223, 199);
            this.SettingsButton.TabIndex = 17;
            this.SettingsButton.TabStop = false;
            this.SettingsButton.TBackgroundImage = ((System.Drawing.Image)(resources.GetObject("SettingsButton.TBackgroundImage")));
            this.SettingsButton.TBackgroundImageHover = ((System.Drawing.Image)(resources.GetObject("SettingsButton.TBackgroundImageHover")));
            this.SettingsButton.Click += new System.EventHandler(this.SettingsButton_Click);
            // 
            // MapEditorButton
            // 
            this.MapEditorButton.BackColor = System.Drawing.Color.Transparent;
            this.MapEditorButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MapEditorButton.BackgroundImage")));
            this.MapEditorButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;            
            this.MapEditorButton.BorderColor = System.Drawing.Color.Transparent;
            this.MapEditorButton.BorderColorHover = System.Drawing.Color.Transparent;
            this.MapEditorButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MapEditorButton.LabelColor = System.Drawing.Color.Silver;
            this.MapEditorButton.LabelColorHover = System.Drawing.Color.Lime;
            this.MapEditorButton.LabelFont = new System.Drawing.Font("Comic Sans MS", 15.75F);
            this.MapEditorButton.Location = new System.Drawing.Point(542, 262);
            this.MapEditorButton.Margin = new System.Windows.Forms.Padding(15);
            this.MapEditorButton.Name = "MapEditorButton";
            this.MapEditorButton.Size = new System.Drawing.Size(223, 199);
            this.MapEditorButton.TabIndex = 18;
            this.MapEditorButton.TabStop = false;
            this.MapEditorButton.TBackgroundImage = ((System.Drawing.Image)(resources.GetObject("MapEditorButton.TBackgroundImage")));
            this.MapEditorButton.TBackgroundImageHover = ((System.Drawing.Image)(resources.GetObject("MapEditorButton.TBackgroundImageHover")));
            this.MapEditorButton.Click += new System.EventHandler(this.MapEditorButton_Click);
            // 
            // MissionLauncherButton
            // 
            this.MissionLauncherButton.BackColor = System.Drawing.Color.Transparent;
            this.MissionLauncherButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MissionLauncherButton.BackgroundImage")));
            this.MissionLauncherButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;            
            this.MissionLauncherButton.BorderColor = System.Drawing.Color.Transparent;
            this.MissionLauncherButton.BorderColorHover = System.Drawing.Color.Transparent;
            this.MissionLauncherButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MissionLauncherButton.LabelColor = System.Drawing.Color.Silver;
            this.MissionLauncherButton.LabelColorHover = System.Drawing.Color.Lime;
            this.MissionLauncherButton.LabelFont = new System.Drawing.Font("Comic Sans MS", 15.75F);
            this.MissionLauncherButton.Location = new System.Drawing.Point(542, 33);
            this.MissionLauncherButton.Margin = new System.Windows.Forms.Padding(15);
            this.MissionLauncherButton.Name = "MissionLauncherButton";
            this.MissionLauncherButton.Size = new System.Drawing.Size(223, 199);
            this.MissionLauncherButton.TabIndex = 19;
            this.MissionLauncherButton.TabStop = false;
            this.MissionLauncherButton.TBackgroundImage = ((System.Drawing.Image)(resources.GetObject("MissionLauncherButton.TBackgroundImage")));
            this.MissionLauncherButton.TBackgroundImageHover = ((System.Drawing.Image)(resources.GetObject("MissionLauncherButton.TBackgroundImageHover")));
            this.MissionLauncherButton.Click += new System.EventHandler(this.MissionLauncherButton_Click);
            // 
            // Exit1Button
            // 
            this.Exit1Button.BackColor = System.Drawing.Color.Transparent;
            this.Exit1Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Exit1Button.BackgroundImage")));
            this.Exit1Button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Exit1Button.BorderColor = System.Drawing.Color.Transparent;
            this.Exit1Button.BorderColorHover = System.Drawing.Color.Transparent;
            this.Exit1Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Exit1Button.LabelColor = System.Drawing.Color.Silver;
            this.Exit1Button.LabelColorHover = System.Drawing.Color.Lime;
            this.Exit1Button.LabelFont = new System.Drawing.Font("Comic Sans MS", 15.75F);
            this.Exit1Button.Location = new System.Drawing.Point(759, 1);
            this.Exit1Button.Margin = new System.Windows.Forms.Padding(15);
            this.Exit1Button.Name = "Exit1Button";
            this.Exit1Button.Size = new System.Drawing.Size(40, 40);
            this.Exit1Button.TabIndex = 20;
            this.Exit1Button.TabStop = false;
            this.Exit1Button.TBackgroundImage = ((System.Drawing.Image)(resources.GetObject("Exit1Button.TBackgroundImage")));
            this.Exit1Button.TBackgroundImageHover = ((System.Drawing.Image)(resources.GetObject("Exit1Button.TBackgroundImageHover")));
            this.Exit1Button.Click += new System.EventHandler(this.Exit1Button_Click);
            // 
            // Dunebutton
            // 
            this.Dunebutton.BackColor = System.Drawing.Color.Transparent;
            this.Dunebutton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Dunebutton.BackgroundImage")));
            this.Dunebutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Dunebutton.BorderColor = System.Drawing.Color.Transparent;
            this.Dunebutton.BorderColorHover = System.Drawing.Color.Transparent;
            this.Dunebutton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dunebutton.LabelColor = System.Drawing.Color.Silver;
            this.Dunebutton.LabelColorHover = System.Drawing.Color.Lime;
            this.Dunebutton.LabelFont = new System.Drawing.Font("Comic Sans MS", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dunebutton.Location = new System.Drawing.Point(36, 262);
            this.Dunebutton.Margin = new System.Windows.Forms.Padding(15);
            this.Dunebutton.Name = "Dunebutton";
            this.Dunebutton.Size = new System.Drawing.Size(223, 199);
            this.Dunebutton.TabIndex = 21;
            this.Dunebutton.TabStop = false;
            this.Dunebutton.TBackgroundImage = ((System.Drawing.Image)(resources.GetObject("Dunebutton.TBackgroundImage")));
            this.Dunebutton.TBackgroundImageHover = ((System.Drawing.Image)(resources.GetObject("Dunebutton.TBackgroundImageHover")));
            this.Dunebutton.Click += new System.EventHandler(this.Dunebutton_Click);
            // 
            // LauncherForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.Dunebutton);
            this.Controls.Add(this.Exit1Button);
            this.Controls.Add(this.MissionLauncherButton);
            this.Controls.Add(this.MapEditorButton);
            this.Controls.Add(this.SettingsButton);
            this.Controls.Add(this.SkirmishButton);
            this.Controls.Add(this.PlayOnlineButton);
            this.DoubleClickMaximize = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsSizeable = false;
            this.LineBorderColor = System.Drawing.Color.DarkGreen;
            this.Name = "LauncherForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dune 2000 Launcher";
            this.Controls.SetChildIndex(this.PlayOnlineButton, 0);
            this.Controls.SetChildIndex(this.ExitButton, 0);
            this.Controls.SetChildIndex(this.WindowStateButton, 0);
            this.Controls.SetChildIndex(this.MinimizeButton, 0);
            this.Controls.SetChildIndex(this.SkirmishButton, 0);
            this.Controls.SetChildIndex(this.SettingsButton, 0);
            this.Controls.SetChildIndex(this.MapEditorButton, 0);
            this.Controls.SetChildIndex(this.MissionLauncherButton, 0);
            this.Controls.SetChildIndex(this.Exit1Button, 0);
            this.Controls.SetChildIndex(this.Dunebutton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.MinimizeButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WindowStateButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlayOnlineButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkirmishButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MapEditorButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MissionLauncherButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Exit1Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dunebutton)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private BrareTro.Forms.TPictureBox PlayOnlineButton;
        private BrareTro.Forms.TPictureBox SkirmishButton;
        private BrareTro.Forms.TPictureBox SettingsButton;
        private BrareTro.Forms.TPictureBox MapEditorButton;
        private BrareTro.Forms.TPictureBox MissionLauncherButton;
        private BrareTro.Forms.TPictureBox Exit1Button;
        private BrareTro.Forms.TPictureBox Dunebutton;
    }
}
