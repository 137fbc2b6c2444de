// A stand-in for DevComponents DotNetBar written for this project, because the real library can't be
// had here: only the types and members the program calls. This file holds TextBoxX and ReflectionLabel.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls;

/// <summary>A TextBox that shows WatermarkText in grey while it is empty and not focused. The
/// watermark is only painted over the box; Text never holds it.</summary>
public class TextBoxX : TextBox
{
    const int WM_PAINT = 0x000F;
    string watermark = "";

    public string WatermarkText { get => watermark; set { watermark = value ?? ""; Invalidate(); } }

    protected override void WndProc(ref Message m)
    {
        base.WndProc(ref m);
        if (m.Msg == WM_PAINT && watermark.Length > 0 && TextLength == 0 && !Focused)
            using (Graphics g = CreateGraphics())
                TextRenderer.DrawText(g, watermark, Font, new Point(1, 1), SystemColors.GrayText);
    }

    protected override void OnEnter(EventArgs e)
    {
        base.OnEnter(e);
        Invalidate();
    }

    protected override void OnLeave(EventArgs e)
    {
        base.OnLeave(e);
        Invalidate();
    }

    protected override void OnTextChanged(EventArgs e)
    {
        base.OnTextChanged(e);
        Invalidate();
    }
}

/// <summary>A Label.</summary>
public class ReflectionLabel : Label
{
}
