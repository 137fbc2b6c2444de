// A stand-in for DevComponents DotNetBar written for this project, because the real library can't be
// had here: only the types and members the program calls. This file holds the style holders and the
// enums, with the values the program sets; the controls apply what Windows Forms has an idea for.
using System;
using System.Drawing;

namespace DevComponents.DotNetBar;

/// <summary>The look of an ExplorerBar, a group's title or a group's items.</summary>
public class ElementStyle
{
    public Color BackColor { get; set; }
    public Color BackColor2 { get; set; }
    public eColorSchemePart BackColor2SchemePart { get; set; }
    public int BackColorGradientAngle { get; set; }
    public eStyleBorderType BorderBottom { get; set; }
    public int BorderBottomWidth { get; set; }
    public Color BorderColor { get; set; }
    public eStyleBorderType BorderLeft { get; set; }
    public int BorderLeftWidth { get; set; }
    public eStyleBorderType BorderRight { get; set; }
    public int BorderRightWidth { get; set; }
    public int CornerDiameter { get; set; }
    public eCornerType CornerTypeTopLeft { get; set; }
    public eCornerType CornerTypeTopRight { get; set; }
    public Color TextColor { get; set; }
    public eColorSchemePart TextColorSchemePart { get; set; }
    public Color TextShadowColor { get; set; }
}

/// <summary>The colours of an ExplorerBar's parts; kept only.</summary>
public class ColorScheme
{
    public Color BarBackground { get; set; }
    public Color BarCaptionBackground { get; set; }
    public Color BarCaptionBackground2 { get; set; }
    public Color BarCaptionInactiveBackground { get; set; }
    public Color BarCaptionInactiveBackground2 { get; set; }
    public Color BarCaptionText { get; set; }
    public Color ItemExpandedBackground { get; set; }
    public Color MenuBarBackground2 { get; set; }
}

/// <summary>The look of a PanelEx.</summary>
public class ItemStyle
{
    internal ItemStyle(Action changed)
    {
        BackColor1 = new ColorEx(changed);
        ForeColor = new ColorEx(changed);
    }

    public StringAlignment Alignment { get; set; }
    public ColorEx BackColor1 { get; }
    public ColorEx BackColor2 { get; } = new ColorEx(null);
    public eBorderType Border { get; set; }
    public ColorEx BorderColor { get; } = new ColorEx(null);
    public int BorderWidth { get; set; }
    public ColorEx ForeColor { get; }
    public int GradientAngle { get; set; }
}

/// <summary>A colour given either directly or as a part of the colour scheme.</summary>
public class ColorEx
{
    readonly Action changed;
    Color color;

    internal ColorEx(Action changed) => this.changed = changed;

    public Color Color { get => color; set { color = value; changed?.Invoke(); } }
    public eColorSchemePart ColorSchemePart { get; set; }
}

public enum eBorderType { SingleLine }
public enum eButtonColor { BlueWithBackground, Lime }
public enum eButtonStyle { ImageAndText }
public enum eColorSchemePart { BarDockedBorder, SecondaryContainerBackground, Text }
public enum eCornerType { Diagonal }
public enum eDotNetBarStyle { OfficeXP }
public enum eExplorerBarStockStyle { BlueSpecial }
public enum eHotTrackingStyle { Image }
public enum eStyleBorderType { Solid }
