/*
 * Runs a borderless splash box. Each tick of timer1 shows the next of 25 images in pictureBox1 and
 * moves a text block up one pixel in pictureBox2, and a click anywhere closes the box. After the
 * last image it waits 30 ticks, then restarts from the first image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Archive
{
    public partial class frmAbout : Form
    {
        private Font fnt = new Font("Arial", 12);

        private string about = "Данная программа\r\nпредназначена для \r\nпросмотра архива\r\nсобытий, которые\r\nсохраняются на карте\r\nпамяти в модуле\r\nARC-Universal\r\n\r\nВерсия 1.1";

        public frmAbout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Index into imageList1, from 0 to 24.
        /// </summary>
        byte img_num = 0;

        /// <summary>
        /// Counts ticks spent on image 24, and resets together with img_num.
        /// </summary>
        byte counter = 0;

        /// <summary>
        /// Vertical offset of the text. It drops by 1 per tick from 155 and wraps back to 155 after
        /// passing -155, which makes a 311-tick cycle.
        /// </summary>
        int top = 155;

        private void frmAbout_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            pictureBox1.Image = imageList1.Images[img_num];
            if (img_num == 24)
            {
                counter++;
                if (counter == 30)
                {
                    img_num = 0;
                    counter = 0;
                }
            }
            else img_num++;

            top--;
            if (top < -155) top = 155;

            // Refresh makes pictureBox2_Paint redraw the text at the new top.
            pictureBox2.Refresh();
        }

        private void pictureBox2_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawString(about, fnt, Brushes.Black, 0, top);
        }
    }
}
