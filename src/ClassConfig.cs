/*
 * Defines serializable configuration records, each keyed by a file path in Name, with enable and
 * disable row lists, added text and text replacement pairs. GetURLExecSettings walks the dat names
 * from Settings.Instance and skips files that do not exist. For each remaining name it reuses a
 * stored ExecConfig with the same Name, or builds a new one. For the default dat name, the new
 * config's pairs are loaded from a tab-separated Shift-JIS text file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace SetURLExecEx
{
    [Serializable]
    public class SwitchRowText
    {
        /// <summary>
        /// 検索内容 starts as an empty string so it is not null after default construction, while 有効
        /// keeps its default of false.
        /// </summary>
        public SwitchRowText()
        {
            検索内容 = "";
        }
        public bool 有効 { get; set; }
        public String 検索内容 { get; set; }
    }

    [Serializable]
    public class ReplaceTextPair
    {
        public ReplaceTextPair()
        {
        }
        public String BaseText { get; set; }
        public String ReplaceText { get; set; }
    }
    [Serializable]
    public class ExecConfig
    {
        /// <summary>
        /// Results keep the order of GetDatNames. If several stored configs share a name, the first
        /// one is used; for names "a.dat" (stored) and "b.dat" (absent on disk) the array has one
        /// element.
        /// </summary>
        public static ExecConfig[] GetURLExecSettings()
        {
            var l = new List<ExecConfig>();
            foreach (var dat in Settings.Instance.GetDatNames())
            {
                if (System.IO.File.Exists(dat))
                {

                    if (Settings.Instance.ExecConfigs.Any(x => x.Name == dat))
                    {
                        l.Add(Settings.Instance.ExecConfigs.Where(x => x.Name == dat).First());

                        continue;
                    }

                    // Only reached when no stored config matched, so the text file is read just
                    // for a default name that was not stored.
                    if (dat == Settings.defaultDatName)
                    {
                        l.Add(GetSetURLExecTxt());
                    }
                    else
                    {
                        l.Add(new ExecConfig(dat));
                    }
                }
            }

            return l.ToArray();
        }

        /// <summary>
        /// Keeps only lines with exactly one tab, so "x\ty\tz" is dropped. If the text file is
        /// missing, textpair stays the empty array from the constructor.
        /// </summary>
        private static ExecConfig GetSetURLExecTxt()
        {
            var c = new ExecConfig(Settings.defaultDatName);

            if (System.IO.File.Exists(Settings.defaultTxtName))
            {
                var l = new List<ReplaceTextPair>();
                using (System.IO.StreamReader sr = new System.IO.StreamReader(Settings.defaultTxtName, System.Text.Encoding.GetEncoding("shift-jis")))
                {
                    string s;
                    while ((s = sr.ReadLine()) != null)
                    {
                        var pair = s.Split('\t');
                        if (pair.Length != 2)
                            continue;

                        l.Add(
                        new ReplaceTextPair { BaseText = pair[0], ReplaceText = pair[1] }
                        );
                    }
                }
                c.textpair = l.ToArray();
            }

            return c;
        }

        /// <summary>
        /// Reads the whole file on each call. A missing file yields "", while read errors are
        /// rethrown unchanged.
        /// </summary>
        public string GetURLExec()
        {
            try
            {
                if (System.IO.File.Exists(Name))
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(Name, System.Text.Encoding.GetEncoding("shift-jis")))
                    {
                        return sr.ReadToEnd();
                    }
                }
                return "";
            }
            catch (Exception)
            {
                throw;
            }
        }
      
        /// <summary>
        /// Sets the lists and the array to non-null values so AddReplacePair and callers can use
        /// them without checks. IsUseEx defaults to true, and AddTop to false.
        /// </summary>
        public ExecConfig()
        {
            textpair = new ReplaceTextPair[0];
            EnableRowText = new BindingList<SwitchRowText>();
            DisableRowText = new BindingList<SwitchRowText>();
            AddedText = "";
            IsUseEx = true;
        }
        /// <summary>
        /// Chains to the parameterless constructor so the same defaults apply before Name is set.
        /// </summary>
        public ExecConfig(string name)
            : this()
        {
            Name = name;
        }
        public String Name { get; set; }
        
        // ダイアログのための行要素リスト
        public BindingList<SwitchRowText> EnableRowText { get; set; }
        public BindingList<SwitchRowText> DisableRowText { get; set; }
        public String AddedText { get; set; }
        public bool AddTop { get; set; }
        public ReplaceTextPair[] textpair { get; set; }
        public bool IsUseEx { get; set; }

        /// <summary>
        /// Compares BaseText by exact string equality and overwrites only the first match's
        /// ReplaceText in place. With no match, it builds a new array with p appended.
        /// </summary>
        public void AddReplacePair(ReplaceTextPair p)
        {
            var found = textpair.Where(x => x.BaseText == p.BaseText).ToArray();
            if (found.Any())
            {
                found.First().ReplaceText = p.ReplaceText;
                return;
            }
            textpair = textpair.Concat(new ReplaceTextPair[] { p }).ToArray();
        }

        /// <summary>
        /// Returns Name, which can be null when the parameterless constructor was used.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }


}
