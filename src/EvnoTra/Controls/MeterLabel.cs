namespace EvnoTra.Controls {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// A type of control that contains the Selrolio style meter labels
	/// </summary>
	internal partial class MeterLabel : UserControl {
		// Available meter labels
		private string[] inOutLabels = new string[] { "0", "-5", "-10", "-15", "-20", "-25", "-30", "-35", "-45", "dBFS" };
		/// <summary>
		/// Each set has ten entries, listed top to bottom. OnPaint spaces them by the control
		/// height divided by the count minus one.
		/// </summary>
		private string[] agcLabels = new string[] { "+12", "+9", "+6", "+3", "0", "-3", "-6", "-9", "-12", "Gated" };
		private string[] wbLimitLabels = new string[] { "On", "-1", "-2", "-3", "-4.5", "-6", "-9", "-12", "-15", "Gated" };
		private string[] hfLimitLabels = new string[] { "On", "-1", "-2", "-3", "-4.5", "-6", "-9", "-12", "-15", "-18" };
		private string[] compressorLabels = new string[] { "+6", "+4", "+2", "+1", "0", "-1", "-2", "-4", "-6", "-9" };
		private string[] modLabels = new string[] { "150", "135", "120", "105", "90", "75", "60", "45", "30", "15" };
		private MeterLabelTypes meterType = MeterLabelTypes.Input;

		/// <summary>
		/// Constructor
		/// </summary>
		public MeterLabel() {
			InitializeComponent();
		}

		/// <summary>
		/// Gets / Sets the type of labels to use
		/// </summary>
		[Description("Sets the type of meter label to use.")]
		public MeterLabelTypes MeterType {
			get { return meterType; }
			set {
				if (value != meterType) {
					meterType = value;
					Invalidate(); // Forces OnPaint to recalulate
				}
			}
		}

		/// <summary>
		/// Overrites the ambient font for this control
		/// </summary>
		public override Font Font {
			// The getter ignores any assigned or ambient font, so the labels always draw in 7pt
			// Verdana.
			get { return verdana7pt; }
		}
		private static readonly System.Drawing.Font verdana7pt = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

		/// <summary>
		/// Draws the meter labels in the correct positions on the form
		/// </summary>
		/// <param name="e">PaintEventsArgs</param>
		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			Pen linePen = new Pen(Color.DarkSlateGray, 1);

			// Check which meter type to use (although defaults to Input)
			string[] labelsToUse = null;
			switch (MeterType) {
				case MeterLabelTypes.Input: labelsToUse = inOutLabels; break;
				case MeterLabelTypes.Agc: labelsToUse = agcLabels; break;
				case MeterLabelTypes.Compressor: labelsToUse = compressorLabels; break;
				case MeterLabelTypes.Modulation: labelsToUse = modLabels; break;
				case MeterLabelTypes.WbLimit: labelsToUse = wbLimitLabels; break;
				case MeterLabelTypes.HfLimit: labelsToUse = hfLimitLabels; break;
				default: labelsToUse = inOutLabels; break;
			}

			int dist_from_top = 5;
			int yoffset = 6;
			int xpos = 0;
			bool label_on_pair_lines = false; // we currently have two meters, one of which behaves differently than the rest
			int line_offset = 5;
			// Tick spacing. At the default height of 157 with ten labels, (157 - 10) / 9 = 16.33,
			// which rounds to 16 px.
			int i_dist_dB = (int)Math.Round((double)(Height - (dist_from_top * 2)) / (double)(labelsToUse.Length - 1));

			// Modulation labels sit mid-width with a tick at both edges. All other types sit near
			// the right edge with a tick on the left only.
			if (MeterType.Equals(MeterLabelTypes.Modulation)) {
				label_on_pair_lines = true;
			}

			for (int i = 0; i < labelsToUse.Length; i++) {
				e.Graphics.DrawLine(linePen, 0, dist_from_top, line_offset, dist_from_top);

				int sizeOfString = labelsToUse[i].Length;

				if (label_on_pair_lines) {
					xpos = Width / 2;
				} else {
					xpos = Width - 20;
				}

				// Pos is recalulated based on string size so that the text appears centered wether
				// it is one or many digits length.
				switch (sizeOfString) {
					case 1: xpos -= 5; break;
					case 2: xpos -= 9; break;
					case 3: xpos -= 12; break;
					case 4: xpos -= 14; break;
					case 5: xpos -= 17; break;
					default: break;
				}

				// The text is drawn yoffset pixels above its tick so that it lines up with the
				// tick vertically.
				e.Graphics.DrawString(labelsToUse[i], Font, Brushes.DarkSlateGray, xpos, dist_from_top - yoffset);

				if (label_on_pair_lines) {
					e.Graphics.DrawLine(linePen, Width - line_offset, dist_from_top, Width, dist_from_top);
				}

				dist_from_top += i_dist_dB;
			}

			linePen.Dispose();
		}

		/// <summary>
		/// Enumerated type of meter layouts
		/// </summary>
		public enum MeterLabelTypes {
			/// <summary>
			/// Modulation is 0, so default(MeterLabelTypes) is Modulation, while the field starts
			/// as Input.
			/// </summary>
			Modulation,
			Input,
			Agc,
			Compressor,
			WbLimit,
			HfLimit
		}

	}
}
