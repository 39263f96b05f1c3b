namespace Archive
{
    partial class frmGraphix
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGraphix));
            this.lblValue = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuGraf1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGraf2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGraf3 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblValue
            // 
            this.lblValue.BackColor = System.Drawing.Color.Transparent;
            this.lblValue.ForeColor = System.Drawing.Color.Red;
            this.lblValue.Location = new System.Drawing.Point(629, 86);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(50, 13);
            this.lblValue.TabIndex = 0;
            this.lblValue.Text = "-";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSave,
            this.toolStripMenuItem1,
            this.mnuGraf1,
            this.mnuGraf2,
            this.mnuGraf3});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(216, 120);
            // 
            // mnuSave
            // 
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.Size = new System.Drawing.Size(215, 22);
            this.mnuSave.Text = "Сохранить";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(212, 6);
            // 
            // mnuGraf1
            // 
            this.mnuGraf1.Checked = true;
            this.mnuGraf1.CheckOnClick = true;
            this.mnuGraf1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuGraf1.Name = "mnuGraf1";
            this.mnuGraf1.Size = new System.Drawing.Size(215, 22);
            this.mnuGraf1.Text = "Обычный график";
            this.mnuGraf1.Click += new System.EventHandler(this.mnuGraf1_Click);
            // 
            // mnuGraf2
            // 
            this.mnuGraf2.CheckOnClick = true;
            this.mnuGraf2.Name = "mnuGraf2";
            this.mnuGraf2.Size = new System.Drawing.Size(215, 22);
            this.mnuGraf2.Text = "Гистограмма";
            this.mnuGraf2.Click += new System.EventHandler(this.mnuGraf2_Click);
            // 
            // mnuGraf3
            // 
            this.mnuGraf3.CheckOnClick = true;
            this.mnuGraf3.Name = "mnuGraf3";
            this.mnuGraf3.Size = new System.Drawing.Size(215, 22);
            this.mnuGraf3.Text = "Показывать только точки";
            this.mnuGraf3.Click += new System.EventHandler(this.mnuGraf3_Click);
            // 
            // frmGraphix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(533, 326);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.lblValue);
            this.Cursor = System.Windows.Forms.Cursors.Cross;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmGraphix";
            this.Text = "График";
            this.Load += new System.EventHandler(this.frmGraphix_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmGraphix_Paint);
            this.SizeChanged += new System.EventHandler(this.frmGraphix_SizeChanged);
            this.MouseLeave += new System.EventHandler(this.frmGraphix_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmGraphix_MouseMove);
            this.MouseHover += new System.EventHandler(this.frmGraphix_MouseHover);
            this.ResizeEnd += new System.EventHandler(this.frmGraphix_ResizeEnd);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuSave;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuGraf1;
        private System.Windows.Forms.ToolStripMenuItem mnuGraf2;
        private System.Windows.Forms.ToolStripMenuItem mnuGraf3;
    }
}
