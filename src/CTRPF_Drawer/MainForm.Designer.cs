using System;

namespace CTRPF_Drawer
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox PictureBox;
        private System.Windows.Forms.Button Informations;
        private System.Windows.Forms.Button YouTube;
        private System.Windows.Forms.Button Discord;
        private System.Windows.Forms.GroupBox SizeModeGroupBox;
        private System.Windows.Forms.Label SizeModeLabel;
        private System.Windows.Forms.ComboBox SizeModeList;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.PictureBox = new System.Windows.Forms.PictureBox();
            this.Informations = new System.Windows.Forms.Button();
            this.YouTube = new System.Windows.Forms.Button();
            this.Discord = new System.Windows.Forms.Button();
            this.SizeModeGroupBox = new System.Windows.Forms.GroupBox();
            this.SizeModeLabel = new System.Windows.Forms.Label();
            this.SizeModeList = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).BeginInit();
            this.SizeModeGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // PictureBox
            // 
            this.PictureBox.AllowDrop = true;
            this.PictureBox.BackColor = System.Drawing.Color.Transparent;
            this.PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureBox.Cursor = System.Windows.Forms.Cursors.Cross;
            this.PictureBox.ErrorImage = null;
            this.PictureBox.InitialImage = null;
            this.PictureBox.Location = new System.Drawing.Point(12, 76);
            this.PictureBox.Name = "PictureBox";
            this.PictureBox.Size = new System.Drawing.Size(460, 273);
            this.PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox.TabIndex = 0;
            this.PictureBox.TabStop = false;
            this.PictureBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PictureBoxDragDrop);
            this.PictureBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.PictureBoxDragEnter);
            // 
            // Informations
            // 
            this.Informations.BackColor = System.Drawing.Color.Transparent;
            this.Informations.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Informations.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Informations.FlatAppearance.BorderSize = 0;
            this.Informations.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Navy;
            this.Informations.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Informations.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Informations.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Informations.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.Informations.Location = new System.Drawing.Point(200, 0);
            this.Informations.Name = "Informations";
            this.Informations.Size = new System.Drawing.Size(90, 25);
            this.Informations.TabIndex = 1;
            this.Informations.Text = "Informations";
            this.Informations.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Informations.UseVisualStyleBackColor = false;
            this.Informations.MouseClick += new System.Windows.Forms.MouseEventHandler(this.InformationsMouseClick);
            // 
            // YouTube
            // 
            this.YouTube.BackColor = System.Drawing.Color.Transparent;
            this.YouTube.Cursor = System.Windows.Forms.Cursors.Hand;
            this.YouTube.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.YouTube.FlatAppearance.BorderSize = 0;
            this.YouTube.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Navy;
            this.YouTube.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.YouTube.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.YouTube.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.YouTube.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.YouTube.Location = new System.Drawing.Point(424, 0);
            this.YouTube.Name = "YouTube";
            this.YouTube.Size = new System.Drawing.Size(62, 25);
            this.YouTube.TabIndex = 2;
            this.YouTube.Text = "YouTube";
            this.YouTube.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.YouTube.UseVisualStyleBackColor = false;
            this.YouTube.MouseClick += new System.Windows.Forms.MouseEventHandler(this.YouTubeMouseClick);
            // 
            // Discord
            // 
            this.Discord.BackColor = System.Drawing.Color.Transparent;
            this.Discord.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Discord.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Discord.FlatAppearance.BorderSize = 0;
            this.Discord.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Navy;
            this.Discord.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Discord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Discord.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Discord.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.Discord.Location = new System.Drawing.Point(0, 0);
            this.Discord.Name = "Discord";
            this.Discord.Size = new System.Drawing.Size(62, 25);
            this.Discord.TabIndex = 3;
            this.Discord.Text = "Discord";
            this.Discord.UseVisualStyleBackColor = false;
            this.Discord.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DiscordMouseClick);
            // 
            // SizeModeGroupBox
            // 
            this.SizeModeGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.SizeModeGroupBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SizeModeGroupBox.Controls.Add(this.SizeModeLabel);
            this.SizeModeGroupBox.Controls.Add(this.SizeModeList);
            this.SizeModeGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SizeModeGroupBox.Location = new System.Drawing.Point(197, 25);
            this.SizeModeGroupBox.Name = "SizeModeGroupBox";
            this.SizeModeGroupBox.Size = new System.Drawing.Size(98, 47);
            this.SizeModeGroupBox.TabIndex = 4;
            this.SizeModeGroupBox.TabStop = false;
            // 
            // SizeModeLabel
            // 
            this.SizeModeLabel.AutoSize = true;
            this.SizeModeLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SizeModeLabel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.SizeModeLabel.Location = new System.Drawing.Point(17, 7);
            this.SizeModeLabel.Name = "SizeModeLabel";
            this.SizeModeLabel.Size = new System.Drawing.Size(64, 14);
            this.SizeModeLabel.TabIndex = 6;
            this.SizeModeLabel.Text = "Size Mode";
            // 
            // SizeModeList
            // 
            this.SizeModeList.BackColor = System.Drawing.Color.DimGray;
            this.SizeModeList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SizeModeList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SizeModeList.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SizeModeList.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.SizeModeList.FormattingEnabled = true;
            this.SizeModeList.Items.AddRange(new object[] {
            "Normal",
            "Scretch Image",
            "Center Image",
            "Zoom"});
            this.SizeModeList.Location = new System.Drawing.Point(4, 21);
            this.SizeModeList.Name = "SizeModeList";
            this.SizeModeList.Size = new System.Drawing.Size(90, 22);
            this.SizeModeList.TabIndex = 5;
            this.SizeModeList.SelectedIndexChanged += new System.EventHandler(this.AssignSizeMode);
            // 
            // MainForm
            // 
            this.AccessibleDescription = "Images to C++ Pixels Array Converter for CTRPF.";
            this.AccessibleName = "CTRPF Drawer";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CadetBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.SizeModeGroupBox);
            this.Controls.Add(this.Discord);
            this.Controls.Add(this.YouTube);
            this.Controls.Add(this.Informations);
            this.Controls.Add(this.PictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(500, 400);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CTRPF Drawer";
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox)).EndInit();
            this.SizeModeGroupBox.ResumeLayout(false);
            this.SizeModeGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
