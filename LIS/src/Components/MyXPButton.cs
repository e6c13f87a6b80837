/*
 * Draws a Windows Forms button entirely by hand, with a rectangle or ellipse shape and one of four
 * XP colour styles. The mouse and enable overrides keep two shared fields, _state and _fakePushed,
 * and call Invalidate so that OnPaint redraws. OnPaint paints the background, picks one Draw*
 * helper from _state, Enabled, focus and _btnShape, and ends with DrawText for the image and
 * caption. The rectangle helpers build on DrawNormalBtn, which lays down the translucent
 * under-layer, the style gradient and the border before any state-specific lines are added. Each
 * pen and brush is made per paint call and most are disposed right after use.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Data;
namespace LIS.Components
{
    /// <summary>
    /// Summary description for MyXPButton.
    /// </summary>
    public class MyXPButton : Button
    {
        #region Property Member

        /// <summary>
        /// Sets the amount of the Image to adjust from the HOAR (Horizontal and Alignment Rule)
        /// </summary>
        private Point _adjustentImageLocation = new Point(0, 0);
        /// <summary>
        /// Stores the corner size of the border
        /// </summary>
        private static readonly Size _fSize = new Size(4, 4);
        /// <summary>
        /// Stores the image opaque color as Color Overlay
        /// </summary>
        private static readonly Color _fromColor = Color.FromArgb(64, 164, 164, 164);
        /// <summary>
        /// Stores the image opaque color as Glass Overlay
        /// </summary>
        private static readonly Color _fromGlassColor = Color.FromArgb(64, Color.White);
        /// <summary>
        /// Stores the Color of Default Mode for this control
        /// </summary>
        private static readonly Color _defaultColor = Color.FromArgb(250, 250, 248);
        /// <summary>
        /// Stores the Color of Default Mode for this control
        /// </summary>
        private static readonly Color _defaultColor2 = Color.FromArgb(240, 240, 234);
        /// <summary>
        /// Stores the Color of the Border for this control
        /// </summary>
        private static readonly Color _defaultColor3 = Color.FromArgb(0, 60, 116);
        /// <summary>
        /// Stores the Color of Default Mode for this control
        /// </summary>
        private static readonly Color _defaultColor4 = Color.FromArgb(236, 235, 230);
        /// <summary>
        /// Second of three bottom shading lines that DrawNormalBtn adds only for the Default style,
        /// two pixels above the inner bottom edge.
        /// </summary>
        private static readonly Color _defaultColor5 = Color.FromArgb(226, 223, 214);
        /// <summary>
        /// Last and darkest of those bottom lines, drawn one pixel above the bottom and inset two
        /// pixels at each end.
        /// </summary>
        private static readonly Color _defaultColor6 = Color.FromArgb(214, 208, 197);
        /// <summary>
        /// Stores the Color of Default Mode for this control
        /// </summary>
        private static readonly Color _defaultArrowColor1 = Color.FromArgb(128, 236, 234, 230);
        /// <summary>
        /// Stores the Color of Default Mode for this control
        /// </summary>
        private static readonly Color _defaultArrowColor2 = Color.FromArgb(128, 224, 220, 212);
        /// <summary>
        /// Stores the Color of Default Mode for this control
        /// </summary>
        private static readonly Color _defaultArrowColor3 = Color.FromArgb(128, 234, 228, 218);
        /// <summary>
        /// Stores the Color of Default Mode for this control
        /// </summary>
        private static readonly Color _defaultArrowColor4 = Color.FromArgb(128, 212, 208, 196);
        /// <summary>
        /// Stores the Color of Focus Mode for this control
        /// </summary>
        private static readonly Color _defaultFocusColor = Color.FromArgb(234, 233, 227);
        /// <summary>
        /// Stores the Color of Focus Mode for this control
        /// </summary>
        private static readonly Color _defaultFocusColor2 = Color.FromArgb(242, 241, 238);
        /// <summary>
        /// Stores the Color of Defualt Border Focus for this control
        /// </summary>
        private static readonly Color _defaultBorderFocusColor1 = Color.FromArgb(209, 204, 193);
        /// <summary>
        /// Stores the Color of Default Border Focus for this control
        /// </summary>
        private static readonly Color _defaultBorderFocusColor2 = Color.FromArgb(220, 216, 207);
        /// <summary>
        /// Stores the Color of Default Border for this control
        /// </summary>
        private static readonly Color _borderColor = Color.FromArgb(216, 213, 203);
        /// <summary>
        /// Stores the Color of Default Border Shadow for this control
        /// </summary>
        private static readonly Color _shadowColor = Color.FromArgb(222, 220, 211);

        /// <summary>
        /// Stores the Handle to the Container for this control
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Stores the current drawing state
        /// </summary>
        private ControlState _state = ControlState.Normal;
        /// <summary>
        /// Stores whether the button is being pushed
        /// </summary>
        private bool _fakePushed = false;
        /// <summary>
        /// Stores the button type
        /// </summary>
        private emunType.XPStyle _xpStyles = emunType.XPStyle.Default;
        /// <summary>
        /// Decides in OnPaint whether the rectangle helpers or the ellipse helpers draw the button
        /// face. The disabled look is always rectangular whatever this holds.
        /// </summary>
        private emunType.BtnShape _btnShape = emunType.BtnShape.Rectangle;

        /// <summary>
        /// Hides the base FlatStyle. The getter reads the base value, but the setter ignores the
        /// assigned value and always stores FlatStyle.Standard.
        /// </summary>
        public new System.Windows.Forms.FlatStyle FlatStyle
        {
            get
            {
                // Returns whatever the base control holds, which after any set through this
                // property is Standard.
                return base.FlatStyle;
            }
            set
            {
                // The incoming value is not read here.
                base.FlatStyle = FlatStyle.Standard;
            }
        }

        /// <summary>
        /// Selects the outline shape used by OnPaint for the Normal, Hover and Pressed states.
        /// </summary>
        public emunType.BtnShape BtnShape
        {
            get
            {
                return _btnShape;
            }
            set
            {
                _btnShape = value;
                // Repaints at once, because the shape is read only during OnPaint.
                Invalidate();
            }
        }
        /// <summary>
        /// Tells the designer's property grid to repaint after this property changes.
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue("Blue")]
        public emunType.XPStyle BtnStyle
        {
            get
            {
                // The style chosen here selects the gradient colours in DrawNormalBtn and
                // DrawEllipseObject.
                return _xpStyles;
            }
            set
            {
                _xpStyles = value;
                // Queues a repaint so the new colour scheme shows immediately.
                Invalidate();
            }
        }
        /// <summary>
        /// Gets or Sets the amount of the Image to adjust from the HOAR (Horizontal and Alignment Rule)
        /// </summary>
        /// <returns>The Internal Point Structure</returns>
        public Point AdjustImageLocation
        {
            // Offset added to the image position that DrawText computes from ImageAlign. For
            // example, (2, -1) moves the image 2 pixels right and 1 up.
            get { return _adjustentImageLocation; }
            set
            {
                // Only the image moves; the text rectangle in DrawText does not take this offset
                // into account.
                _adjustentImageLocation = value;
                // Repaints so the moved image appears without waiting for another event.
                Invalidate();
            }
        }
        /// <summary>
        /// Gets the Controls Client Rectangle
        /// </summary>
        /// <returns>The Internal Client Rectangle</returns>
        private Rectangle ClientRect
        {
            // Returns the area that the border and face helpers draw into.
            get
            {
                // Shrinks the client area by one pixel on the left and top and two on the right
                // and bottom. For example, a 75x23 button gives (1, 1, 72, 20), which leaves room
                // for the one-pixel border pen.
                Rectangle rct = ClientRectangle;
                // The face helpers shrink this once more to (X+1, Y+1, Width-1, Height-1), which
                // is (2, 2, 71, 19) for the 75x23 case, so fills stay inside the border.
                return new Rectangle(1, 1, rct.Width - 3, rct.Height - 3);
            }
        }
        #endregion
        #region Construction and Destruction
        /// <summary>
        /// Constructs a New Instance of the Control
        /// </summary>
        public MyXPButton()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Modify Styles
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }
        #endregion
        #region User Overrides
        /// <summary>
        /// Ends a press: releases mouse capture, clears the pushed flag and chooses Hover or Normal
        /// from where the cursor is now.
        /// </summary>
        protected override void OnClick(EventArgs ea)
        {
            // Capture is released before the state is recomputed, so later mouse moves are no
            // longer routed to this control.
            if (Capture) Capture = false;
            _fakePushed = false;
            // Control.MousePosition is in screen coordinates, so it is converted to client
            // coordinates before the hit test. This lets a keyboard click with the cursor
            // elsewhere fall back to Normal.
            if (ClientRectangle.Contains(PointToClient(Control.MousePosition))) _state = ControlState.Hover;
            else _state = ControlState.Normal;
            Invalidate();
            // The base Click event is raised only after the visual state has been reset.
            base.OnClick(ea);
        }
        protected override void OnMouseEnter(EventArgs ea)
        {
            base.OnMouseEnter(ea);
            // Any entry of the cursor shows the hover look, even if it had been left in another
            // state.
            _state = ControlState.Hover;
            Invalidate();
        }
        /// <summary>
        /// Only the left button starts the pressed look; right and middle presses keep the current
        /// state.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs mea)
        {
            base.OnMouseDown(mea);
            if (mea.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Set together with Pressed so that OnMouseMove can tell a press that is already
                // in progress from a fresh one.
                _fakePushed = true;
                _state = ControlState.Pressed;
                Invalidate();
            }
        }
        /// <summary>
        /// Toggles between Pressed and Hover while a press is dragged in and out of the control.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs mea)
        {
            base.OnMouseMove(mea);
            // Mouse coordinates are already client-relative, so they are tested against
            // ClientRectangle directly.
            if (ClientRectangle.Contains(mea.X, mea.Y))
            {
                // Re-entering with the mouse captured after a drag-out, where Hover and a cleared
                // _fakePushed were set below, restores the pressed look. The _fakePushed check
                // stops repeated repaints on every move inside the control.
                if (_state == ControlState.Hover && Capture && !_fakePushed)
                {
                    _fakePushed = true;
                    _state = ControlState.Pressed;
                    Invalidate();
                }
            }
            else
            {
                // Leaving the bounds during a press drops back to Hover rather than Normal, so
                // dragging back in meets the Hover condition above.
                if (_state == ControlState.Pressed)
                {
                    _fakePushed = false;
                    _state = ControlState.Hover;
                    Invalidate();
                }
            }
        }
        protected override void OnMouseLeave(EventArgs ea)
        {
            base.OnMouseLeave(ea);
            // Leaving always clears both hover and pressed looks, whatever the state was.
            _state = ControlState.Normal;
            Invalidate();
        }
        /// <summary>
        /// Paints the background, then one face according to state and shape, then the image and
        /// text on top.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pea)
        {
            //Draw Background
            OnPaintBackground(pea);
            //Draw Control
            switch (_state)
            {
                // Normal has three looks: disabled, focused or default, and plain.
                case ControlState.Normal:
                    // Hover and Pressed below do not check Enabled. OnEnabledChanged resets to
                    // Normal, so a control disabled mid-hover still reaches DrawDisabled.
                    if (Enabled)
                    {
                        // A focused control, or one that is the form's default button, gets the
                        // highlighted rectangle or the ellipse with a blue inner ring.
                        if (Focused || IsDefault)
                        {
                            switch (_btnShape)
                            {
                                case emunType.BtnShape.Rectangle:
                                    // Plain face plus blue top, bottom and side lines.
                                    DrawBtn(pea.Graphics);
                                    break;
                                case emunType.BtnShape.Ellipse:
                                    // Ellipse face with a blue inner ring and black outline.
                                    DrawEllipse(pea.Graphics);
                                    break;
                            }
                        }
                        else
                        {
                            switch (_btnShape)
                            {
                                case emunType.BtnShape.Rectangle:
                                    // Plain rectangular face with border.
                                    DrawNormal(pea.Graphics);
                                    break;
                                case emunType.BtnShape.Ellipse:
                                    // Ellipse face with only the black outline.
                                    DrawNormalEllipse(pea.Graphics);
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Shape is not consulted here, so a disabled ellipse button draws as a
                        // flat rounded rectangle.
                        DrawDisabled(pea.Graphics);
                    }
                    break;
                // Hover uses the orange glass accents for both shapes.
                case ControlState.Hover:
                    switch (_btnShape)
                    {
                        case emunType.BtnShape.Rectangle:
                            // Plain face plus orange top, bottom and side lines.
                            DrawGlass(pea.Graphics);
                            break;
                        case emunType.BtnShape.Ellipse:
                            // Ellipse face with an orange inner ring and black outline.
                            DrawEllipseGlass(pea.Graphics);
                            break;
                    }
                    break;
                // Pressed uses flat fills without the vertical gradient.
                case ControlState.Pressed:
                    switch (_btnShape)
                    {
                        case emunType.BtnShape.Rectangle:
                            // Flat grey fill with darker top and left lines.
                            DrawOpaque(pea.Graphics);
                            break;
                        case emunType.BtnShape.Ellipse:
                            // Flat grey ellipse with black outline.
                            DrawOpaqueEllipse(pea.Graphics);
                            break;
                    }
                    break;
            }
            // Text and image always go last so that no face helper paints over them.
            DrawText(pea.Graphics);
        }
        protected override void OnEnabledChanged(EventArgs ea)
        {
            base.OnEnabledChanged(ea);
            // The state is reset so that a stale Hover or Pressed state does not override the
            // disabled look in OnPaint.
            _state = ControlState.Normal;
            Invalidate();
        }
        /// <summary>
        /// Draws the Button in the "Normal" State.
        /// </summary>
        /// <param name="graphics">The PaintEventArgs Graphics Handle</param>
        private void DrawNormal(Graphics graphics)
        {
            // The plain look is exactly the shared base face with no accent lines.
            DrawNormalBtn(graphics);
        }
        /// <summary>
        /// Draws the Button in the "focus" State.
        /// </summary>
        /// <param name="graphics">The PaintEventArgs Graphics Handle</param>
        private void DrawBtn(Graphics graphics)
        {
            // Starts from the plain face, then overdraws its top, bottom and side edges with blue.
            DrawNormalBtn(graphics);
            Rectangle rect = ClientRect;
            // The two top lines are offset like rounded corners. The first is inset two pixels at
            // each end and the second one pixel, one row lower.
            Pen fPen1 = new Pen(Color.FromArgb(206, 231, 255));
            Pen fPen2 = new Pen(Color.FromArgb(188, 212, 246));
            graphics.DrawLine(fPen1, rect.Left + 2, rect.Top + 1, rect.Right - 2, rect.Top + 1);
            graphics.DrawLine(fPen2, rect.Left + 1, rect.Top + 2, rect.Right - 1, rect.Top + 2);
            fPen1.Dispose();
            fPen2.Dispose();
            Pen gPen1 = new Pen(Color.FromArgb(137, 173, 228));
            Pen gPen2 = new Pen(Color.FromArgb(105, 130, 238));
            // The bottom lines mirror the top ones, with the one-pixel inset above the two-pixel
            // inset.
            graphics.DrawLine(gPen1, rect.Left + 1, rect.Bottom - 2, rect.Right - 1, rect.Bottom - 2);
            graphics.DrawLine(gPen2, rect.Left + 2, rect.Bottom - 1, rect.Right - 2, rect.Bottom - 1);
            gPen1.Dispose();
            gPen2.Dispose();

            // Two-pixel-wide strips inside the left and right border, skipping three rows at the
            // top and two at the bottom. With ClientRect (1, 1, 72, 20) they are (2, 4, 2, 15) and
            // (71, 4, 2, 15).
            Rectangle rect1 = new Rectangle(rect.Left + 1, rect.Top + 3, 2, rect.Height - 5);
            Rectangle rect2 = new Rectangle(rect.Right - 2, rect.Top + 3, 2, rect.Height - 5);
            // The gradient is sized to rect1 but also fills rect2. Because it is vertical and both
            // strips span the same rows, the two sides get matching colours.
            LinearGradientBrush sb = new LinearGradientBrush(rect1,
                Color.FromArgb(186, 211, 245),
                Color.FromArgb(137, 173, 228),
                LinearGradientMode.Vertical);
            graphics.FillRectangle(sb, rect1);
            graphics.FillRectangle(sb, rect2);
            sb.Dispose();
        }
        /// <summary>
        /// Layers the style-coloured ellipse, a blue two-pixel inner ring and a black outline, in
        /// that order, so the outline sits on top.
        /// </summary>
        private void DrawEllipse(Graphics graphics)
        {
            DrawEllipseObject(graphics);
            DrawEllipseHoverLine(graphics);
            DrawFocusLine(graphics);
        }
        /// <summary>
        /// Draws the Button in the "Glass" State.
        /// </summary>
        /// <param name="graphics">The PaintEventArgs Graphics Handle</param>
        private void DrawGlass(Graphics graphics)
        {
            // Same structure as DrawBtn, with orange pens and brushes in place of blue.
            DrawNormalBtn(graphics);
            Rectangle rect = ClientRect;
            Pen dPen1 = new Pen(Color.FromArgb(255, 240, 207));
            Pen dPen2 = new Pen(Color.FromArgb(253, 216, 137));
            graphics.DrawLine(dPen1, rect.Left + 2, rect.Top + 1, rect.Right - 2, rect.Top + 1);
            graphics.DrawLine(dPen2, rect.Left + 1, rect.Top + 2, rect.Right - 1, rect.Top + 2);
            dPen1.Dispose();
            dPen2.Dispose();
            Pen dPen3 = new Pen(Color.FromArgb(248, 178, 48));
            Pen dPen4 = new Pen(Color.FromArgb(229, 151, 0));
            graphics.DrawLine(dPen3, rect.Left + 1, rect.Bottom - 2, rect.Right - 1, rect.Bottom - 2);
            graphics.DrawLine(dPen4, rect.Left + 2, rect.Bottom - 1, rect.Right - 2, rect.Bottom - 1);
            dPen3.Dispose();
            dPen4.Dispose();
            // Side strips have the same geometry as in DrawBtn; the single vertical brush covers
            // both strips because they span the same rows.
            Rectangle rect1 = new Rectangle(rect.Left + 1, rect.Top + 3, 2, rect.Height - 5);
            Rectangle rect2 = new Rectangle(rect.Right - 2, rect.Top + 3, 2, rect.Height - 5);
            LinearGradientBrush sb = new LinearGradientBrush(rect1,
                Color.FromArgb(254, 221, 149),
                Color.FromArgb(249, 180, 53),
                LinearGradientMode.Vertical);
            graphics.FillRectangle(sb, rect1);
            graphics.FillRectangle(sb, rect2);
            sb.Dispose();
        }
        /// <summary>
        /// The pressed ellipse uses a flat fill instead of the style gradient, then the black
        /// outline.
        /// </summary>
        private void DrawOpaqueEllipse(Graphics graphics)
        {
            DrawNormalEllipseObject(graphics);
            DrawFocusLine(graphics);
        }
        /// <summary>
        /// Fills the ellipse with one flat grey, inset like the rectangle face fills.
        /// </summary>
        private void DrawNormalEllipseObject(Graphics graphics)
        {
            Rectangle rect = ClientRect;
            // Same one-pixel inset as the rectangular faces, so the fill sits inside the outline
            // drawn by DrawFocusLine.
            Rectangle eRect = new Rectangle(rect.X + 1, rect.Y + 1, rect.Width - 1, rect.Height - 1);
            SolidBrush sb = new SolidBrush(Color.FromArgb(226, 225, 218));
            graphics.FillEllipse(sb, eRect);
        }
        /// <summary>
        /// Draws the Button in the "Fake Pushed" State.
        /// </summary>
        /// <param name="graphics">The PaintEventArgs Graphics Handle</param>
        private void DrawOpaque(Graphics graphics)
        {
            // Layers the translucent under-layer, then a flat grey face, then the border, then the
            // shading lines.
            Rectangle rect = ClientRect;
            // Fills the whole client area before the face, so the corners outside the rounded
            // border keep the translucent tint.
            DrawSubButton(graphics);
            Rectangle cRect = new Rectangle(rect.X + 1, rect.Y + 1, rect.Width - 1, rect.Height - 1);
            SolidBrush sb2 = new SolidBrush(Color.FromArgb(226, 225, 218));
            // A solid colour replaces the style gradient, so every XPStyle presses to the same
            // grey.
            graphics.FillRectangle(sb2, cRect);
            sb2.Dispose();
            //Draw  Border
            DrawBorder(graphics);
            // The two bottom lines use the lighter focus colours.
            Pen op = new Pen(_defaultFocusColor);
            Pen op2 = new Pen(_defaultFocusColor2);
            graphics.DrawLine(op, rect.Left + 1, rect.Bottom - 2, rect.Right - 1, rect.Bottom - 2);
            graphics.DrawLine(op2, rect.Left + 2, rect.Bottom - 1, rect.Right - 2, rect.Bottom - 1);
            op.Dispose();
            op2.Dispose();
            // The two top lines use the darker border-focus colours, giving the reverse shading of
            // the raised face.
            Pen op1 = new Pen(_defaultBorderFocusColor1);
            Pen op3 = new Pen(_defaultBorderFocusColor2);
            graphics.DrawLine(op1, rect.Left + 2, rect.Top + 1, rect.Right - 2, rect.Top + 1);
            graphics.DrawLine(op3, rect.Left + 1, rect.Top + 2, rect.Right - 1, rect.Top + 2);
            op1.Dispose();
            op3.Dispose();
            // Two vertical shade lines run down the left inner edge from three pixels below the
            // top to three above the bottom.
            Pen op4 = new Pen(_borderColor);
            Pen op5 = new Pen(_shadowColor);
            graphics.DrawLine(op4, rect.Left + 1, rect.Top + 3, rect.Left + 1, rect.Bottom - 3);
            graphics.DrawLine(op5, rect.Left + 2, rect.Top + 3, rect.Left + 2, rect.Bottom - 3);
            op4.Dispose();
            op5.Dispose();
        }

        /// <summary>
        /// Style-coloured ellipse with only the black outline, used when the control is enabled but
        /// neither focused nor default.
        /// </summary>
        private void DrawNormalEllipse(Graphics graphics)
        {
            DrawEllipseObject(graphics);
            DrawFocusLine(graphics);
        }

        /// <summary>
        /// Style-coloured ellipse, the orange two-pixel inner ring, then the outline.
        /// </summary>
        private void DrawEllipseGlass(Graphics graphics)
        {
            DrawEllipseObject(graphics);
            DrawEllipticAntiAliasedHighlight(graphics);
            DrawFocusLine(graphics);
        }

        /// <summary>
        /// Draws the Button in the "Disabled" State.
        /// </summary>
        /// <param name="graphics">The PaintEventArgs Graphics Handle</param>
        private void DrawDisabled(Graphics graphics)
        {
            // Uses a fixed pale fill and grey rounded border whatever the style or shape, and
            // skips the translucent under-layer.
            Rectangle rect = ClientRect;
            Rectangle cRect = new Rectangle(rect.X + 1, rect.Y + 1, rect.Width - 1, rect.Height - 1);
            SolidBrush sb2 = new SolidBrush(Color.FromArgb(245, 244, 234));
            graphics.FillRectangle(sb2, cRect);
            sb2.Dispose();
            Pen op = new Pen(Color.FromArgb(201, 199, 186));
            // Corner size _fSize (4x4) is passed to GraphicsHelper.DrawRoundedBorder, the same as
            // in DrawBorder, so the disabled outline matches the enabled one.
            GraphicsHelper.DrawRoundedBorder(graphics, op, rect, _fSize);
            op.Dispose();
        }
        /// <summary>
        /// Draws The Text For This Control By Calling Method Depends 
        /// On The Drawing State
        /// </summary>
        /// <param name="graphics">The Paint Graphics Handle</param>
        private void DrawText(Graphics graphics)
        {
            // Draws the image, if there is one, and the caption in a rectangle that is worked out
            // from ImageAlign so the two do not overlap.
            SolidBrush brush;
            // Disabled text uses GraphicsHelper.GrayColor instead of ForeColor.
            if (Enabled) brush = new SolidBrush(ForeColor);
            else brush = new SolidBrush(GraphicsHelper.GrayColor);
            // Text alignment inside the chosen rectangle comes from TextAlign through
            // GraphicsHelper.CreateStringFormat.
            StringFormat sf = GraphicsHelper.CreateStringFormat(this.TextAlign);
            // Show makes an ampersand in Text render as an underlined mnemonic character instead
            // of a literal ampersand.
            sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
            if (Image != null)
            {
                // Itr is the text rectangle and loc the image's top-left corner. Every case below
                // overwrites loc, so the (6, 4) start value is only a fallback.
                Rectangle Itr = new Rectangle();
                Point loc = new Point(6, 4);
                switch (ImageAlign)
                {
                    // Image on the right with 8 pixels to spare, and text to its left. For a 75x23
                    // button with a 16x16 image, Itr is (0, 0, 51, 23), and the image sits at (51,
                    // 3).
                    case ContentAlignment.MiddleRight:
                        Itr.Width = ClientRectangle.Width - Image.Width - 8;
                        Itr.Height = ClientRectangle.Height;
                        Itr.X = 0;
                        Itr.Y = 0;
                        loc.X = Itr.Width;
                        loc.Y = (ClientRectangle.Height / 2) - (Image.Height / 2);
                        break;
                    // Image centred at the top, 2 pixels down, with text beneath it. For 75x23 and
                    // 16x16, loc is (29, 2) and Itr is (0, 16, 75, 3).
                    case ContentAlignment.TopCenter:
                        loc.Y = 2;
                        loc.X = (ClientRectangle.Width - Image.Width) / 2;
                        Itr.Width = ClientRectangle.Width;
                        Itr.Height = ClientRectangle.Height - Image.Height - 4;
                        Itr.X = ClientRectangle.X;
                        Itr.Y = Image.Height;
                        break;
                    // Image centred in both directions. Itr is given zero size, and the caption is
                    // skipped below for this alignment.
                    case ContentAlignment.MiddleCenter:
                        loc.X = (ClientRectangle.Width - Image.Width) / 2;
                        loc.Y = (ClientRectangle.Height - Image.Height) / 2;
                        Itr.Width = 0;
                        Itr.Height = 0;
                        Itr.X = ClientRectangle.Width;
                        Itr.Y = ClientRectangle.Height;
                        break;
                    // All other alignments put the image 6 pixels from the left, vertically
                    // centred, with text to its right. Each half is truncated separately, so 23
                    // and 16 give 11 - 8 = 3. For 75 wide, Itr is (16, 0, 59, 23).
                    default:
                        loc.X = 6;
                        loc.Y = (ClientRectangle.Height / 2) - (Image.Height / 2);
                        Itr.Width = ClientRectangle.Width - Image.Width;
                        Itr.Height = ClientRectangle.Height;
                        Itr.X = Image.Width;
                        Itr.Y = 0;
                        break;
                }
                // The user offset is applied last, after alignment, so it shifts the image from
                // its computed place.
                loc.X = loc.X + _adjustentImageLocation.X;
                loc.Y = loc.Y + _adjustentImageLocation.Y;
                // When disabled, ControlPaint draws a greyed copy against BackColor instead of the
                // original image.
                if (Enabled) graphics.DrawImage(Image, loc);
                else ControlPaint.DrawImageDisabled(graphics, Image, loc.X, loc.Y, BackColor);
                // With MiddleCenter the caption is not drawn at all, because the image occupies
                // the centre.
                if (ImageAlign != ContentAlignment.MiddleCenter) graphics.DrawString(Text, Font, brush, Itr, sf);
            }
            else
                graphics.DrawString(Text, Font, brush, ClientRectangle, sf);
            //Dispose of Objects
            brush.Dispose();
            // The StringFormat is disposed here along with the brush because it is created anew on
            // every paint.
            sf.Dispose();
        }
        /// <summary>
        /// Draw the Buttons Basic Ellipse
        /// </summary>
        /// <param name="graphics">The PaintEventArgs Graphics Handle</param>
        private void DrawEllipseObject(Graphics graphics)
        {
            // Fills the full ClientRect as an ellipse with the style gradient. The gradient is
            // sized to the same rectangle, so its colours span the ellipse's height.
            Rectangle rect = ClientRect;
            LinearGradientBrush lg = null;
            // Each XPStyle maps to a light top colour and a darker bottom colour; Default takes
            // the shared _defaultColor pair.
            switch (_xpStyles)
            {
                case emunType.XPStyle.Default:
                    lg = new LinearGradientBrush(rect, _defaultColor, _defaultColor2, LinearGradientMode.Vertical);
                    break;
                case emunType.XPStyle.Blue:
                    lg = new LinearGradientBrush(rect, Color.FromArgb(248, 252, 253), Color.FromArgb(172, 171, 201), LinearGradientMode.Vertical);
                    break;
                case emunType.XPStyle.OliveGreen:
                    lg = new LinearGradientBrush(rect, Color.FromArgb(250, 250, 240), Color.FromArgb(235, 220, 190), LinearGradientMode.Vertical); ;
                    break;
                case emunType.XPStyle.Silver:
                    lg = new LinearGradientBrush(rect, Color.FromArgb(253, 253, 253), Color.FromArgb(205, 205, 205), LinearGradientMode.Vertical); ;
                    break;
            }
            // The blend holds the colour at 0.8% of the way to the end colour until 22% down, then
            // ramps to the full end colour at the bottom. This keeps a near-white top band.
            float[] relativeIntensities = new float[] {0f,0.008f,1f};
			float[]	relativePositions = new float[] {0f,0.22f,1f};
			Blend blend = new Blend();
			blend.Factors = relativeIntensities;
			blend.Positions = relativePositions;
			lg.Blend = blend;
            graphics.FillEllipse(lg, rect);
        }
        /// <summary>
        /// Common rectangular face for the normal, focus and glass looks: translucent under-layer,
        /// style gradient, rounded border, then extra bevel lines only for the Default style.
        /// </summary>
        private void DrawNormalBtn(Graphics graphics)
        {
            // Drawn first because it fills the whole ClientRectangle, and everything after paints
            // over it.
            DrawSubButton(graphics);
            Rectangle rect = ClientRect;
            // Inset once more inside ClientRect so the gradient does not cover the border drawn
            // afterwards.
            Rectangle cRect = new Rectangle(rect.X + 1, rect.Y + 1, rect.Width - 1, rect.Height - 1);
            LinearGradientBrush lg = null;
            switch (_xpStyles)
            {
                case emunType.XPStyle.Default:
                    lg = new LinearGradientBrush(cRect, _defaultColor, _defaultColor2, LinearGradientMode.Vertical);
                    break;
                case emunType.XPStyle.Blue:
                    lg = new LinearGradientBrush(cRect, Color.FromArgb(248, 252, 253), Color.FromArgb(172, 171, 201), LinearGradientMode.Vertical);
                    break;
                case emunType.XPStyle.OliveGreen:
                    lg = new LinearGradientBrush(cRect, Color.FromArgb(250, 250, 240), Color.FromArgb(235, 220, 190), LinearGradientMode.Vertical);
                    break;
                case emunType.XPStyle.Silver:
                    lg = new LinearGradientBrush(cRect, Color.FromArgb(253, 253, 253), Color.FromArgb(205, 205, 205), LinearGradientMode.Vertical);
                    break;
            }
            // At 32% of the height the colour is only 8% toward the end colour, so the upper third
            // stays close to the light top colour and the rest ramps to the darker bottom.
            float[] relativeIntensities = new float[] { 0f, 0.08f, 1f };
            float[] relativePositions = new float[] { 0f, 0.32f, 1f };
            Blend blend = new Blend();
            blend.Factors = relativeIntensities;
            blend.Positions = relativePositions;
            lg.Blend = blend;
            graphics.FillRectangle(lg, cRect);
            lg.Dispose();
            // The border goes after the fill so the fill cannot overwrite it.
            DrawBorder(graphics);
            // Only the Default style gets the extra bottom, right and top bevel lines; the other
            // styles keep just the gradient and border.
            if (_xpStyles == emunType.XPStyle.Default)
            {
                Pen p1 = new Pen(_defaultColor4);
                Pen p2 = new Pen(_defaultColor5);
                Pen p3 = new Pen(_defaultColor6);
                // Three bottom lines darkening downward; the lowest is inset two pixels to follow
                // the rounded corner.
                graphics.DrawLine(p1, rect.Left + 1, rect.Bottom - 3, rect.Right - 1, rect.Bottom - 3);
                graphics.DrawLine(p2, rect.Left + 1, rect.Bottom - 2, rect.Right - 1, rect.Bottom - 2);
                graphics.DrawLine(p3, rect.Left + 2, rect.Bottom - 1, rect.Right - 2, rect.Bottom - 1);
                p1.Dispose();
                p2.Dispose();
                p3.Dispose();
                // Two vertical lines along the right inner edge, each with its own top-to-bottom
                // gradient between two semi-transparent colours.
                Point right1Point = new Point(rect.Right - 2, rect.Top + 1);
                Point right2Point = new Point(rect.Right - 2, rect.Bottom - 1);
                Point right3Point = new Point(rect.Right - 1, rect.Top + 2);
                Point right4Point = new Point(rect.Right - 1, rect.Bottom - 2);
                // The gradient runs between the same two points as the line drawn with it, so the
                // colour change spans exactly the line's length.
                LinearGradientBrush right1LG = new LinearGradientBrush(right1Point, right2Point, _defaultArrowColor1, _defaultArrowColor2);
                Pen right1 = new Pen(right1LG);
                LinearGradientBrush right2LG = new LinearGradientBrush(right3Point, right4Point, _defaultArrowColor3, _defaultArrowColor4);
                Pen right2 = new Pen(right2LG);
                graphics.DrawLine(right1, right1Point, right2Point);
                graphics.DrawLine(right2, right3Point, right4Point);
                // Each pen is disposed before the brush it was built from.
                right1.Dispose();
                right2.Dispose();
                right1LG.Dispose();
                right2LG.Dispose();
                // Three white lines across the top give the highlight. The first is inset two
                // pixels to follow the corner.
                Pen pp = new Pen(Color.White);
                graphics.DrawLine(pp, rect.Left + 2, rect.Top + 1, rect.Right - 2, rect.Top + 1);
                graphics.DrawLine(pp, rect.Left + 1, rect.Top + 2, rect.Right - 1, rect.Top + 2);
                graphics.DrawLine(pp, rect.Left + 1, rect.Top + 3, rect.Right - 1, rect.Top + 3);
                pp.Dispose();
            }
        }
        /// <summary>
        /// Fills the entire client area, corners included, with a vertical gradient from
        /// translucent grey to translucent white. It is the base layer under the rectangular faces.
        /// </summary>
        private void DrawSubButton(Graphics graphics)
        {
            LinearGradientBrush sb = new LinearGradientBrush(ClientRectangle,
                _fromColor,
                _fromGlassColor,
                LinearGradientMode.Vertical);
            graphics.FillRectangle(sb, this.ClientRectangle);
            sb.Dispose();
        }
        /// <summary>
        /// Paints the same translucent gradient as DrawSubButton over the full client area.
        /// </summary>
        private void DrawSubButton2(Graphics graphics)
        {
            LinearGradientBrush sb = new LinearGradientBrush(ClientRectangle,
                _fromColor,
                _fromGlassColor,
                LinearGradientMode.Vertical);
            graphics.FillRectangle(sb, ClientRectangle);
            sb.Dispose();
        }
        /// <summary>
        /// Draws the Border for this control
        /// </summary>
        /// <param name="graphics">The PaintEventArgs Graphics Handle</param>
        private void DrawBorder(Graphics graphics)
        {
            // Uses the dark _defaultColor3 with the 4x4 corner size from _fSize around ClientRect.
            Pen p = new Pen(_defaultColor3);
            GraphicsHelper.DrawRoundedBorder(graphics, p, ClientRect, _fSize);
            p.Dispose();
        }
        /// <summary>
        /// Draws a one-pixel black ellipse around ClientRect; every ellipse look uses it as the
        /// final outline.
        /// </summary>
        private void DrawFocusLine(Graphics graphics)
        {
            Pen p = new Pen(Color.FromArgb(0, 0, 0));
            // The previous smoothing mode is saved and restored, so anti-aliasing does not carry
            // over to the rectangle lines and text drawn later on the same Graphics.
            SmoothingMode sm = graphics.SmoothingMode;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.DrawEllipse(p, this.ClientRect);
            graphics.SmoothingMode = sm;
            p.Dispose();
        }
        /// <summary>
        /// Draw the focus highlight around the ellipse
        /// </summary>
        /// <param name="graphics">The PaintEventArgs Graphics Handle</param>
        private void DrawEllipseHoverLine(Graphics graphics)
        {
            // Two-pixel blue ring, used only for the focused or default ellipse.
            Pen p1 = new Pen(Color.FromArgb(137, 173, 228), 2);
            // Inset 2 pixels horizontally and 1 vertically so the thick ring sits just inside the
            // outline that DrawFocusLine draws afterwards.
            Rectangle fRect = new Rectangle(ClientRect.X + 2, ClientRect.Y + 1, ClientRect.Width - 4, ClientRect.Height - 2);
            SmoothingMode sm = graphics.SmoothingMode;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.DrawEllipse(p1, fRect);
            graphics.SmoothingMode = sm;
            p1.Dispose();
        }
        /// <summary>
        /// Draw the "Glass" Highlight around the ellipse
        /// </summary>
        /// <param name="graphics">The PaintEventArgs Graphics Handle</param>
        private void DrawEllipticAntiAliasedHighlight(Graphics graphics)
        {
            // Two-pixel orange ring, the ellipse counterpart of the orange lines in DrawGlass.
            Pen p2 = new Pen(Color.FromArgb(248, 178, 48), 2);
            // Same inset as DrawEllipseHoverLine, so the hover and focus rings occupy the same
            // place.
            Rectangle fRect = new Rectangle(ClientRect.X + 2, ClientRect.Y + 1, ClientRect.Width - 4, ClientRect.Height - 2);
            SmoothingMode sm = graphics.SmoothingMode;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.DrawEllipse(p2, fRect);
            graphics.SmoothingMode = sm;
            p2.Dispose();
        }
        #endregion
        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on an explicit Dispose, not during finalization.
            if (disposing)
            {
                // components is created in InitializeComponent, so it is null only if that call
                // has not run.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Always reached, so the base Button releases its own resources in both dispose paths.
            base.Dispose(disposing);
        }

        #endregion
        #region Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        #region Internal Enumerations
        /// <summary>
        /// Internal Control States
        /// </summary>
        public enum ControlState
        {
            /// <summary>
            /// Control is in a normal state
            /// </summary>
            Normal = 0,
            /// <summary>
            /// Mouse pointer is hovering over the control
            /// </summary>
            Hover = 1,
            /// <summary>
            /// Button has been clicked and is in a depressed state
            /// </summary>
            Pressed = 2,
            /// <summary>
            /// Button is the default button
            /// </summary>
            Default = 3,
            /// <summary>
            /// Button cannot be clicked or hovered over
            /// </summary>
            Disabled = 4
        }
        #endregion
    }
}
