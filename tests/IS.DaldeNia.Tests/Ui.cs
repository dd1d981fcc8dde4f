/*
 * Automates Windows Forms screens for tests by walking the control tree, finding toolbar items by
 * caption, reading and focusing rows of a grid view, and answering modal dialogs. Descendants and
 * Items recurse depth-first through controls and drop-down menus, and the finders build on them.
 * Answering relies on a Windows Forms timer that keeps ticking while the action runs a modal loop,
 * so it must be called on the thread that owns the forms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: toolbar buttons, editors, message boxes.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// The framework's internal message box form type, found by reflection; Answering compares
        /// each modal form's type with it to tell message boxes from other dialogs.
        /// </summary>
        private static readonly Type MessageBoxForm = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");

        public static T Find<T>(Control root, string name) where T : Control
        {
            // Searches the whole subtree; Single throws when no control, or more than one, has the
            // name.
            return (T)root.Controls.Find(name, true).Single();
        }

        public static ToolStripItem ToolbarItem(Control root, string caption)
        {
            // Returns the first match in depth-first order, or null when no item has the caption,
            // in which case Click fails with a null reference.
            return Descendants(root).OfType<ToolStrip>().SelectMany(x => Items(x.Items))
                .FirstOrDefault(x => x.Text == caption);
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                // Recursing into drop-down items lets menu entries be found by caption, each
                // parent yielded before its children.
                var dropDown = item as ToolStripDropDownItem;
                if (dropDown != null)
                {
                    foreach (var child in Items(dropDown.DropDownItems))
                    {
                        yield return child;
                    }
                }
            }
        }

        public static void Click(Control root, string caption)
        {
            ToolbarItem(root, caption).PerformClick();
        }

        /// <summary>
        /// Clicks the item of the toolbar that also holds an item captioned marker.
        /// </summary>
        public static void Click(Control root, string caption, string marker)
        {
            // Takes the first toolbar holding the marker, then the captioned item within that
            // toolbar only, so equal captions on different toolbars can be told apart; First
            // throws if either is absent.
            Descendants(root).OfType<ToolStrip>().Select(x => Items(x.Items).ToList())
                .First(x => x.Any(i => i.Text == marker)).First(x => x.Text == caption).PerformClick();
        }

        public static T OpenedForm<T>() where T : Form
        {
            // Picks the most recently opened form of that type, and throws if there is none.
            return Application.OpenForms.OfType<T>().Last();
        }

        public static List<T> Rows<T>(Control root, string grid = "gcData")
        {
            var view = (GridView)Find<DataGridControl>(root, grid).MainView;
            var rows = new List<T>();
            // Row handles are walked from 0 until GetRow returns null.
            for (int i = 0; view.GetRow(i) != null; i++)
            {
                rows.Add((T)view.GetRow(i));
            }
            return rows;
        }

        public static void Focus(Control root, Func<object, bool> row)
        {
            var view = (GridView)Find<DataGridControl>(root, "gcData").MainView;
            for (int i = 0; view.GetRow(i) != null; i++)
            {
                if (row(view.GetRow(i)))
                {
                    // Only the first matching row is focused.
                    view.FocusedRowHandle = i;
                    return;
                }
            }
            throw new InvalidOperationException("No such row");
        }

        /// <summary>
        /// Runs the action, answering every message box (and closing every other modal window, or
        /// handing it to other) it shows; returns the messages' texts.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action, Action<Form> other = null)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                {
                    if (other != null && box.GetType() != MessageBoxForm)
                    {
                        other(box);
                        continue;
                    }
                    // Message boxes give their text from a non-public field; other dialogs give
                    // their caption.
                    texts.Add(box.GetType() == MessageBoxForm
                        ? (string)MessageBoxForm.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box)
                        : box.Text);
                    // Setting DialogResult before Close makes the pending ShowDialog call return
                    // the given answer.
                    box.DialogResult = answer;
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposing stops the timer even when the action throws, so later dialogs are left
                // unanswered.
                timer.Dispose();
            }
            return texts;
        }

        public static IEnumerable<Control> Descendants(Control root)
        {
            foreach (Control child in root.Controls)
            {
                yield return child;
                foreach (var grandChild in Descendants(child))
                {
                    yield return grandChild;
                }
            }
        }
    }
}
