/*
 * Makes a list view into a single-selection, full-row details grid with keyboard shortcuts. Typing
 * a letter or digit jumps to the rows whose text in column ColIndexStartSearch starts with it, and
 * repeating the key steps through further matches. Enter on a selected row raises DoubleClick as
 * the mouse does. A mouse double-click sets a flag that OnItemCheck consumes to cancel the check
 * toggle.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace CysaNo
{
    public class SellaraListView : ListView
    {
        /// <summary>
        /// Set on a left double-click and cleared by the next item-check or key press; while it is
        /// set, the next check change is reverted.
        /// </summary>
        private bool _checkFromDblClick;
        /// <summary>
        /// _prevCharSearch holds the last key that found a match, or Char.MinValue when there is
        /// none, and _indexBeginSearch holds which of its matches is current.
        /// </summary>
        private char _prevCharSearch;
        private int _indexBeginSearch;

        private int _colIndexStartSearch;

        public int ColIndexStartSearch
        {
            get
            {
                return _colIndexStartSearch;
            }
            set
            {
                _colIndexStartSearch = value;
            }
        }

        public SellaraListView()
        {
            View = System.Windows.Forms.View.Details;
            FullRowSelect = true;
            Font = new System.Drawing.Font("Segoe UI", 9F);
            MultiSelect = false;
            // Index 0 is the item's own text, so index 1 searches the first subitem; every item
            // needs a subitem at this index or the search indexer throws.
            ColIndexStartSearch = 1;

            KeyDown += CustomListView_KeyDown;
            KeyPress += CustomListView_KeyPress;
        }

        private void CustomListView_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && SelectedItems.Count > 0)
            {
                // Routes Enter through the double-click path so keyboard and mouse trigger the
                // same DoubleClick handlers.
                this.OnDoubleClick(EventArgs.Empty);
            }
        }

        private void CustomListView_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.A–Z and D0–D9 equal the codes of 'A'–'Z' and '0'–'9', so the cast yields an
            // uppercase letter or digit, and the case-sensitive StartsWith matches only that form.
            if (Char.IsLetterOrDigit((char)e.KeyCode))
            {
                string searchText = ((char)e.KeyCode).ToString();

                if (_prevCharSearch != Char.MinValue && _prevCharSearch.ToString().Equals(searchText))
                {
                    // Example: with matches Apple and Avocado, a first A selects Apple, and a
                    // second A moves the index to 1 and selects Avocado.
                    _indexBeginSearch += 1;
                }
                else
                {
                    _prevCharSearch = Char.MinValue;
                    _indexBeginSearch = 0;
                }

                var itemFoundStart = this.Items.Cast<ListViewItem>().Where(item => item.SubItems[ColIndexStartSearch].Text.StartsWith(searchText)).ToList();

                ListViewItem itemFind = null;

                if (itemFoundStart.Count > 0 && _indexBeginSearch < itemFoundStart.Count)
                {
                    itemFind = itemFoundStart[_indexBeginSearch];
                }

                if (itemFind != null)
                {
                    itemFind.Selected = true;
                    itemFind.EnsureVisible();

                    // The key is recorded only after a reset; a key with no match leaves
                    // Char.MinValue, so pressing it again restarts at index 0.
                    if (!_prevCharSearch.ToString().Equals(searchText))
                    {
                        _prevCharSearch = searchText[0];
                    }
                    e.Handled = true;
                }
            }
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            if (_checkFromDblClick)
            {
                // Setting NewValue back to CurrentValue cancels the toggle that the double-click
                // produced.
                ice.NewValue = ice.CurrentValue;
                _checkFromDblClick = false;
            }
            else
            {
                base.OnItemCheck(ice);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Clicks > 1)
            {
                // Set before the base call so it is already in place when the resulting check
                // change arrives.
                _checkFromDblClick = true;
            }

            base.OnMouseDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Clears a flag left by a double-click that changed no check, so a keyboard check
            // toggle is not swallowed; base.OnKeyDown then raises KeyDown for the search handler.
            _checkFromDblClick = false;
            base.OnKeyDown(e);
        }

    }
}
