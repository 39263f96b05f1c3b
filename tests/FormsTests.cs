/*
 * Checks two forms directly: that frmGraphix reports zero limits while it has no data and the
 * lowest and highest added value afterwards, and that frmAbout, once shown, holds 25 images in its
 * private image list.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Archive.Tests
{
    public class FormsTests
    {
        [Fact]
        public void GraphLimits()
        {
            using (frmGraphix g = new frmGraphix())
            {
                Assert.Equal(new double[] { 0, 0 }, g.GetLimit());
                g.addData(DateTime.Today, 3);
                g.addData(DateTime.Today, -1.5);
                g.addData(DateTime.Today, 7);
                // The limits come from the values alone, so all three points can share today's
                // date.
                Assert.Equal(new double[] { -1.5, 7 }, g.GetLimit());
            }
        }

        [Fact]
        public void AboutOpensWithItsFrames()
        {
            using (frmAbout f = new frmAbout())
            {
                f.Show();
                ImageList frames = (ImageList)typeof(frmAbout).GetField("imageList1",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
                Assert.Equal(25, frames.Images.Count);
                Assert.NotNull(frames.Images[24]);
                f.Close();
            }
        }
    }
}
