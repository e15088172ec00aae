// Stand-in for ComponentFactory.Krypton.Toolkit (Krypton Toolkit), which no package registry serves:
// a button that drops down its KryptonContextMenu when clicked.
using System;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonDropButton : Button
    {
        private ContextMenuStrip _menu;

        public KryptonDropButton()
        {
            Values = new DropButtonValues(this);
        }

        /// <summary>
        /// Values exposes only Text here, mapped onto the button's own Text, whereas Krypton's drop
        /// button values also carry images and extra text.
        /// </summary>
        public DropButtonValues Values { get; }
        public KryptonContextMenu KryptonContextMenu { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (KryptonContextMenu == null) return;

            _menu?.Dispose();
            _menu = new ContextMenuStrip();
            foreach (var items in KryptonContextMenu.Items)
            {
                if (_menu.Items.Count > 0) _menu.Items.Add(new ToolStripSeparator());
                foreach (var item in items.Items)
                {
                    var menuItem = item;
                    _menu.Items.Add(menuItem.Text, menuItem.Image, (s, a) => menuItem.Click?.Invoke(menuItem, a));
                }
            }
            _menu.Show(this, 0, Height);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _menu?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>The button's content; its Text is the button's text.</summary>
        public class DropButtonValues
        {
            private readonly KryptonDropButton _owner;

            internal DropButtonValues(KryptonDropButton owner)
            {
                _owner = owner;
            }

            public string Text
            {
                get => _owner.Text;
                set => _owner.Text = value;
            }
        }
    }
}
