// Stand-in for the AutocompleteMenu control library (namespace AutocompleteMenuNS).
// A small replacement: while typing in a text box the menu is attached to, the items that start
// with the word being typed are listed under the caret (Ctrl+Space lists them at once); Enter or a
// click puts one in its place. A list of its own, as the TextBox's AutoCompleteCustomSource is
// ignored by multiline boxes, which the forms use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AutocompleteMenuNS
{
    public class AutocompleteItem
    {
        public string Text { get; set; }
        public AutocompleteItem(string text) { Text = text; }
        public override string ToString() => Text;
    }

    [Serializable]
    public class Colors { }

    public interface ITextBoxWrapper { }

    public class AutocompleteMenu : Component
    {
        readonly ListBox list = new ListBox { Visible = false, TabStop = false, IntegralHeight = true };
        IEnumerable<AutocompleteItem> source;
        TextBoxBase target;
        int fragmentStart;
        bool inserting;

        public Colors Colors { get; set; }
        public Font Font { get => list.Font; set => list.Font = value; }
        public ImageList ImageList { get; set; }
        public string[] Items { get; set; } = new string[0];
        public int MinFragmentLength { get; set; } = 2;
        public string SearchPattern { get; set; } = @"[\w\.]";
        public ITextBoxWrapper TargetControlWrapper { get; set; }

        public AutocompleteMenu()
        {
            list.Click += (s, e) => Insert();
            list.KeyDown += OnKeyDown;
            list.LostFocus += (s, e) => { if (target == null || !target.Focused) Hide(); };
        }

        /// <summary>Attaches <paramref name="menu"/> to the control, or detaches this menu when it is null.</summary>
        public void SetAutocompleteMenu(Control control, AutocompleteMenu menu)
        {
            control.TextChanged -= OnTextChanged; control.KeyDown -= OnKeyDown; control.LostFocus -= OnLostFocus;
            if (menu != null) menu.Attach(control);
        }

        void Attach(Control control)
        {
            control.TextChanged -= OnTextChanged; control.KeyDown -= OnKeyDown; control.LostFocus -= OnLostFocus;
            control.TextChanged += OnTextChanged; control.KeyDown += OnKeyDown; control.LostFocus += OnLostFocus;
        }

        public void SetAutocompleteItems(IEnumerable<AutocompleteItem> items) => source = items;

        /// <summary>Lists the matches for the word before the caret; forced lists them even for a short or empty word.</summary>
        public void Show(Control control, bool forced)
        {
            var tb = control as TextBoxBase;
            Form form = control?.FindForm();
            if (tb == null || form == null || inserting) return;
            int caret = tb.SelectionStart, start = caret;
            var letter = new Regex(SearchPattern);
            while (start > 0 && letter.IsMatch(tb.Text[start - 1].ToString())) start--;
            string word = tb.Text.Substring(start, caret - start);
            if (!forced && word.Length < MinFragmentLength) { Hide(); return; }
            var matches = (source ?? Items.Select(i => new AutocompleteItem(i)))
                .Where(i => i.Text != null && i.Text.StartsWith(word, StringComparison.CurrentCultureIgnoreCase) && i.Text != word)
                .Select(i => i.Text).Distinct().ToArray();
            if (matches.Length == 0) { Hide(); return; }
            target = tb; fragmentStart = start;
            list.Items.Clear(); list.Items.AddRange(matches); list.SelectedIndex = 0;
            if (list.Parent != form) form.Controls.Add(list);
            Point at = tb.GetPositionFromCharIndex(Math.Max(0, Math.Min(start, tb.TextLength - 1)));
            at = form.PointToClient(tb.PointToScreen(new Point(at.X, at.Y + tb.Font.Height + 2)));
            list.Width = Math.Max(150, matches.Max(m => TextRenderer.MeasureText(m, list.Font).Width) + 25);
            list.Height = list.ItemHeight * Math.Min(matches.Length, 8) + 4;
            list.Location = new Point(Math.Max(0, Math.Min(at.X, form.ClientSize.Width - list.Width)),
                                      Math.Min(at.Y, Math.Max(0, form.ClientSize.Height - list.Height)));
            list.Visible = true;
            list.BringToFront();
        }

        void Hide() => list.Visible = false;

        void OnTextChanged(object sender, EventArgs e) => Show((Control)sender, false);

        void OnLostFocus(object sender, EventArgs e)
        {
            var c = (Control)sender;
            if (c.IsHandleCreated) c.BeginInvoke((Action)(() => { if (!list.Focused) Hide(); }));
        }

        void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Space) { Show((Control)sender, true); e.SuppressKeyPress = true; return; }
            if (!list.Visible) return;
            switch (e.KeyCode)
            {
                case Keys.Down: list.SelectedIndex = Math.Min(list.SelectedIndex + 1, list.Items.Count - 1); break;
                case Keys.Up: list.SelectedIndex = Math.Max(list.SelectedIndex - 1, 0); break;
                case Keys.Enter: Insert(); break;
                case Keys.Escape: Hide(); break;
                default: return;
            }
            e.Handled = e.SuppressKeyPress = true;
        }

        /// <summary>Puts the selected item in place of the word being typed.</summary>
        void Insert()
        {
            if (target == null || list.SelectedItem == null) return;
            string text = (string)list.SelectedItem;
            Hide();
            inserting = true;
            target.Select(fragmentStart, Math.Max(0, target.SelectionStart - fragmentStart));
            target.SelectedText = text;
            inserting = false;
            target.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) list.Dispose();
            base.Dispose(disposing);
        }
    }
}
