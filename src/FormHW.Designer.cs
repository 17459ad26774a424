namespace SelnoMex {
    partial class FormHW {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHW));
			this.buttonQuit = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tmrLookForHotWire = new System.Windows.Forms.Timer(this.components);
			this.buttonHelp = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonLookForUpdates = new System.Windows.Forms.Button();
			this.tmrCheckForUpdates = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonQuit
			// 
			this.buttonQuit.Location = new System.Drawing.Point(265, 114);
			this.buttonQuit.Name = "buttonQuit";
			this.buttonQuit.Size = new System.Drawing.Size(75, 25);
			this.buttonQuit.TabIndex = 3;
			this.buttonQuit.Text = "Exit";
			this.buttonQuit.UseVisualStyleBackColor = true;
			this.buttonQuit.Click += new System.EventHandler(this.buttonQuit_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(52, 10);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(249, 96);
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			// 
			// tmrLookForHotWire
			// 
			this.tmrLookForHotWire.Interval = 1000;
			this.tmrLookForHotWire.Tick += new System.EventHandler(this.tmrLookForHotWire_Tick);
			// 
			// buttonHelp
			// 
			this.buttonHelp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonHelp.Location = new System.Drawing.Point(186, 114);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(75, 25);
			this.buttonHelp.TabIndex = 2;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.UseVisualStyleBackColor = true;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			this.label1.Location = new System.Drawing.Point(6, 119);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 27);
			this.label1.TabIndex = 3;
			this.label1.Text = "Copyright\r\nLanravan, Inc.\r\n2009-10";
			// 
			// buttonLookForUpdates
			// 
			this.buttonLookForUpdates.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonLookForUpdates.Location = new System.Drawing.Point(105, 114);
			this.buttonLookForUpdates.Name = "buttonLookForUpdates";
			this.buttonLookForUpdates.Size = new System.Drawing.Size(75, 25);
			this.buttonLookForUpdates.TabIndex = 1;
			this.buttonLookForUpdates.Text = "Updates";
			this.buttonLookForUpdates.UseVisualStyleBackColor = true;
			this.buttonLookForUpdates.Visible = false;
			this.buttonLookForUpdates.Click += new System.EventHandler(this.buttonLookForUpdates_Click);
			// 
			// tmrCheckForUpdates
			// 
			this.tmrCheckForUpdates.Interval = 1000;
			// 
			// FormHW
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlText;
			this.ClientSize = new System.Drawing.Size(352, 148);
			this.Controls.Add(this.buttonLookForUpdates);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.buttonQuit);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormHW";
			this.Text = "Lanravan HotWire";
			this.Load += new System.EventHandler(this.FormHW_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button buttonQuit;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Timer tmrLookForHotWire;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonLookForUpdates;
        private System.Windows.Forms.Timer tmrCheckForUpdates;
    }
}
