// A stand-in for DevComponents DotNetBar written for this project, because the real library can't be
// had here: only the types and members the program calls. This file holds ExplorerBar, a panel that
// shows its groups and their items as buttons, top to bottom.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar;

/// <summary>Shows, top to bottom, a title button per visible group and under it a button per visible
/// item; a click on a button raises the item's Click. It scrolls when the buttons don't fit.
/// BackStyle.BackColor is applied as BackColor; ColorScheme, GroupImages, Images and StockStyle are
/// only kept.</summary>
public class ExplorerBar : Panel, ISupportInitialize
{
    bool initializing;
    Font bold;

    public ExplorerBar()
    {
        Groups = new SubItemsCollection(Rebuild);
        AutoScroll = true;
    }

    public SubItemsCollection Groups { get; }
    public ElementStyle BackStyle { get; } = new ElementStyle();
    public ColorScheme ColorScheme { get; } = new ColorScheme();
    public ImageList GroupImages { get; set; }
    public ImageList Images { get; set; }
    public int GroupSpacing { get; set; }
    public eExplorerBarStockStyle StockStyle { get; set; }

    public void BeginInit() => initializing = true;

    public void EndInit()
    {
        initializing = false;
        Rebuild();
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        Arrange();
    }

    // Gives every group and item a button, brings the buttons' look up to date and lays them out.
    void Rebuild()
    {
        if (initializing) return;
        if (!BackStyle.BackColor.IsEmpty) BackColor = BackStyle.BackColor;
        Font oldBold = bold;
        bold = new Font(Font, FontStyle.Bold);
        foreach (BaseItem g in Groups)
        {
            Button title = ButtonOf(g);
            title.Font = bold;
            title.Height = Font.Height + 12;
            if (!(g is ExplorerBarGroupItem group)) continue;
            title.BackColor = group.TitleStyle.BackColor;
            title.ForeColor = group.TitleStyle.TextColor;
            foreach (BaseItem i in group.SubItems)
            {
                Button b = ButtonOf(i);
                b.BackColor = group.BackStyle.BackColor;
                b.Height = Font.Height + 8;
                if (!(i is ButtonItem item)) continue;
                b.ForeColor = item.ForeColor;
                b.Font = item.FontBold ? bold : null;
                b.Image = item.ShownImage();
                b.Padding = new Padding(item.ImagePaddingHorizontal, 0, 0, 0);
                if (b.Image != null) b.Height = Math.Max(b.Height, b.Image.Height + 8);
            }
        }
        oldBold?.Dispose();
        Arrange();
    }

    Button ButtonOf(BaseItem item)
    {
        Button b = item.Button;
        if (b == null)
        {
            b = item.Button = new Button
            {
                FlatStyle = FlatStyle.Flat,
                TextAlign = ContentAlignment.MiddleLeft,
                ImageAlign = ContentAlignment.MiddleLeft,
                TextImageRelation = TextImageRelation.ImageBeforeText,
                UseMnemonic = false,
            };
            b.FlatAppearance.BorderSize = 0;
            b.Click += (sender, e) => item.PerformClick();
            Controls.Add(b);
        }
        b.Text = item.Text;
        b.Cursor = item.Cursor;
        return b;
    }

    // Shows the buttons of the visible groups and items one under the other, the full width of the bar.
    void Arrange()
    {
        if (initializing || Groups == null) return;
        var shown = new List<Button>();
        var groupEnds = new HashSet<Button>();
        foreach (BaseItem g in Groups)
        {
            if (g.Button == null) continue;
            g.Button.Visible = g.Visible;
            if (g.Visible) shown.Add(g.Button);
            if (g is ExplorerBarGroupItem group)
                foreach (BaseItem i in group.SubItems)
                {
                    bool visible = g.Visible && i.Visible;
                    if (i.Button == null) continue;
                    i.Button.Visible = visible;
                    if (visible) shown.Add(i.Button);
                }
            if (g.Visible) groupEnds.Add(shown[shown.Count - 1]);
        }
        int height = 0;
        foreach (Button b in shown) height += b.Height + (groupEnds.Contains(b) ? GroupSpacing : 0);
        int width = ClientSize.Width - (height > ClientSize.Height ? SystemInformation.VerticalScrollBarWidth : 0);
        int y = AutoScrollPosition.Y;
        SuspendLayout();
        foreach (Button b in shown)
        {
            b.SetBounds(0, y, width, b.Height);
            y += b.Height + (groupEnds.Contains(b) ? GroupSpacing : 0);
        }
        ResumeLayout();
    }
}
