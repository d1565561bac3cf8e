namespace EasyBiz.UI
{
    partial class NotesPane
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.m_NotesBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // m_NotesBox
            // 
            this.m_NotesBox.AcceptsReturn = true;
            this.m_NotesBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_NotesBox.Multiline = true;
            this.m_NotesBox.Name = "m_NotesBox";
            this.m_NotesBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_NotesBox.TabIndex = 0;
            // 
            // NotesPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_NotesBox);
            this.Name = "NotesPane";
            this.Size = new System.Drawing.Size(940, 633);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox m_NotesBox;
    }
}
