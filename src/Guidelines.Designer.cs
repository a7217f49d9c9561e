namespace SoundpackComposer
{
    partial class Guidelines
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
            this.tbGuidelines = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tbGuidelines
            // 
            this.tbGuidelines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbGuidelines.Location = new System.Drawing.Point(0, 0);
            this.tbGuidelines.Multiline = true;
            this.tbGuidelines.Name = "tbGuidelines";
            this.tbGuidelines.ReadOnly = true;
            this.tbGuidelines.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbGuidelines.Size = new System.Drawing.Size(484, 261);
            this.tbGuidelines.TabIndex = 0;
            this.tbGuidelines.Text = "- Sounds are .wav files. Add them on the Sounds tab, one at a time or with File > Multiple Sound Import.\r\n" +
                "- The index is \"tab,position\". Example: 5,3 would be v853 in-game. A tab has ten positions; the tenth is written 0, as in 1,0.\r\n" +
                "- Two visible sounds may not share an index.\r\n" +
                "- Every vsay must differ from the others. The vsay is the command that plays the sound, as in '/vsay hi'.\r\n" +
                "- The displayed text may not be empty.\r\n" +
                "- Hidden sounds stay out of the in-game voicechat window, but their vsay still plays them.\r\n" +
                "- \"Verify/Debug Project\" on the Sounds tab checks these rules.\r\n" +
                "- Tab names are set on the Design tab, under \"Catagories and Tabs\".\r\n" +
                "- Export Soundpack writes z_<project>.pk3 beside the saved .spccf file.";
            // 
            // Guidelines
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 261);
            this.Controls.Add(this.tbGuidelines);
            this.Name = "Guidelines";
            this.Text = "Guidelines";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbGuidelines;
    }
}
