/*
 * The action runs on the calling thread while a Windows Forms timer ticks every 50 ms. A modal
 * message box runs its own message loop, so the tick fires while the box is open. Each tick closes
 * every open form whose type name contains MessageBox and records its caption.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LorreLia.Tests
{
    /// <summary>
    /// Runs an action and closes each message box it shows, keeping their captions.
    /// </summary>
    public static class MessageBoxes
    {
        public static List<string> Captions(Action action)
        {
            var captions = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies the matches first, because closing a form changes
                    // Application.OpenForms during the loop.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        captions.Add(box.Text);
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return captions;
        }
    }
}
