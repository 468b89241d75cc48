namespace SetURLExecEx
{
    partial class UReplaceTextBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ReplaceTextBox1 = new System.Windows.Forms.TextBox();
            this.BaseTextBox1 = new System.Windows.Forms.TextBox();
            this.btnDir = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // ReplaceTextBox1
            // 
            this.ReplaceTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReplaceTextBox1.Location = new System.Drawing.Point(284, 3);
            this.ReplaceTextBox1.Name = "ReplaceTextBox1";
            this.ReplaceTextBox1.Size = new System.Drawing.Size(228, 19);
            this.ReplaceTextBox1.TabIndex = 15;
            this.toolTip1.SetToolTip(this.ReplaceTextBox1, "a");
            // 
            // BaseTextBox1
            // 
            this.BaseTextBox1.Location = new System.Drawing.Point(0, 3);
            this.BaseTextBox1.Name = "BaseTextBox1";
            this.BaseTextBox1.Size = new System.Drawing.Size(256, 19);
            this.BaseTextBox1.TabIndex = 14;
            this.toolTip1.SetToolTip(this.BaseTextBox1, "a");
            // 
            // btnDir
            // 
            this.btnDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDir.Location = new System.Drawing.Point(518, 1);
            this.btnDir.Name = "btnDir";
            this.btnDir.Size = new System.Drawing.Size(45, 23);
            this.btnDir.TabIndex = 17;
            this.btnDir.Text = "参照";
            this.btnDir.UseVisualStyleBackColor = true;
            this.btnDir.Click += new System.EventHandler(this.btnDir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(261, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "→";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 20000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // UReplaceTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ReplaceTextBox1);
            this.Controls.Add(this.BaseTextBox1);
            this.Controls.Add(this.btnDir);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(33, 33);
            this.Name = "UReplaceTextBox";
            this.Size = new System.Drawing.Size(566, 23);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox ReplaceTextBox1;
        private System.Windows.Forms.TextBox BaseTextBox1;
        private System.Windows.Forms.Button btnDir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
