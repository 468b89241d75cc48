/*
 * These xUnit tests drive Form1 and the config types against real files. Each test gets a fresh
 * temp folder as current directory, a null Settings.Instance and no settings file, and Dispose
 * restores the folder and clears both again, so no state carries between tests. The helpers write
 * and read files in Shift-JIS, find controls by name anywhere in the form, and render rows as
 * "base>replace". Form tests open with Show, which raises Load. They then act through PerformClick
 * and control properties, so the form's own event handlers run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SetURLExecEx;
using Xunit;

// The tests change the current folder and Settings.Instance, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Form1Tests : IDisposable
{
    static readonly Encoding Sjis = Encoding.GetEncoding("shift-jis");
    /// <summary>
    /// The settings file sits beside the executable rather than in the temp folder, so it has to be
    /// deleted separately.
    /// </summary>
    static readonly string SettingsPath = Path.Combine(Application.StartupPath, "SetURLExecEx.settings");
    readonly string oldDir = Environment.CurrentDirectory;
    readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public Form1Tests()
    {
        Directory.CreateDirectory(dir);
        Environment.CurrentDirectory = dir;
        Settings.Instance = null;
        File.Delete(SettingsPath);
    }

    public void Dispose()
    {
        Environment.CurrentDirectory = oldDir;
        Directory.Delete(dir, true);
        Settings.Instance = null;
        File.Delete(SettingsPath);
    }

    static void Write(string name, string text) { File.WriteAllText(name, text, Sjis); }

    static string Read() { return Sjis.GetString(File.ReadAllBytes("URLExec.dat")); }

    /// <summary>
    /// Single throws unless exactly one control carries the name.
    /// </summary>
    static T Find<T>(Form f, string name) where T : Control { return (T)f.Controls.Find(name, true).Single(); }

    static Form1 Open()
    {
        var f = new Form1();
        f.Show();
        return f;
    }

    static string[] Rows(Form f)
    {
        return Find<Panel>(f, "panelRows").Controls.Cast<UReplaceTextBox>().Select(r => r.BaseText + ">" + r.ReplaceText).ToArray();
    }

    [Fact]
    public void StartListsDataFilesOfCurrentFolderAndSelectsLastExec()
    {
        Write("URLExec.dat", "");
        Write("ReplaceStr.txt", "");
        Write("SetURLExec.txt", "a\tb\r\nc\td\r\n");
        // No settings file exists, so the XML load in Form1_Load keeps this instance, as the
        // settings test asserts, and LastExec survives.
        Settings.Instance.LastExec = "ReplaceStr.txt";
        using (var f = Open())
        {
            var combo = Find<ComboBox>(f, "comboBox1");
            // SetURLExec.txt is not listed. The order follows GetDatNames, not the order in which
            // the files were written.
            Assert.Equal(new[] { "URLExec.dat", "ReplaceStr.txt" }, combo.Items.Cast<object>().Select(x => x.ToString()));
            Assert.Equal("ReplaceStr.txt", combo.Text);
            combo.SelectedIndex = 0;
            // These rows are the tab-separated pairs from SetURLExec.txt, seeded into
            // URLExec.dat's config.
            Assert.Equal(new[] { "a>b", "c>d" }, Rows(f));
        }
    }

    [Fact]
    public void ExecRewritesSelectedFileFromItsConfig()
    {
        const string dat = "http://a/*\tC:\\old\\a.exe \"$URL\"\r\n;;http://b/*\t日本語.exe\r\nhttp://c/*\tc.exe\r\n;http://d/*\td.exe\r\n";
        var config = new ExecConfig("URLExec.dat") { AddedText = "added", AddTop = true };
        config.AddReplacePair(new ReplaceTextPair { BaseText = "C:\\old", ReplaceText = "D:\\new" });
        config.EnableRowText.Add(new SwitchRowText { 有効 = true, 検索内容 = "http://b/" });
        config.EnableRowText.Add(new SwitchRowText { 有効 = true, 検索内容 = "" });
        config.DisableRowText.Add(new SwitchRowText { 有効 = true, 検索内容 = "http://c/" });
        config.DisableRowText.Add(new SwitchRowText { 有効 = false, 検索内容 = "http://a/" });
        config.DisableRowText.Add(new SwitchRowText { 有効 = true, 検索内容 = "" });
        // Registering the config before Open makes the form use it for URLExec.dat instead of a
        // seeded one.
        Settings.Instance.AddExecConfig(config);
        Write("URLExec.dat", dat);
        using (var f = Open())
        {
            var exec = Find<Button>(f, "btnExec");
            exec.PerformClick();
            // Traced from dat: "C:\old" becomes "D:\new", and the a line stays uncommented because
            // its disable entry is off. Both semicolons leave the b line, the c line gains one ';'
            // and the d line is untouched. "added" goes first because AddTop is set, and the empty
            // search entries match nothing.
            const string done = "added\r\nhttp://a/*\tD:\\new\\a.exe \"$URL\"\r\nhttp://b/*\t日本語.exe\r\n;http://c/*\tc.exe\r\n;http://d/*\td.exe\r\n";
            Assert.Equal(done, Read());
            Assert.Equal("URLExec.dat", Settings.Instance.LastExec);

            // A second run changes nothing: the text is there already and the line is commented.
            exec.PerformClick();
            Assert.Equal(done, Read());

            // These control changes reach the run because btnExec calls StoreConfig first.
            Find<TextBox>(f, "textBoxAddedText").Text = "tail";
            Find<CheckBox>(f, "checkBoxAddTop").Checked = false;
            exec.PerformClick();
            // The text already ends in a newline, so "tail" is appended with no separator and gets
            // its own CRLF.
            Assert.Equal(done + "tail\r\n", Read());

            Write("URLExec.dat", dat.Replace("\r\n", "\n"));
            Find<CheckBox>(f, "checkBoxIsUseEx").Checked = false;
            exec.PerformClick();
            // With IsUseEx off, only the replacement applies, and the LF-only input comes back
            // with CRLF endings like dat.
            Assert.Equal(dat.Replace("C:\\old", "D:\\new"), Read());
        }
    }

    [Fact]
    public void EditsAreKeptAcrossRestart()
    {
        Write("URLExec.dat", "");
        Write("ReplaceStr.txt", "");
        Write("SetURLExec.txt", "a\tb\r\n");
        using (var f = Open())
        {
            var rows = Find<Panel>(f, "panelRows").Controls;
            ((UReplaceTextBox)rows[0]).ReplaceText = "B";
            Find<Button>(f, "btnAddRow").PerformClick();
            Find<Button>(f, "btnAddRow").PerformClick();
            Find<Button>(f, "btnAddRow").PerformClick();
            ((UReplaceTextBox)rows[1]).BaseText = "c";
            ((UReplaceTextBox)rows[2]).ReplaceText = "empty";
            ((UReplaceTextBox)rows[3]).BaseText = "c";
            ((UReplaceTextBox)rows[3]).ReplaceText = "d";
            var grid = Find<DataGridView>(f, "dataGridViewDisable");
            grid.CurrentCell = grid.Rows[0].Cells["検索内容"];
            grid.Rows[0].Cells["検索内容"].Value = "x";
            Find<TextBox>(f, "textBoxAddedText").Text = "added";
            f.ClientSize = new Size(640, 480);
            // Switching files stores the URLExec.dat edits and leaves ReplaceStr.txt as the last
            // file, which Close saves.
            Find<ComboBox>(f, "comboBox1").SelectedIndex = 1;
            f.Close();
        }
        // Clearing the instance makes the next Open load from the XML written at close.
        Settings.Instance = null;
        using (var f = Open())
        {
            var combo = Find<ComboBox>(f, "comboBox1");
            Assert.Equal("ReplaceStr.txt", combo.Text);
            Assert.Equal(new Size(640, 480), f.ClientSize);
            combo.SelectedIndex = 0;
            Assert.Equal(new[] { "a>B", "c>d" }, Rows(f));
            var grid = (BindingList<SwitchRowText>)Find<DataGridView>(f, "dataGridViewDisable").DataSource;
            Assert.Equal("x", grid.First().検索内容);
            Assert.Equal("added", Find<TextBox>(f, "textBoxAddedText").Text);
        }
    }

    [Fact]
    public void GetURLExecSettingsListsExistingFilesWithSavedOrSeededConfig()
    {
        Write("URLExec.dat", "");
        Write("URLExec3.dat", "");
        Write("SetURLExec.txt", "a\tb\r\n\r\nc\td\te\r\nf\tg\r\n");
        var configs = ExecConfig.GetURLExecSettings();
        // URLExec2.dat does not exist, so only files that exist are listed.
        Assert.Equal(new[] { "URLExec.dat", "URLExec3.dat" }, configs.Select(x => x.Name));
        // The empty line and the three-field line are skipped, leaving only a and f.
        Assert.Equal(new[] { "a", "f" }, configs[0].textpair.Select(x => x.BaseText));

        var saved = new ExecConfig("URLExec.dat");
        Settings.Instance.AddExecConfig(saved);
        // A saved config comes back as the same object rather than a new seeded one.
        Assert.Same(saved, ExecConfig.GetURLExecSettings()[0]);
    }

    [Fact]
    public void AddReplacePairOverwritesRepeatedBaseTextInPlace()
    {
        var c = new ExecConfig("x");
        c.AddReplacePair(new ReplaceTextPair { BaseText = "a", ReplaceText = "1" });
        c.AddReplacePair(new ReplaceTextPair { BaseText = "b", ReplaceText = "2" });
        c.AddReplacePair(new ReplaceTextPair { BaseText = "a", ReplaceText = "3" });
        // Re-adding "a" replaces its pair where it stands, so "a" stays ahead of "b".
        Assert.Equal(new[] { "a>3", "b>2" }, c.textpair.Select(x => x.BaseText + ">" + x.ReplaceText));
    }

    [Fact]
    public void GetDatNamesKeepsOrderWithoutRepeats()
    {
        Settings.Instance.ExtraDatNames = new[] { "URLExec3.dat", "Mine.dat", "URLExec.dat" };
        // The built-in names come first. Extras are appended in their given order, and names
        // already present are dropped.
        Assert.Equal(new[] { "URLExec.dat", "URLExec2.dat", "URLExec3.dat", "ImageViewURLReplace.dat", "ReplaceStr.txt", "Mine.dat" },
            Settings.Instance.GetDatNames());
    }

    [Fact]
    public void SettingsStoresGiveBackWhatWasSaved()
    {
        var before = Settings.Instance;
        Settings.LoadFromXmlFile();
        Assert.Same(before, Settings.Instance);
        // With no file, the XML load keeps the current instance, while the binary load throws.
        Assert.Throws<FileNotFoundException>(() => Settings.LoadFromBinaryFile());

        Settings.Instance.LastExec = "binary";
        Settings.SaveToBinaryFile();
        Settings.Instance = null;
        // Each store is checked by nulling the instance and loading it back.
        Settings.LoadFromBinaryFile();
        Assert.Equal("binary", Settings.Instance.LastExec);

        Settings.Instance.LastExec = "registry";
        Settings.SaveToRegistry();
        Settings.Instance = null;
        Settings.LoadFromRegistry();
        Assert.Equal("registry", Settings.Instance.LastExec);
    }
}
