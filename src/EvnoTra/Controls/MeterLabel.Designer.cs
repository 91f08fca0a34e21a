namespace EvnoTra.Controls {

	partial class MeterLabel {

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

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// MeterLabel
			// 
			this.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "MeterLabel";
			this.Size = new System.Drawing.Size(60, 157);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
