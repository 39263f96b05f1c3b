/*
 * Plots a list of (time, value) points on a 24-hour horizontal axis, where x is the time of day in
 * seconds and the date is ignored. The vertical axis spans the minimum to maximum value from
 * GetLimit. Callers add points with addData, and every paint then redraws all of them. The mouse
 * position is turned back into a value for the floating label, and the context menu picks the draw
 * style or saves a rendered image.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Archive
{
    public partial class frmGraphix : Form
    {
        /// <summary>
        /// Replaced with a fresh gradient pen on every DrawData call.
        /// </summary>
        private Pen pen = new Pen(Color.Lime, 2);

        private Pen pen_gray = new Pen(Color.FromArgb(50, Color.LightGray), 1);
        private Pen pen_gray_b = new Pen(Color.FromArgb(100, Color.LightGray), 1);

        private Pen pen_red = new Pen(Color.Red, 2);

        private Font fnt = new Font("ARIAL", 8);
        private Font fnt_2 = new Font("ARIAL", 7);

        public class data
        {
            public DateTime dt;
            public double value;
            public data(DateTime dt, double v)
            {
                this.dt = dt;
                value = v;
            }
        }

        /// <summary>
        /// Kept in insertion order. DrawData marks each point that is followed by an earlier time.
        /// </summary>
        public List<data> allData = new List<data>();

        /// <summary>
        /// Unit suffix appended to every value label.
        /// </summary>
        public string os_y = "";

        public frmGraphix()
        {
            InitializeComponent();
        }

        private void frmGraphix_Load(object sender, EventArgs e)
        {
        }

        private void frmGraphix_Paint(object sender, PaintEventArgs e)
        {
            DrawData(e.Graphics);
        }

        private void frmGraphix_ResizeEnd(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void frmGraphix_SizeChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void frmGraphix_MouseMove(object sender, MouseEventArgs e)
        {
            int h = this.ClientSize.Height - 20;
            int w = this.ClientSize.Width;

            // The label flips to the cursor's left when within 66 px of the right edge. Its top is
            // capped so it stays above the bottom margin.
            lblValue.Left = (e.X > w - 66) ? e.X - 66 : e.X + 16;
            lblValue.Top = (e.Y < h - 20) ? e.Y : (h - 20);

            // Inverts the plot scale. Example: with ClientSize height 220, h = 200. At Y = 50 the
            // fraction is 0.75, so limits 10..30 show "25.0".
            double p = 1.0 * (h - e.Y) / h;
            double[] Lim = GetLimit();
            double dm = Lim[1] - Lim[0];

            lblValue.Text = (dm * p + Lim[0]).ToString("0.0 ") + os_y;
        }

        private void frmGraphix_MouseLeave(object sender, EventArgs e)
        {
            lblValue.Visible = false;
        }

        private void frmGraphix_MouseHover(object sender, EventArgs e)
        {
            lblValue.Visible = true;
        }        

        /// <summary>
        /// A 50 px strip on the left holds the value labels, and a = 10 px margins sit at top and
        /// bottom. Grid, scale and data are all derived from the current limits on every call,
        /// including the off-screen render in mnuSave_Click.
        /// </summary>
        private void DrawData(Graphics g)
        {
            int a = 10;

            int h = this.ClientSize.Height - 2 * a;
            int w = this.ClientSize.Width;

            // Pixels per second of the day. Example: width 914 gives 0.01 px/s, so 12:00 lands at
            // x = 432 + 50 = 482.
            double p = (w - 50) / 86400.0;

            double[] Lim = GetLimit();

            // Both limits are zero for an empty list, and also when every value is 0; in either
            // case nothing is drawn.
            if (Lim[0] == Lim[1] && Lim[1] == 0)
                return;

            double dm = Lim[1] - Lim[0];

            // Equal nonzero limits would make dm a zero divisor below, so the form closes instead.
            if (dm == 0)
            {
                this.Close();
                return;
            }

            int i;
            for (i = 0; i < 24; i++)
            {
                int l = (int)(p * i * 60 * 60) + 50;
                g.DrawLine(pen_gray, l, 0, l, h);
                g.DrawString(i.ToString(), fnt, Brushes.LightGray, l + 3, 10);
            }

            g.FillRectangle(Brushes.LightSkyBlue, 0, 0, 50 - 1, h + 2 * a);

            // The band is cut into 100 steps of k. Every tenth line is brighter and labelled with
            // the value for its height, using the same formula as MouseMove.
            double k = h / 100.0;

            i = 0;
            for (double y = a; y < h; y += k)
            {
                if (i % 10 == 0)
                {
                    g.DrawLine(pen_gray_b, 50, (int)y, w, (int)y);
                    double pr= 1.0 * (h - y) / h;
                    string s = (dm * pr + Lim[0]).ToString("0.0 ") + os_y;
                    g.DrawString(s, fnt_2, Brushes.Black, 0, (int)y - 6);
                }
                else g.DrawLine(pen_gray, 50, (int)y, w, (int)y);

                i++;
            }

            g.DrawLine(pen_gray_b, 50, h, w, h);
            g.DrawString(Lim[0].ToString("0.0 ") + os_y, fnt_2, Brushes.Black, 0, h - 6);

            LinearGradientBrush b = new LinearGradientBrush(new PointF(0, 0), new Point(0, h + 2 * a), Color.Lime, Color.Yellow);
            pen.Dispose();
            pen = new Pen(b, 2);
            b.Dispose();

            Point[] pnts = new Point[allData.Count];

            for (i = 0; i < allData.Count; i++)
            {
                int          x = (int)(p * getSeconds(allData[i].dt)) + 50;
                // Maps Lim[0] to y = h and Lim[1] to y = 0, which is then raised to a. Example: h
                // = 200 and limits 10..30 put 20 at y = 100.
                int y = (int)(h - (allData[i].value - Lim[0]) * h / dm);
                
                if (y < a) y = a;
                if (y > h) y = h + a;

                if (mnuGraf1.Checked) pnts[i] = new Point(x, y);
                if (mnuGraf2.Checked) g.DrawLine(pen, x, h, x, y);
                if (mnuGraf3.Checked) g.FillEllipse(Brushes.Yellow, x - 2, y - 2, 5, 5);

                if (i < allData.Count - 1)
                {
                    // A red dot, drawn a pixels lower, marks where the next point's time is
                    // earlier than this one's.
                    if (allData[i].dt > allData[i + 1].dt)
                    {
                        g.FillEllipse(Brushes.Red, x - 5, y - 5 + a, 11, 11);
                    }
                }
                
            }            

            // In line mode the polyline is drawn once, after all points are placed.
            if(mnuGraf1.Checked) g.DrawLines(pen, pnts);

            // верх
            g.FillRectangle(Brushes.Black, 50, 0, w, a);
            // The black strips are painted last, so they cover grid and data in the top and bottom
            // margins.
            g.FillRectangle(Brushes.Black, 50, h + 2, w, a);
        }

        /// <summary>
        /// Seconds since midnight, from 0 to 86399. Example: 13:05:10 gives 47110.
        /// </summary>
        private int getSeconds(DateTime dt)
        {
            int s = dt.Hour * 60 * 60;
            s += dt.Minute * 60;
            s += dt.Second;
            return s;
        }

        public void addData(DateTime dt, double v)
        {
            allData.Add(new data(dt, v));
        }

        /// <summary>
        /// Returns {min, max} of all values, or {0, 0} for a null or empty list.
        /// </summary>
        public double[] GetLimit()
        {
            double[] r = {0, 0};

            if (allData == null || allData.Count == 0)
                return r;

            r[0] = allData[0].value;
            r[1] = r[0];
            for (int i = 1; i < allData.Count; i++)
            {
                if (allData[i].value < r[0])
                    r[0] = allData[i].value;

                if (allData[i].value > r[1])
                    r[1] = allData[i].value;
            }
                
            return r;
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog f = new SaveFileDialog();
            f.FileName = "";
            f.Filter = "*.jpg|*.jpg|*.png|*.png|*.bmp|*.bmp|*.gif|*.gif";
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Renders a fresh copy of the plot into a bitmap the size of the whole window.
                Bitmap bmp = new Bitmap(this.Width, this.Height);
                Graphics g = Graphics.FromImage(bmp);
                // рисуем график
                this.DrawData(g);

                // FilterIndex is 1-based and follows the order of the Filter string, so index 2
                // writes PNG.
                if (f.FilterIndex == 1) bmp.Save(f.FileName, ImageFormat.Jpeg);
                if (f.FilterIndex == 2) bmp.Save(f.FileName, ImageFormat.Png);
                if (f.FilterIndex == 3) bmp.Save(f.FileName, ImageFormat.Bmp);
                if (f.FilterIndex == 4) bmp.Save(f.FileName, ImageFormat.Gif);

                bmp.Dispose();
                g.Dispose();
            }
            f.Dispose();
        }

        /// <summary>
        /// CheckOnClick has already toggled the clicked item, and the other two are then set to its
        /// opposite. Clicking a checked item therefore unchecks it and checks both others, which
        /// turns on bar and point drawing together. The same holds for the two handlers below.
        /// </summary>
        private void mnuGraf1_Click(object sender, EventArgs e)
        {
            mnuGraf2.Checked = !mnuGraf1.Checked;
            mnuGraf3.Checked = !mnuGraf1.Checked;
            this.Refresh();
        }

        private void mnuGraf2_Click(object sender, EventArgs e)
        {
            mnuGraf1.Checked = !mnuGraf2.Checked;
            mnuGraf3.Checked = !mnuGraf2.Checked;
            this.Refresh();
        }

        private void mnuGraf3_Click(object sender, EventArgs e)
        {
            mnuGraf1.Checked = !mnuGraf3.Checked;
            mnuGraf2.Checked = !mnuGraf3.Checked;
            this.Refresh();
        }
    }
}
