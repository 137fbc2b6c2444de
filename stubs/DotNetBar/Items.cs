// A stand-in for DevComponents DotNetBar written for this project, because the real library can't be
// had here: only the types and members the program calls. This file holds the items an ExplorerBar
// shows (BaseItem, ButtonItem, ExplorerBarGroupItem) and the collection that holds them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar;

/// <summary>An entry of an ExplorerBar, which shows it as a Button. A click on that button raises Click
/// through PerformClick.</summary>
public class BaseItem
{
    string text = "";
    bool visible = true;
    internal SubItemsCollection Parent;   // the collection that holds this item
    internal Button Button;               // the control the ExplorerBar shows this item as

    public string Name { get; set; } = "";
    public object Tag { get; set; }
    public Cursor Cursor { get; set; }
    public string Text { get => text; set { text = value ?? ""; Parent?.Changed(); } }
    public bool Visible { get => visible; set { visible = value; Parent?.Changed(); } }
    public event EventHandler Click;

    /// <summary>Raises Click, as a click on the item's button does. Like Button.PerformClick it does
    /// nothing while the item is hidden.</summary>
    public void PerformClick()
    {
        if (visible) Click?.Invoke(this, EventArgs.Empty);
    }
}

/// <summary>A clickable entry of a group. ForeColor, FontBold, Image (at ImageFixedSize),
/// ImagePaddingHorizontal and Cursor are applied to its button; the other style values are only kept.</summary>
public class ButtonItem : BaseItem
{
    Image shown, shownFrom;

    public bool AutoExpandOnClick { get; set; }
    public eButtonStyle ButtonStyle { get; set; }
    public eButtonColor ColorTable { get; set; }
    public bool FontBold { get; set; }
    public Color ForeColor { get; set; }
    public bool HotFontBold { get; set; }
    public bool HotFontUnderline { get; set; }
    public Color HotForeColor { get; set; }
    public eHotTrackingStyle HotTrackingStyle { get; set; }
    public Image Image { get; set; }
    public Size ImageFixedSize { get; set; }
    public int ImagePaddingHorizontal { get; set; }
    public string KeyTips { get; set; } = "";
    public Font PopupFont { get; set; }

    /// <summary>Gives the focus to the button the ExplorerBar shows this item as.</summary>
    public void Focus() => Button?.Focus();

    // Image scaled to ImageFixedSize, made once per image.
    internal Image ShownImage()
    {
        if (Image != shownFrom)
        {
            shownFrom = Image;
            shown = Image == null || ImageFixedSize.IsEmpty ? Image : new Bitmap(Image, ImageFixedSize);
        }
        return shown;
    }
}

/// <summary>A group of an ExplorerBar: a title and its SubItems. TitleStyle.BackColor and TextColor
/// colour the title and BackStyle.BackColor the items; the other style values are only kept.</summary>
public class ExplorerBarGroupItem : BaseItem
{
    public ExplorerBarGroupItem() => SubItems = new SubItemsCollection(() => Parent?.Changed());

    public SubItemsCollection SubItems { get; }
    public ElementStyle BackStyle { get; } = new ElementStyle();
    public ElementStyle TitleStyle { get; } = new ElementStyle();
    public ElementStyle TitleHotStyle { get; } = new ElementStyle();
    public Color ExpandBackColor { get; set; }
    public Color ExpandBorderColor { get; set; }
    public Color ExpandForeColor { get; set; }
    public Color ExpandHotBackColor { get; set; }
    public Color ExpandHotBorderColor { get; set; }
    public Color ExpandHotForeColor { get; set; }
}

/// <summary>The groups of an ExplorerBar or the items of a group. A change to it, or to the Text or
/// Visible of an item in it, lays the bar out again.</summary>
public class SubItemsCollection : IEnumerable<BaseItem>
{
    readonly List<BaseItem> items = new List<BaseItem>();
    readonly Action changed;

    internal SubItemsCollection(Action changed) => this.changed = changed;

    public int Count => items.Count;
    public BaseItem this[int index] => items[index];

    public void AddRange(BaseItem[] items)
    {
        foreach (BaseItem item in items)
        {
            item.Parent = this;
            this.items.Add(item);
        }
        changed();
    }

    internal void Changed() => changed();

    public IEnumerator<BaseItem> GetEnumerator() => items.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
