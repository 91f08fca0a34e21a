using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;

namespace EvnoTra.Controls {
	internal partial class PresetPanelText : System.Windows.Forms.UserControl {
		ArrayList alist = new ArrayList();
		string error = string.Empty;
		static readonly Font verdana = new Font("Verdana", 7f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

		public PresetPanelText() {
			InitializeComponent();
		}

		/// <summary>
		/// Expects seven ArrayLists in this order: AGC, Compressor, Limiter, EQ, Clipper, Output,
		/// Input. Each holds string[] name/value pairs. Setting it clears any error so the tables
		/// are drawn again.
		/// </summary>
		public System.Collections.ArrayList PresetList {
			get { return alist; }
			set { error = string.Empty; alist = value; this.Invalidate(); }
		}

		public string Error {
			get { return error; }
			set { error = value; this.Invalidate();}
		}

		/// <summary>
		/// Returns the same Verdana 7pt font on every read. PaintGrid uses it for every name and value.
		/// </summary>
		public override System.Drawing.Font Font {
			get { return verdana; }
		}

		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			PaintBorders(e);
		}

		private void PaintBorders(PaintEventArgs e) {
			// An error takes precedence: the label is shown and no tables are drawn.
			if(!string.IsNullOrEmpty(error)) {
				presetErrorLabel.Visible = true;
				presetErrorLabel.Text = error;
			}
			else {
				presetErrorLabel.Visible = false;
				presetErrorLabel.Text = string.Empty;
				// An empty list, as before any is assigned, draws nothing. Indexes 0 to 6 are read
				// unchecked, so a shorter list throws during painting.
				if(PresetList != null && PresetList.Count > 0) {
					ArrayList temp = new ArrayList();
					ArrayList plist = new ArrayList();
					// Paint AGC params
					PaintGrid(e,(ArrayList)PresetList[0],"AGC",9,10);

					// Paint Compressor params
					PaintGrid(e,(ArrayList)PresetList[1],"Compressor",125,2);

					// Paint Limiter params
					plist = (ArrayList)PresetList[2];
					// The Limiter is split in two. The first five rows go under its header, and
					// the rest go in a headerless table at x 241. This needs at least five Limiter
					// entries.
					for(int i = 0; i < 5; i++)
						temp.Add(plist[i]);
					PaintGrid(e,temp,"Limiter",125,82);
					temp.Clear();

					for(int i = 5; i < plist.Count; i++)
						temp.Add(plist[i]);
					PaintGrid(e,temp,string.Empty,241,2);
					temp.Clear();

					// Paint EQ params
					PaintGrid(e,(ArrayList)PresetList[3],"Parametric EQ",241,98);

					// Paint Clipper params
					PaintGrid(e,(ArrayList)PresetList[4],"Clipper",357,2);

					// Paint Output params
					PaintGrid(e,(ArrayList)PresetList[5],"Output",357,66);

					// Paint Input params
					PaintGrid(e,(ArrayList)PresetList[6],"Input",473,10);
				}
			}
		}

		/// <summary>
		/// Height is rows times 16 plus 1, with one extra row for a header. For example, 4 rows
		/// with a header gives 81 px and without one gives 65 px.
		/// </summary>
		private void PaintGrid(PaintEventArgs e, ArrayList list, string header, int xcoord, int ycoord) {
			int row_height = 16/* increment for each row in panel */;
			int table_height = 0;
			int table_start = 0;
			bool noheader = string.IsNullOrEmpty(header);
			if(!noheader) {
				table_height = ((list.Count + 1)* row_height) + 1;
				table_start = row_height;
			}
			else {
				table_height = (list.Count * row_height) + 1;
				table_start = 0;
			}

			int table_width = 109;
			int table_width_minus_one = table_width - 1;
			int table_height_minus_one = table_height - 1;
			int individual_offset = row_height;

			Bitmap bitmap = new Bitmap(table_width,table_height);
			System.Drawing.Graphics graphics = Graphics.FromImage(bitmap);
			graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;

			// Draw table border
			Rectangle table1Rect = new Rectangle(0,0,table_width_minus_one,table_height_minus_one);
			graphics.DrawRectangle(Pens.DimGray,table1Rect);

			// Draw the horizontal lines
			int limit_val = list.Count;
			int xvalue1 = 0;
			int yvalue1 = individual_offset;
			for(int l = 0; l < limit_val; l++) {
				graphics.DrawLine(Pens.DimGray,xvalue1,yvalue1,table_width_minus_one,yvalue1);
				yvalue1 += individual_offset;
			}

			// Draw the vertical line
			graphics.DrawLine(Pens.DimGray,(table_width_minus_one / 2) + 3,table_start,(table_width_minus_one / 2) + 3,table_height_minus_one);

			// Draw Title
			if(!noheader) {
				SizeF titleLength = new SizeF();
				Font verdanaBold = new Font("Microsoft Sans Serif",8f,FontStyle.Bold,GraphicsUnit.Point,((byte)(0)));
				// Measured on the control's Graphics but drawn on the bitmap, wrapped to 108 px.
				titleLength = e.Graphics.MeasureString(header,verdanaBold,table_width_minus_one);
				float xcoord1 = (float)(table_width_minus_one - titleLength.Width) / 2;
				float ycoord1 = (float)(row_height - titleLength.Height) / 2;
				graphics.DrawString(header,verdanaBold,Brushes.DimGray,xcoord1,ycoord1);
				verdanaBold.Dispose();
			}

			// Draw Param Names and Values
			float xoffset = 3f;
			float yoffset = 1f;
			if(!noheader)
				yoffset += individual_offset;

			for(int i = 0; i < limit_val; i++) {
				// Each entry must be a string[] with at least two items: the name, then the value.
				string[] tmp1 = (string[])list[i];
				// Param Name
				string pname1 = tmp1[0];
				// Param Value
				string pvalue = tmp1[1];

				graphics.DrawString(pname1,this.Font,Brushes.DimGray,xoffset,yoffset);

				// Integer division, 108 / 2 + 6 = 60, puts values just right of the divider at 57.
				xoffset = table_width_minus_one / 2 + 6;
				graphics.DrawString(pvalue,this.Font,Brushes.DimGray,xoffset,yoffset);
				xoffset = 3f;
				yoffset += individual_offset;
			}
			// Paint Image
			e.Graphics.DrawImageUnscaled(bitmap,xcoord,ycoord);
			graphics.Dispose();
			bitmap.Dispose();
		}
	}
}
