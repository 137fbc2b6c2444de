// A stand-in for DevComponents DotNetBar written for this project, because the real library can't be
// had here: only the types and members the program calls. This file holds PanelEx and LabelX.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar;

/// <summary>A Panel. Style.BackColor1 and Style.ForeColor, when given a colour, become its BackColor and
/// ForeColor; the other style values, CanvasColor and ColorSchemeStyle are only kept.</summary>
public class PanelEx : Panel
{
    public PanelEx() => Style = new ItemStyle(ApplyStyle);

    public ItemStyle Style { get; }
    public Color CanvasColor { get; set; }
    public eDotNetBarStyle ColorSchemeStyle { get; set; }

    void ApplyStyle()
    {
        if (!Style.BackColor1.Color.IsEmpty) BackColor = Style.BackColor1.Color;
        if (!Style.ForeColor.Color.IsEmpty) ForeColor = Style.ForeColor.Color;
    }
}

/// <summary>A Label.</summary>
public class LabelX : Label
{
}
