/*
 * Runs an action while a 50 ms timer polls the open forms. A message box's own modal loop lets the
 * ticks fire, so each tick records the text of any open box and closes it with the given answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Runs an action and answers every message box it opens, keeping the texts the user was told.
    /// </summary>
    public static class MessageBoxes
    {
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            var texts = new List<string>();
            using var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    // Setting DialogResult on a modal form ends its loop, so the call that showed
                    // the box returns this answer and the action goes on.
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return texts;
        }
    }
}
