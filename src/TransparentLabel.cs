/*
 * Draws word-wrapped text over its parent without painting a background of its own. Each paint
 * runs in two passes. The first pass hides the control, has the parent repaint the area beneath
 * it, then shows the control again. The next pass draws the text. Setting Text or TextAlign
 * invalidates the control so the text is redrawn.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace NorvoRio
{
public class TransparentLabel : Control
{
    /// <summary>
    /// Switches between the two paint passes and is flipped at the start of each one.
    /// </summary>
    bool bPaintOnce = false;
    private ContentAlignment m_TextAlign = ContentAlignment.TopLeft;

    protected override void OnPaintBackground(PaintEventArgs e)
    {
        // Do not allow the background to be painted 
        // so the control can be truly transparent
    }

    public ContentAlignment TextAlign
    {
        get { return m_TextAlign; }
        set { m_TextAlign = value; Invalidate(); }
    }

    public override string Text
    {
        get { return base.Text; }
        set { base.Text = value; Invalidate(); }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        if (!bPaintOnce)
        {
            bPaintOnce = true;
            // Hiding the control first lets the parent paint its area without this control on top.
            Visible = false;
            Parent.Invalidate(Bounds);
            Parent.Update();
            Visible = true;
        }
        else
        {
            bPaintOnce = false;
            Graphics g = e.Graphics;
            Font f = this.Font;
            SolidBrush sb = new SolidBrush(this.ForeColor);
            Graphics TGraphics = CreateGraphics();
            SizeF SLabel = new SizeF();
            Int16 n;
            Int16 nLastSpace = 0;
            Int16 nLastBreak = 0;
            Int16 nLineTop = 0;
            Int16 nMinCharsPerLine = 10;
            string strOut;
            Boolean isBreak = false;
            // Wraps the text by scanning characters. It emits a line when the run since nLastBreak
            // grows wider than the client area, or when the text ends.
            for (n = 0; n < Text.Length; n++)
            {
                Boolean bBreakLine = true;
                Int16 nLen = System.Convert.ToInt16(n - nLastBreak + 1);
                // Runs of ten characters or fewer are never measured, so no line breaks until the
                // run reaches eleven characters.
                if (nLen > nMinCharsPerLine)
                {
                    strOut = Text.Substring(nLastBreak, nLen);
                    SLabel = TGraphics.MeasureString(strOut, this.Font);
                    if (SLabel.Width < this.ClientSize.Width) bBreakLine = false;
                }
                else
                    bBreakLine = false;
                // Remembers the last space or hyphen as the break point. A hyphen stays on its
                // line, while a space is dropped.
                if (Text[n] == ' ' || Text[n] == '-')
                {
                    nLastSpace = n;
                    if (Text[n] == '-')
                        isBreak = true;
                }
                if (bBreakLine || n == (Text.Length - 1))
                {
                    // At the last character, the break point moves past the end so the remaining
                    // text is drawn in full.
                    if (n == (Text.Length - 1))
                        nLastSpace = System.Convert.ToInt16(n + 1);
                    // A stretch with no space or hyphen since the last break is cut before this
                    // character.
                    if (bBreakLine && nLastSpace < nLastBreak)
                    {
                        nLastSpace = System.Convert.ToInt16(n - 1);
                        isBreak = true;
                    }
                    if (isBreak && bBreakLine)
                        strOut = Text.Substring(nLastBreak, nLastSpace - nLastBreak + 1);
                    else
                        strOut = Text.Substring(nLastBreak, nLastSpace - nLastBreak);
                    // The next line starts after the break character. A word with no space is cut
                    // before the current character.
                    nLastBreak = System.Convert.ToInt16(nLastSpace + 1);
                    isBreak = false;
                    SLabel = TGraphics.MeasureString(strOut, this.Font);
                    // TopRight and TopCenter are positioned by measured width. Every other
                    // alignment, including the middle and bottom ones, draws at the left edge.
                    switch (TextAlign)
                    {
                        case ContentAlignment.TopRight:
                            g.DrawString(strOut, f, sb, (float)(this.Width - (int)SLabel.Width), (float)nLineTop);
                            break;
                        case ContentAlignment.TopCenter:
                            g.DrawString(strOut, f, sb, (float)((this.Width - (int)SLabel.Width) / 2), (float)nLineTop);
                            break;
                        default:
                            g.DrawString(strOut, f, sb, (float)0, (float)nLineTop);
                            break;
                    }
                    // Lines stack downward by their measured height, starting at the top.
                    nLineTop += System.Convert.ToInt16(SLabel.Height);
                }
            }
            TGraphics.Dispose();
            g.Dispose();
        }
    }
}
}
