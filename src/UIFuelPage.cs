/*
 * Shows a row of page buttons and reports which one is chosen. Setting PageTotal rebuilds one
 * picture per page. A click marks that picture as selected, stores its index in PageCurr and
 * raises PageRefresh with the zero-based index. Resource images are named "_n_0" for selected and
 * "_n_1" for unselected, with n counted from 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QUAVENIX.Controls.UIFuel
{
    public partial class UIFuelPage : UserControl
    {
        [Category("自定义"), Description("总页数")]
        public int PageTotal
        {
            get { return pageTotal; }
            // Every assignment rebuilds the buttons, even for the same value; pageCurr is kept, so
            // if it is at or beyond the new total, no button appears selected.
            set
            {
                pageTotal = value;
                LoadPage();
            }
        }

        [Category("自定义"), Description("当前页")]
        public int PageCurr
        {
            get { return pageCurr; }
        }

        int pageTotal = 0;
        int pageCurr = 0;

        /// <summary>
        /// Receives the zero-based index of the clicked page.
        /// </summary>
        public event Action<int> PageRefresh;

        public UIFuelPage()
        {
            InitializeComponent();
        }
        private void LoadPage()
        {
            // Each pass removes and disposes the first child through Invoke until none remain.
            while (this.Controls.Count > 0)
            {
                this.Invoke(new Action(
                    () =>
                    {
                        var c = this.Controls[0];
                        this.Controls.Remove(c);
                        c.Dispose();
                    }
                    )
                );
            }
            for (int i = 0; i < PageTotal; i++)
            {
                PictureBox pic = new PictureBox();
                pic.Name = i.ToString();
                pic.Size = new System.Drawing.Size(32, 32);
                // The row is centred on the primary screen width, not on this control. For
                // example, a width of 1920 with 5 pages gives 960 - 100 + i * 40, that is 860, 900
                // and so on; each 32-pixel button is spaced 40 pixels apart.
                pic.Location = new System.Drawing.Point(Screen.PrimaryScreen.Bounds.Width /2- PageTotal * 40 / 2 + i * 40, 0);
                pic.BackgroundImageLayout = ImageLayout.Center;
                if (i == PageCurr)
                {
                    pic.BackgroundImage = (Image)Resource1.ResourceManager.GetObject("_" + (i + 1) + "_0");
                }
                else
                {
                    pic.BackgroundImage = (Image)Resource1.ResourceManager.GetObject("_" + (i + 1) + "_1");
                }
                pic.Click += Pic_Click;
                this.Controls.Add(pic);
            }
        }

        private void Pic_Click(object sender, EventArgs e)
        {
            try
            {
                PictureBox pic = sender as PictureBox;
                int pageNum = 0;
                foreach (var item in this.Controls)
                {
                    if (item is PictureBox)
                    {
                        // Each name holds its zero-based index, so adding 1 gives the resource
                        // number.
                        pageNum = int.Parse((item as PictureBox).Name) + 1;
                        if ((item as PictureBox).Name == pic.Name)
                        {
                            pic.BackgroundImage = (Image)Resource1.ResourceManager.GetObject("_" + pageNum + "_0");
                        }
                        else
                        {                            
                            (item as PictureBox).BackgroundImage = (Image)Resource1.ResourceManager.GetObject("_" + pageNum + "_1");
                        }
                    }
                }
                pageCurr = Int32.Parse(pic.Name);
                PageRefresh?.Invoke(pageCurr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
