/*
 * Shared drawing helpers for custom-painted controls: a fixed palette of colors, a mapping from
 * ContentAlignment to StringFormat for text layout, and routines that draw rounded or plain
 * borders and paint a strip beside a cell. Every member is static and no state is kept between
 * calls, so they can be called in any order from any paint handler.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Data
{
    internal sealed class GraphicsHelper
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated; callers use the static
        /// members directly.
        /// </summary>
        private GraphicsHelper()
        {
        }
        /// <summary>
        /// Each palette property builds its Color from fixed RGB components on every access; Color
        /// is a value type, so a caller changing its copy does not affect later reads.
        /// </summary>
        public static Color FrameColor
        {
            get { return Color.FromArgb(127, 157, 185); }
        }
        public static Color SandColor
        {
            get { return Color.FromArgb(201, 199, 186); }
        }
        public static Color NavyColor
        {
            get { return Color.FromArgb(28, 81, 128); }
        }
        public static Color StoneColor
        {
            get { return Color.FromArgb(202, 200, 187); }
        }
        public static Color CreamColor
        {
            get { return Color.FromArgb(236, 233, 216); }
        }
        public static Color GrayColor
        {
            get { return Color.FromArgb(161, 161, 146); }
        }

        /// <summary>
        /// Splits the alignment into its vertical part, set as LineAlignment, and its horizontal
        /// part, set as Alignment. Top and Left map to Near, Middle and Center map to Center, and
        /// Bottom and Right map to Far. For example, BottomRight gives LineAlignment Far and
        /// Alignment Far, placing text in the lower right of the layout rectangle.
        /// </summary>
        public static StringFormat CreateStringFormat(ContentAlignment alignment)
        {
            // ContentAlignment values are single bit flags, so a combined value such as TopLeft |
            // TopRight is not a defined member and is rejected here instead of reaching the
            // switch.
            if (!Enum.IsDefined(typeof(ContentAlignment), alignment))
            {
                throw new InvalidEnumArgumentException("contentAlignment", (int)alignment, typeof(ContentAlignment)); ;
            }
            StringFormat stringFormat = new StringFormat();
            switch (alignment)
            {
                case ContentAlignment.MiddleCenter:
                    {
                        stringFormat.LineAlignment = StringAlignment.Center;
                        stringFormat.Alignment = StringAlignment.Center;
                        break;
                    }
                case ContentAlignment.MiddleLeft:
                    {
                        stringFormat.LineAlignment = StringAlignment.Center;
                        stringFormat.Alignment = StringAlignment.Near;
                        break;
                    }
                case ContentAlignment.MiddleRight:
                    {
                        stringFormat.LineAlignment = StringAlignment.Center;
                        stringFormat.Alignment = StringAlignment.Far;
                        break;
                    }
                case ContentAlignment.TopCenter:
                    {
                        stringFormat.LineAlignment = StringAlignment.Near;
                        stringFormat.Alignment = StringAlignment.Center;
                        break;
                    }
                case ContentAlignment.TopLeft:
                    {
                        stringFormat.LineAlignment = StringAlignment.Near;
                        stringFormat.Alignment = StringAlignment.Near;
                        break;
                    }
                case ContentAlignment.TopRight:
                    {
                        stringFormat.LineAlignment = StringAlignment.Near;
                        stringFormat.Alignment = StringAlignment.Far;
                        break;
                    }
                case ContentAlignment.BottomCenter:
                    {
                        stringFormat.LineAlignment = StringAlignment.Far;
                        stringFormat.Alignment = StringAlignment.Center;
                        break;
                    }
                case ContentAlignment.BottomLeft:
                    {
                        stringFormat.LineAlignment = StringAlignment.Far;
                        stringFormat.Alignment = StringAlignment.Near;
                        break;
                    }
                case ContentAlignment.BottomRight:
                    {
                        stringFormat.LineAlignment = StringAlignment.Far;
                        stringFormat.Alignment = StringAlignment.Far;
                        break;
                    }
            }
            return stringFormat;
        }
        /// <summary>
        /// Draws four straight edges joined by four quarter-ellipse corners, where borderSize is
        /// the bounding box of a full corner ellipse. Each edge is shortened by half that size so
        /// it meets the arc's midpoint. For example, with rect (0,0,100,50) and borderSize 10x10,
        /// the top edge runs from x=5 to x=95, and the top-right arc sits in box (90,0,10,10),
        /// sweeping 90 degrees from 270 to end at (100,5). The right edge then continues from
        /// there.
        /// </summary>
        public static void DrawRoundedBorder(Graphics graphics, Pen borderPen, Rectangle rect, Size borderSize)
        {
            // The caller's smoothing mode is saved and put back at the end, so turning on
            // anti-aliasing for these curves does not change later drawing on the same Graphics.
            SmoothingMode smoothingMode = graphics.SmoothingMode;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            //Top border
            graphics.DrawLine(borderPen,
                rect.Left + borderSize.Width / 2,
                rect.Top,
                rect.Right - borderSize.Width / 2,
                rect.Top);
            //Top right angle
            graphics.DrawArc(borderPen,
                rect.Right - borderSize.Width,
                rect.Top,
                borderSize.Width,
                borderSize.Height,
                270, 90);
            //Right border
            graphics.DrawLine(borderPen,
                rect.Right,
                rect.Top + borderSize.Height / 2,
                rect.Right,
                rect.Bottom - borderSize.Height / 2);
            //Lower right angle
            graphics.DrawArc(borderPen,
                rect.Right - borderSize.Width,
                rect.Bottom - borderSize.Height,
                borderSize.Width,
                borderSize.Height,
                0, 90);
            //Bottom border
            graphics.DrawLine(borderPen,
                rect.Right - borderSize.Width / 2,
                rect.Bottom,
                rect.Left + borderSize.Width / 2,
                rect.Bottom);
            //Lower left edge
            graphics.DrawArc(borderPen,
                rect.Left,
                rect.Bottom - borderSize.Height,
                borderSize.Width,
                borderSize.Height,
                90, 90);
            //Left border
            graphics.DrawLine(borderPen,
                rect.Left,
                rect.Bottom - borderSize.Height / 2,
                rect.Left,
                rect.Top + borderSize.Height / 2);
            //Top left corner
            graphics.DrawArc(borderPen,
                rect.Left,
                rect.Top,
                borderSize.Width,
                borderSize.Height,
                180, 90);
            graphics.SmoothingMode = smoothingMode;
        }
        /// <summary>
        /// A pen width of 0 always draws a one-pixel line. DrawRectangle covers width+1 by height+1
        /// pixels from (left, top).
        /// </summary>
        public static void DrawBorderRectangle(Graphics graphics, int left, int top, int width, int height)
        {
            graphics.DrawRectangle(new Pen(FrameColor, 0f), left, top, width, height);
        }
        /// <summary>
        /// Paints a 2-pixel-wide strip in the window background color just left of the cell. It
        /// extends one pixel below the cell's height.
        /// </summary>
        public static void FillLeftEdge(Graphics graphics, Rectangle cellRect)
        {
            graphics.FillRectangle(new SolidBrush(SystemColors.Window),
                cellRect.X - 2, cellRect.Y, 2, cellRect.Height + 1);
        }
    }
}
