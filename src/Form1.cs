/*
 * Edits per-file rewrite configs for data files in the current folder and applies them. The combo
 * box holds the ExecConfig objects, and `current` is the one on screen. Every switch, run and
 * close first copies the controls back into `current` through StoreConfig, so edits live in the
 * config objects rather than in the controls. A run reads the file through the config, applies the
 * replacements and, when enabled, comments lines in or out and inserts extra text. It then writes
 * the file back in Shift-JIS with CRLF endings. Window size, splitter positions and the last file
 * are kept in Settings and saved to XML on close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SetURLExecEx
{
    public partial class Form1 : Form
    {
        // 画面に表示中の設定
        ExecConfig current = null;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Settings are loaded before GetURLExecSettings runs, so saved configs are returned in
            // place of seeded ones.
            Settings.LoadFromXmlFile();
            var s = Settings.Instance;
            var configs = ExecConfig.GetURLExecSettings();
            comboBox1.Items.AddRange(configs);
            // An empty size or a zero distance means nothing was saved, so the designer layout is
            // kept.
            if (s.ClientSize != Size.Empty)
                ClientSize = s.ClientSize;
            if (s.spliterDistance1 != 0)
                splitContainer1.SplitterDistance = s.spliterDistance1;
            if (s.spliterDistance2 != 0)
                splitContainer2.SplitterDistance = s.spliterDistance2;
            // Setting SelectedItem raises SelectedIndexChanged, which fills the screen. If
            // LastExec names no listed file, the first file is chosen; with no files the item is
            // null.
            comboBox1.SelectedItem = configs.FirstOrDefault(x => x.Name == s.LastExec) ?? configs.FirstOrDefault();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 前の設定を取り込んでから切り替える
            StoreConfig();
            current = (ExecConfig)comboBox1.SelectedItem;
            panelRows.Controls.Clear();
            foreach (var p in current.textpair)
                AddRow(p.BaseText, p.ReplaceText);
            // The grids are bound to the config's own lists, so grid edits change the config
            // directly and StoreConfig need not copy them.
            dataGridViewEnable.DataSource = current.EnableRowText;
            dataGridViewDisable.DataSource = current.DisableRowText;
            textBoxAddedText.Text = current.AddedText;
            checkBoxAddTop.Checked = current.AddTop;
            checkBoxIsUseEx.Checked = current.IsUseEx;
        }

        void AddRow(string baseText, string replaceText)
        {
            // 行は上から順に、パネルの幅で並べる
            var row = new UReplaceTextBox { BaseText = baseText, ReplaceText = replaceText };
            // AutoScrollPosition.Y is zero or negative once the panel is scrolled, so adding it
            // keeps rows stacked in display space. For example, two rows of height 30 with the
            // panel scrolled by 20 give Y = -20 + 60 = 40. This assumes every row has the same
            // height.
            row.Location = new Point(0, panelRows.AutoScrollPosition.Y + panelRows.Controls.Count * row.Height);
            row.Width = panelRows.DisplayRectangle.Width;
            panelRows.Controls.Add(row);
        }

        private void btnAddRow_Click(object sender, EventArgs e)
        {
            AddRow("", "");
        }

        /// <summary>
        /// 画面の内容を選択中の設定に取り込む。
        /// </summary>
        void StoreConfig()
        {
            if (current == null)
                return;
            // Pairs are rebuilt from the rows on each call. Rows with an empty BaseText are
            // dropped, and AddReplacePair keeps one pair per BaseText, so a later row c>d
            // overwrites an earlier row c> in place.
            current.textpair = new ReplaceTextPair[0];
            foreach (UReplaceTextBox row in panelRows.Controls)
            {
                if (row.BaseText != "")
                    current.AddReplacePair(new ReplaceTextPair { BaseText = row.BaseText, ReplaceText = row.ReplaceText });
            }
            current.AddedText = textBoxAddedText.Text;
            current.AddTop = checkBoxAddTop.Checked;
            current.IsUseEx = checkBoxIsUseEx.Checked;
            // A config seeded from files joins Settings on its first store, which is what gets it
            // saved on close.
            if (!Settings.Instance.ExecConfigs.Contains(current))
                Settings.Instance.AddExecConfig(current);
        }

        private void btnExec_Click(object sender, EventArgs e)
        {
            if (current == null)
                return;
            StoreConfig();
            // This is set before the try, so it changes even when the run fails.
            Settings.Instance.LastExec = current.Name;
            try
            {
                // Converting to LF makes splitting and the added-text check behave the same for
                // CRLF and LF files. Replacements run in pair order, each applied to the previous
                // result.
                var text = current.GetURLExec().Replace("\r\n", "\n");
                foreach (var p in current.textpair.Where(x => !string.IsNullOrEmpty(x.BaseText)))
                    text = text.Replace(p.BaseText, p.ReplaceText);
                if (current.IsUseEx)
                {
                    // A trailing newline yields a final empty element, which Join turns back into
                    // that newline. Empty lines never match.
                    var lines = text.Split('\n');
                    for (int i = 0; i < lines.Length; i++)
                    {
                        // 行頭の ; はコメント
                        if (Matches(lines[i], current.EnableRowText))
                            lines[i] = lines[i].TrimStart(';');
                        // The enable step runs first, and TrimStart removes every leading ';', so
                        // ";;x" becomes "x". A line matching both lists ends up with exactly one
                        // ';'. The StartsWith check stops reruns from stacking more.
                        if (Matches(lines[i], current.DisableRowText) && !lines[i].StartsWith(";"))
                            lines[i] = ";" + lines[i];
                    }
                    text = string.Join("\n", lines);
                    var added = current.AddedText.Replace("\r\n", "\n");
                    // Skipping text that is already present makes repeated runs leave the file
                    // unchanged.
                    if (added != "" && !text.Contains(added))
                    {
                        // When appending, a separator is added only if the text doesn't already
                        // end in a newline, and a newline always follows. For example, "a\n" plus
                        // "tail" gives "a\ntail\n".
                        if (current.AddTop)
                            text = added + "\n" + text;
                        else
                            text += (text == "" || text.EndsWith("\n") ? "" : "\n") + added + "\n";
                    }
                }
                // The name is relative, so the file is written in the current folder. Every LF
                // becomes CRLF, so LF-only input comes out with CRLF.
                File.WriteAllText(current.Name, text.Replace("\n", "\r\n"), System.Text.Encoding.GetEncoding("shift-jis"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        static bool Matches(string line, IEnumerable<SwitchRowText> rows)
        {
            // Empty search text is skipped because Contains("") is true for every line. Matching
            // is a case-sensitive substring test.
            return rows.Any(r => r.有効 && !string.IsNullOrEmpty(r.検索内容) && line.Contains(r.検索内容));
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            StoreConfig();
            var s = Settings.Instance;
            s.ClientSize = ClientSize;
            s.spliterDistance1 = splitContainer1.SplitterDistance;
            s.spliterDistance2 = splitContainer2.SplitterDistance;
            // The last file is the one shown at close, not necessarily the last one run.
            s.LastExec = current == null ? null : current.Name;
            Settings.SaveToXmlFile();
        }
    }
}
