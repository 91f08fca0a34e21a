using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvnoTra.Controls
{
    /// <summary>
    /// Draws the text labels and tick marks beside a vertical slider. Ticks and the two Y positions
    /// must be set to match the slider it sits beside, since nothing here reads the slider itself.
    /// A vertical slider has its minimum at the bottom, so index 0 and MinimumValue sit at
    /// YPositionLast and the labels count upwards to YPositionFirst.
    /// </summary>
    class VSliderLabel : UserControl
    {
        /// <summary>
        /// Chooses which tick indices get a label: every 4th, every 3rd, every 2nd, or all, always
        /// counting from index 0. A tick mark is drawn at every index regardless.
        /// </summary>
        public enum TickTypes
        {
            QuarterTickMarks = 0,
            ThirdTickMarks = 1,
            HalfTickMarks = 2,
            AllTickMarks = 3
        }

        /// <summary>
        /// AgcBasic numbers the AGC timing sliders in seconds. AgcSlope names the bottom, middle
        /// and top of the 7-tick slope sliders, which have no text box of their own.
        /// </summary>
        public enum LabelTypes
        {
            Numbered = 0,
            AgcBasic = 1,
            AgcSlope = 2
        }

        //Implementation of the properties
        TickTypes tickType = TickTypes.HalfTickMarks;
        LabelTypes labelType;
        double max, min;
        int ticks;
        int yPosFirst, yPosLast;

        string[] agcSlopeLabels = { "Zero", "Mid", "Full" };

        private System.ComponentModel.IContainer components;

        public VSliderLabel()
        {
            InitializeComponent();
        }//VSliderLabel

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }//Dispose

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // VSliderLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.Name = "VSliderLabel";
            this.Size = new System.Drawing.Size(33, 187);
            this.ResumeLayout(false);

        }//InitializeComponent

        /// <summary>
        /// Always returns the same Verdana 7pt font, so a Font set on the control from outside has
        /// no effect on the labels.
        /// </summary>
        public override Font Font
        {
            get
            {
                return verdana7pt;
            }
        }//Font
        private static readonly System.Drawing.Font verdana7pt = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

        //Determines where the tick marks will occur on the slider with a label.
        [Description("Sets the type of slider label tick type. AllTickMarks labels every tick, HalfTickMarks labels every other tick")]
        public TickTypes TickType
        {
            get { return tickType; }
            set
            {
                if (value != tickType)
                {
                    tickType = value;
                    Invalidate();
                }
            }
        }//TickType

        //Determines what type of label will be used for the slider.
        [Description("Sets the type of slider label to use. Numbered is unaltered numbering, AgcBasic adds seconds and AgcSlope uses text strings.")]
        public LabelTypes LabelType
        {
            get
            {
                return labelType;
            }
            set
            {
                if (value != labelType)
                {
                    labelType = value;
                    Invalidate();
                }
            }
        }//LabelType

        //Determines the number that is displayed beside the maximum tick mark.
        [Description("Sets the maximum value of the slider labels.")]
        public double MaximumValue
        {
            get
            {
                return max;
            }
            set
            {
                if (value != max)
                {
                    max = value;
                    Invalidate();
                }
            }
        }//MaximumValue

        //Determines the number that is displayed beside the minimum tick mark.
        [Description("Sets the minimum value of the slider labels.")]
        public double MinimumValue
        {
            get
            {
                return min;
            }
            set
            {
                if (value != min)
                {
                    min = value;
                    Invalidate();
                }
            }
        }//MinimumValue

        //Determines how many ticks there are along the slider and thus how they are labelled.
        [Description("Sets the number of tick marks on the slider being labelled.")]
        public int Ticks
        {
            get
            {
                return ticks;
            }
            set
            {
                if (value != ticks)
                {
                    ticks = value;
                    Invalidate();
                }
            }
        }//Ticks

        //Determines the Y-axis position of the first (top, maximum) label.
        [Description("Sets the y-axis position of the first label.")]
        public int YPositionFirst
        {
            get
            {
                return yPosFirst;
            }
            set
            {
                if (value != yPosFirst)
                {
                    yPosFirst = value;
                    Invalidate();
                }
            }
        }//YPositionFirst

        //Determines the Y-axis position of the last (bottom, minimum) label.
        [Description("Sets the y-axis position of the last label.")]
        public int YPositionLast
        {
            get
            {
                return yPosLast;
            }
            set
            {
                if (value != yPosLast)
                {
                    yPosLast = value;
                    Invalidate();
                }
            }
        }//YPositionLast

        //Draws the labels and tick marks.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TickTypes tick = TickType;
            LabelTypes labelType = LabelType;
            double yVal = YPositionLast;
            // Pixel spacing between ticks, walked upwards from the bottom label.
            double yScale = (YPositionLast - YPositionFirst) / ((double)Ticks - 1);
            double max = MaximumValue;
            double min = MinimumValue;
            // Value step for numbered labels. For example, min 0, max 30 and Ticks 13 give a step
            // of 2.5, so HalfTickMarks reads 0, 5, 10 and so on.
            double scale = (max - min) / (Ticks - 1);
            for (int i = 0; i < Ticks; i++)
            {
                if (tick == TickTypes.AllTickMarks || (tick == TickTypes.HalfTickMarks && i % 2 == 0) || (tick == TickTypes.ThirdTickMarks && i % 3 == 0) || (tick == TickTypes.QuarterTickMarks && i % 4 == 0))
                {
                    string text = "";
                    int xPos = 0;
                    if (labelType == LabelTypes.AgcSlope)
                    {
                        // Bottom, middle and top of the slider; the ticks between stay unlabelled.
                        if (i == 0)
                            text = agcSlopeLabels[0];
                        else if (i * 2 == Ticks - 1)
                            text = agcSlopeLabels[1];
                        else if (i == Ticks - 1)
                            text = agcSlopeLabels[2];
                    }
                    else if (labelType == LabelTypes.AgcBasic)
                    {
                        text = "" + min + "s";
                    }
                    else
                    {
                        text = "" + min;
                    }

                    // Shifts the text left by its length so the labels end just before the tick
                    // mark at the right edge.
                    switch (text.Length)
                    {
                        case 1: xPos = 19; break;
                        case 2: xPos = 14; break;
                        case 3: xPos = 9; break;
                        case 4: xPos = 3; break;
                        default: xPos = 0; break;
                    }
                    e.Graphics.DrawString(text, Font, Brushes.DarkSlateGray, xPos, (float)Math.Round(yVal));
                }
                // Drawn for every index, labelled or not, as a 5 px line reaching the right edge
                // of the control, level with the middle of the label text.
                e.Graphics.DrawLine(Pens.DarkSlateGray, this.Width - 5, (float)(Math.Round(yVal) + 6), this.Width, (float)(Math.Round(yVal) + 6));
                yVal = yVal - yScale;
                min = min + scale;
            }
        }//OnPaint
    }//VSliderLabel
}
