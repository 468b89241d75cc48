/*
 * Pairs a source text box with a replacement text box, and lets a file picker fill the replacement
 * with a command line that runs the chosen file on $URL. Tooltips on both boxes show their current
 * text.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SetURLExecEx
{
    public partial class UReplaceTextBox : UserControl
    {
        public UReplaceTextBox()
        {
            InitializeComponent();
            Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        }
        public string BaseText { get { return BaseTextBox1.Text; } set { BaseTextBox1.Text = value; } }
        public string ReplaceText { get { return ReplaceTextBox1.Text; } set { ReplaceTextBox1.Text = value; } }


        void btnDir_Click(object sender, EventArgs e)
        {
            using (var d = new OpenFileDialog())
            {
                d.Filter = "(*.hta;*.vbs;*.js;*.exe)|*.hta;*.vbs;*.js;*.exe|All files (*.*)|*.*";
                if (d.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    var ext = Path.GetExtension(d.FileName).ToLower();
                    var cmd = "";
                    var arg = "\"$URL\"";
                    switch (ext)
                    {
                        case ".hta":
                            cmd = "mshta ";
                            break;
                        case ".vbs":
                        case ".js":
                            cmd = "wscript ";
                            arg = "$URL";
                            break;

                    }
                    // The extension is lower-cased first, so A.VBS counts as .vbs. For C:\t\a.vbs
                    // this gives wscript "C:\t\a.vbs" $URL, while .hta gets the mshta prefix and a
                    // quoted "$URL", and any other file gets just its quoted path and "$URL".
                    ReplaceText = string.Format("{0}\"{1}\" {2}", cmd, d.FileName, arg);
                }
            }
        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            var tb = e.AssociatedControl as TextBox;
            // Resets the tip to the box's current text at each popup and cancels it when the box
            // is empty.
            if (tb != null && tb.Text != string.Empty)
                toolTip1.SetToolTip(tb, tb.Text);
            else
                e.Cancel = true;
        }
    }
}
