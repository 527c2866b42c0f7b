/*
 * Draws a ring-shaped progress indicator: setting Value repaints the control, and OnPaint draws a
 * full circle in LineColor, then a gradient arc from the top that sweeps Value/Maximum of 360
 * degrees, then Text centred over both.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BeamageInstaller
{
	/// <summary>
	/// A round progress bar: a circle in LineColor, over it an arc from the top for Value out of
	/// Maximum, and Text in the centre.
	/// </summary>
	public class CircularProgressBar : Control
	{
		public enum _ProgressShape
		{
			Round
		}

		public enum _TextMode
		{
			Custom
		}

		private int value;

		public CircularProgressBar()
		{
			DoubleBuffered = true;
			ResizeRedraw = true;
		}

		public Color BarColor1 { get; set; }

		public Color BarColor2 { get; set; }

		public float BarWidth { get; set; }

		public LinearGradientMode GradientMode { get; set; }

		public Color LineColor { get; set; }

		public int LineWidth { get; set; }

		public int Maximum { get; set; } = 100;

		public _ProgressShape ProgressShape { get; set; }

		public _TextMode TextMode { get; set; }

		public int Value
		{
			get
			{
				return value;
			}
			set
			{
				this.value = value;
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

			// Insetting by half the wider pen plus one pixel keeps both strokes inside the
			// control; BarWidth 10 and LineWidth 2 give 10 / 2 + 1 = 6.
			float inset = Math.Max(BarWidth, LineWidth) / 2 + 1;
			RectangleF circle = new RectangleF(inset, inset, Width - 2 * inset, Height - 2 * inset);

			using (Pen line = new Pen(LineColor, LineWidth))
			{
				e.Graphics.DrawEllipse(line, circle);
			}

			using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, BarColor1, BarColor2, GradientMode))
			using (Pen bar = new Pen(brush, BarWidth) { StartCap = LineCap.Round, EndCap = LineCap.Round })
			{
				// -90 degrees is the top and a positive sweep runs clockwise, so Value 50 of
				// Maximum 100 sweeps 180 degrees, through the right side to the bottom.
				e.Graphics.DrawArc(bar, circle, -90, 360f * Value / Maximum);
			}

			TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
				TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}
	}
}
