namespace EvnoTra.Controls {
	using System.ComponentModel;
	using System.Windows.Forms;

	partial class WaitForm {

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaitForm));
            this.waitGroupBox = new System.Windows.Forms.GroupBox();
            this.waitPictureBox = new System.Windows.Forms.PictureBox();
            this.waitLabel = new System.Windows.Forms.Label();
            this.waitGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waitPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // waitGroupBox
            // 
            this.waitGroupBox.Controls.Add(this.waitPictureBox);
            this.waitGroupBox.Controls.Add(this.waitLabel);
            this.waitGroupBox.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.waitGroupBox.Location = new System.Drawing.Point(3, -3);
            this.waitGroupBox.Name = "waitGroupBox";
            this.waitGroupBox.Size = new System.Drawing.Size(254, 80);
            this.waitGroupBox.TabIndex = 0;
            this.waitGroupBox.TabStop = false;
            // 
            // waitPictureBox
            // 
            this.waitPictureBox.Location = new System.Drawing.Point(10, 22);
            this.waitPictureBox.Name = "waitPictureBox";
            this.waitPictureBox.Size = new System.Drawing.Size(40, 40);
            this.waitPictureBox.TabIndex = 1;
            this.waitPictureBox.TabStop = false;
            // 
            // waitLabel
            // 
            this.waitLabel.AutoSize = true;
            this.waitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.waitLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.waitLabel.Location = new System.Drawing.Point(60, 25);
            this.waitLabel.MaximumSize = new System.Drawing.Size(190, 45);
            this.waitLabel.Name = "waitLabel";
            this.waitLabel.Size = new System.Drawing.Size(0, 15);
            this.waitLabel.TabIndex = 0;
            this.waitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WaitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(260, 80);
            this.ControlBox = false;
            this.Controls.Add(this.waitGroupBox);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WaitForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Please Wait";
            this.waitGroupBox.ResumeLayout(false);
            this.waitGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waitPictureBox)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion

        private Label waitLabel;
        private PictureBox waitPictureBox;
        private GroupBox waitGroupBox;
	}
}
