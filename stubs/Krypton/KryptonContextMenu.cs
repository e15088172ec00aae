// Stand-in for ComponentFactory.Krypton.Toolkit (Krypton Toolkit), which no package registry serves:
// the menu a KryptonDropButton drops down: groups of items, each with a text, an image and a click handler.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonContextMenu
    {
        public List<KryptonContextMenuItems> Items { get; } = new List<KryptonContextMenuItems>();
    }

    public class KryptonContextMenuItems
    {
        public List<KryptonContextMenuItem> Items { get; } = new List<KryptonContextMenuItem>();
    }

    public class KryptonContextMenuItem
    {
        internal readonly string Text;
        internal readonly Image Image;
        internal readonly EventHandler Click;

        public KryptonContextMenuItem(string text, Image image, EventHandler click)
        {
            Text = text;
            Image = image;
            Click = click;
        }
    }
}
