/*
 * Tests SellaraListView keyboard behaviour and PrintData drawing. A subclass fills the list with
 * numbered names and calls its protected key handlers directly, as the keyboard would. The drawing
 * test renders onto a bitmap, then compares the topmost pixel row of each colour to check that
 * lines, headers and rows are in order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CysaNo;
using CysaNo.Utility;
using Xunit;

namespace Tests.CysaNo
{
    [Collection("db")]
    public class ControlTests
    {
        /// <summary>The list as the user drives it: keys reach its handlers as the keyboard would send them.</summary>
        private class TypedList : SellaraListView
        {
            /// <summary>
            /// Rows are numbered from 1 in the first column, with the names in the second;
            /// CreateControl creates the control without any form, so selection can be read.
            /// </summary>
            public TypedList(params string[] names)
            {
                Columns.Add("N°", 40);
                Columns.Add("Nom", 120);
                for (int i = 0; i < names.Length; i++)
                    Items.Add(new ListViewItem(new[] { (i + 1).ToString(), names[i] }));
                CreateControl();
            }

            /// <summary>
            /// Calling OnKeyDown and OnKeyPress directly reaches the list's handlers without a
            /// window or focus.
            /// </summary>
            public void Press(Keys key) => OnKeyDown(new KeyEventArgs(key));

            public void Type(char key) => OnKeyPress(new KeyPressEventArgs(key));
        }

        [Fact]
        public void TypedLetter_SelectsTheNextRowWhoseNameStartsWithIt()
        {
            using var list = new TypedList("Bernard", "Alice", "Anne", "Carl");
            var selected = new List<string>();
            // From Bernard's list, A goes to Alice, then Anne, then stays on Anne with no later A
            // name; C then goes to Carl.
            foreach (var key in new[] { Keys.A, Keys.A, Keys.A, Keys.C })
            {
                list.Press(key);
                selected.Add(list.SelectedItems[0].SubItems[1].Text);
            }
            Assert.Equal(new[] { "Alice", "Anne", "Anne", "Carl" }, selected);
        }

        [Fact]
        public void Enter_OnTheSelectedRow_OpensItAsADoubleClick()
        {
            using var list = new TypedList("Alice");
            int opened = 0;
            list.DoubleClick += (sender, e) => opened++;
            // Enter with no selected row opens nothing, so only the second Enter, after selecting,
            // counts.
            list.Type('\r');
            list.Items[0].Selected = true;
            list.Type('\r');
            Assert.Equal(1, opened);
        }

        [Fact]
        public void PrintData_DrawsTheGridWithHeadersAboveRows()
        {
            using var list = new TypedList("Alice", "Bernard");
            using var bitmap = new Bitmap(400, 150);
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                // Red lines begin at the origin's y of 10; the blue header text must start below
                // them and above the first green row text.
                list.PrintData(new Point(10, 10), graphics, Brushes.Blue, Brushes.Green, Pens.Red);
            }
            // The topmost pixel mostly of one colour (text edges are smoothed).
            var pixels = (from x in Enumerable.Range(0, bitmap.Width) from y in Enumerable.Range(0, bitmap.Height) select (colour: bitmap.GetPixel(x, y), y)).ToList();
            // Gives the smallest y of any pixel of that colour, or -1 when there is none; the
            // loose thresholds allow for smoothed text edges.
            int Top(Func<Color, bool> isColour) => pixels.Where(p => isColour(p.colour)).Select(p => p.y).DefaultIfEmpty(-1).Min();
            Assert.Equal(10, Top(c => c.R > 150 && c.G < 100 && c.B < 100));
            Assert.InRange(Top(c => c.B > 150 && c.R < 100 && c.G < 100), 11, Top(c => c.G > 80 && c.R < 80 && c.B < 80) - 1);
        }
    }
}
