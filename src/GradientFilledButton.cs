using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace NorvoRio
{
    /// <summary>
    /// Fills a rectangle with a linear colour gradient from startColor to endColor. Used for the
    /// form backgrounds and the faces of the GradientFilledButton.
    /// </summary>
    public static class GradientFill
    {
        /// <summary>
        /// Direction of the gradient. Horizontal and ToRight run from the left edge (start colour)
        /// to the right edge (end colour); ToVertical and TopToBottom run from the top edge to the
        /// bottom edge; BackwardDiagonal runs from the upper right to the lower left corner.
        /// </summary>
        public enum FillDirection
        {
            Horizontal,
            ToRight,
            ToVertical,
            TopToBottom,
            BackwardDiagonal
        }

        /// <summary>
        /// Paints rc in g with a gradient from startColor to endColor. Returns false when the
        /// rectangle is empty and nothing was painted.
        /// </summary>
        public static bool Fill(Graphics g, Rectangle rc, Color startColor, Color endColor, FillDirection fillDir)
        {
            if ((g == null) || (rc.Width <= 0) || (rc.Height <= 0))
                return false;

            LinearGradientMode mode;
            switch (fillDir)
            {
                case FillDirection.ToVertical:
                case FillDirection.TopToBottom:
                    mode = LinearGradientMode.Vertical;
                    break;
                case FillDirection.BackwardDiagonal:
                    mode = LinearGradientMode.BackwardDiagonal;
                    break;
                default:
                    mode = LinearGradientMode.Horizontal;
                    break;
            }

            using (LinearGradientBrush brush = new LinearGradientBrush(rc, startColor, endColor, mode))
            {
                // Without TileFlipXY the brush wraps around at the rectangle's edge and draws a
                // line in the end colour along the first row or column.
                brush.WrapMode = WrapMode.TileFlipXY;
                g.FillRectangle(brush, rc);
            }
            return true;
        }
    }

    /// <summary>
    /// Button of the touch screen: its face is a vertical gradient from StartColor (top) to
    /// EndColor (bottom) with the text centred on it, optionally with a 3D shadow. While it is
    /// held down the gradient is reversed; when disabled it is drawn in grey. A DialogResult other
    /// than None is handed to the form on a click, as with a standard button.
    /// </summary>
    public class GradientFilledButton : Control, IButtonControl
    {
        private Color startColor = Color.White;
        private Color endColor = Color.DimGray;
        private bool showTextIn3D = true;
        private int startOffset = 0;
        private bool bGedrueckt = false;
        private bool bLeertaste = false;
        private bool bDefault = false;
        private DialogResult dialogResult = DialogResult.None;

        public GradientFilledButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw |
                     ControlStyles.Selectable | ControlStyles.StandardClick, true);
            ForeColor = Color.Black;
        }

        #region Properties
        /// <summary>
        /// Colour at the top edge of the button face.
        /// </summary>
        public Color StartColor
        {
            get { return startColor; }
            set { startColor = value; Invalidate(); }
        }

        /// <summary>
        /// Colour at the bottom edge of the button face.
        /// </summary>
        public Color EndColor
        {
            get { return endColor; }
            set { endColor = value; Invalidate(); }
        }

        /// <summary>
        /// Draws the text with a one-pixel shadow so it stands out from the gradient.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowTextIn3D
        {
            get { return showTextIn3D; }
            set { showTextIn3D = value; Invalidate(); }
        }

        /// <summary>
        /// Number of pixels from the top edge that are filled with the plain StartColor before the
        /// gradient begins.
        /// </summary>
        [DefaultValue(0)]
        public int StartOffset
        {
            get { return startOffset; }
            set { startOffset = (value < 0) ? 0 : value; Invalidate(); }
        }

        /// <summary>
        /// Result handed to the parent form when the button is clicked.
        /// </summary>
        [DefaultValue(DialogResult.None)]
        public DialogResult DialogResult
        {
            get { return dialogResult; }
            set { dialogResult = value; }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }
        #endregion

        #region IButtonControl
        public void NotifyDefault(bool value)
        {
            if (bDefault != value)
            {
                bDefault = value;
                Invalidate();
            }
        }

        public void PerformClick()
        {
            if (Enabled && Visible)
                OnClick(EventArgs.Empty);
        }
        #endregion

        #region Ereignisse
        protected override void OnClick(EventArgs e)
        {
            // The face is released before the handlers run, because they often open a dialog
            // while the mouse button is still counted as down.
            if (bGedrueckt)
            {
                bGedrueckt = false;
                Invalidate();
            }
            Form form = FindForm();
            if ((form != null) && (dialogResult != DialogResult.None))
                form.DialogResult = dialogResult;
            base.OnClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left) && Enabled)
            {
                bGedrueckt = true;
                Invalidate();
                Update();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (bGedrueckt)
            {
                bGedrueckt = false;
                Invalidate();
            }
            base.OnMouseUp(e);
        }

        // Return clicks on the press and Space on its release, as a button does. A release whose
        // press went elsewhere (the Return that opened this button's dialog) does not click.
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                PerformClick();
            bLeertaste = (e.KeyCode == Keys.Space);
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Space) && bLeertaste)
                PerformClick();
            bLeertaste = false;
            base.OnKeyUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            bGedrueckt = false;
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            Invalidate();
            base.OnFontChanged(e);
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            Invalidate();
            base.OnForeColorChanged(e);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // OnPaint covers the whole client area.
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rc = ClientRectangle;
            if ((rc.Width <= 0) || (rc.Height <= 0))
                return;

            Color oben, unten;
            if (!Enabled)
            {
                oben = Color.Gainsboro;
                unten = Color.Gray;
            }
            else if (bGedrueckt)
            {
                oben = endColor;
                unten = startColor;
            }
            else
            {
                oben = startColor;
                unten = endColor;
            }

            Rectangle rcGradient = rc;
            int offset = Math.Min(startOffset, rc.Height);
            if (offset > 0)
            {
                using (SolidBrush brush = new SolidBrush(oben))
                    g.FillRectangle(brush, rc.X, rc.Y, rc.Width, offset);
                rcGradient = new Rectangle(rc.X, rc.Y + offset, rc.Width, rc.Height - offset);
            }
            GradientFill.Fill(g, rcGradient, oben, unten, GradientFill.FillDirection.TopToBottom);

            using (Pen pen = new Pen(Enabled ? Color.Black : Color.DimGray))
            {
                g.DrawRectangle(pen, rc.X, rc.Y, rc.Width - 1, rc.Height - 1);
                if (bDefault && (rc.Width > 2) && (rc.Height > 2))
                    g.DrawRectangle(pen, rc.X + 1, rc.Y + 1, rc.Width - 3, rc.Height - 3);
            }

            string text = Text;
            if (String.IsNullOrEmpty(text))
                return;

            RectangleF rcText = new RectangleF(rc.X + 2, rc.Y + 2, rc.Width - 4, rc.Height - 4);
            if (bGedrueckt)
                rcText.Offset(1, 1);

            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;

                if (Enabled && showTextIn3D)
                {
                    // The shadow contrasts with the text colour: light under dark text, dark
                    // under light text.
                    Color schatten = (ForeColor.GetBrightness() < 0.5f) ? Color.White : Color.Black;
                    RectangleF rcSchatten = rcText;
                    rcSchatten.Offset(1, 1);
                    using (SolidBrush brush = new SolidBrush(schatten))
                        g.DrawString(text, Font, brush, rcSchatten, format);
                }
                using (SolidBrush brush = new SolidBrush(Enabled ? ForeColor : Color.DimGray))
                    g.DrawString(text, Font, brush, rcText, format);
            }
        }
        #endregion
    }
}
