namespace EvnoTra.Controls {
	partial class PresetPanelText {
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.presetErrorLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// presetErrorLabel
			// 
			this.presetErrorLabel.AutoEllipsis = true;
			this.presetErrorLabel.AutoSize = true;
			this.presetErrorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.presetErrorLabel.ForeColor = System.Drawing.Color.DimGray;
			this.presetErrorLabel.Location = new System.Drawing.Point(10, 70);
			this.presetErrorLabel.Margin = new System.Windows.Forms.Padding(0);
			this.presetErrorLabel.MaximumSize = new System.Drawing.Size(565, 16);
			this.presetErrorLabel.Name = "presetErrorLabel";
			this.presetErrorLabel.Size = new System.Drawing.Size(0, 16);
			this.presetErrorLabel.TabIndex = 0;
			this.presetErrorLabel.Visible = false;
			// 
			// PresetPanelText
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.presetErrorLabel);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "PresetPanelText";
			this.Padding = new System.Windows.Forms.Padding(2);
			this.Size = new System.Drawing.Size(585, 175);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label presetErrorLabel;
	}
}
