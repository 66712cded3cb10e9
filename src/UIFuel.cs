/*
 * Shows one dispenser image with its number and up to eight nozzle icons, four in each side panel,
 * and reports clicks on them as numbers. The constructor builds eight fixed icon-and-label slots.
 * The FuelInfo setter shows the slots named by each nozzle's Location and writes that nozzle's
 * number into the slot. UpdateNozzle finds a slot by its label text and swaps the icon for a
 * status. Click handlers parse the stored text back into a byte and raise FuelClick or
 * NozzleClick. Index i in labNozList and picNozList always refers to the same slot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace QUAVENIX.Controls.UIFuel
{
    public partial class UIFuel : UserControl
    {
        /// <summary>
        /// Carries the nozzle number parsed from the clicked icon or label text; text that is
        /// empty, not numeric or above 255 fails Byte.Parse and ends in a message box instead of an
        /// event.
        /// </summary>
        [Category("自定义"), Description("油枪按下事件")]
        public event Action<object, byte> NozzleClick;

        /// <summary>
        /// The sender differs by what was clicked: a click on the number label passes that label,
        /// while a click on the image passes this control.
        /// </summary>
        [Category("自定义"), Description("加油机按下事件")]
        public event Action<object, byte> FuelClick;

        /// <summary>
        /// Stays null until FuelInfo is first set, so the getter can return null.
        /// </summary>
        private Fuel fuelInfo = null;
        /// <summary>
        /// 加油机信息
        /// </summary>
        [Category("自定义"), Description("加油机信息")]
        public Fuel FuelInfo
        {
            get { return fuelInfo; }
            // Every slot is hidden and its number label cleared first, so nozzles of an earlier
            // dispenser neither stay visible nor match in UpdateNozzle. A null value throws after
            // that step, and each nozzle Location must be 0 to 7.
            set
            {
                //隐藏所有油枪
                foreach (var item in picNozList)
                {
                    item.Visible = false;
                }
                labNozList.ForEach(n => n.Text = "");
                fuelInfo = value;
                labFuelNum.Text = fuelInfo.Num.ToString();
                // A PictureBox does not draw its Text; the number is stored here only so Pic_Click
                // can parse it.
                pictureBox1.Text = fuelInfo.Num.ToString();
                foreach (var nozInfo in fuelInfo.NozList)
                {
                    // Location indexes both lists directly; if two nozzles share a Location, the
                    // later one overwrites the earlier slot's number.
                    picNozList[nozInfo.Location].Visible = true;
                    // Pic_Click reads this text when the nozzle icon itself is clicked.
                    picNozList[nozInfo.Location].Text = nozInfo.Num.ToString();
                    labNozList[nozInfo.Location].Text = nozInfo.Num.ToString();
                }
            }
        }

        //油枪编号列表
        private List<Label> labNozList = new List<Label>();
        //油枪列表
        private List<PictureBox> picNozList = new List<PictureBox>();

        /// <summary>
        /// 加油机控件构造函数
        /// </summary>
        public UIFuel()
        {
            InitializeComponent();
            // Set after InitializeComponent so that the fixed pixel positions used below are not
            // rescaled by font-based scaling.
            this.AutoScaleMode = AutoScaleMode.None;
            // Parenting the label to the picture lets its transparent background show the
            // dispenser image; pictureBox1 sits at (0,0), so the label keeps the same position.
            labFuelNum.Parent = pictureBox1;
            pictureBox1.Click += Pic_Click;
            labFuelNum.Click += Lab_Click;
            // Slots 0 to 3 go in the left panel and slots 4 to 7 in the right, top to bottom.
            for (int i = 0; i < 8; i++)
            {
                PictureBox pic = new PictureBox();
                pic.Size = new Size(25, 25);
                pic.BackColor = Color.Transparent;
                // Every slot starts with the offline icon loaded from the startup folder; if the
                // file is missing, Image.FromFile throws and the constructor fails.
                pic.BackgroundImage = Image.FromFile(Path.Combine(Application.StartupPath, "Image", "Refueller", "OffLine", "Nozzle.png"));
                pic.BackgroundImageLayout = ImageLayout.Zoom;
                if (i / 4 == 0)
                {
                    // For example, x = 0 + 28 - 25 = 3, which right-aligns the icon in the 28-wide
                    // panel; y = 6 + (i % 4) * 37 gives 6, 43, 80 and 117.
                    pic.Location = new Point(panel1.Location.X + panel1.Width - pic.Width, 6 + (i % 4) * 37);
                    panel1.Controls.Add(pic);
                }
                else
                {
                    pic.Location = new Point(0, 6 + (i % 4) * 37);
                    panel2.Controls.Add(pic);
                }
                pic.Visible = false;
                pic.Click += Pic_Click;
                Label lab = new Label();
                lab.BackColor = Color.Transparent;
                lab.AutoSize = false;
                lab.Size = new Size(25, 25);
                // The label sits inside its icon, so its text is drawn over the icon and clicks on
                // the text go to Lab_Click.
                lab.Location = new Point(2, 0);
                lab.Text = "";
                lab.ForeColor = Color.White;
                lab.TextAlign = ContentAlignment.MiddleCenter;
                lab.Parent = pic;
                lab.Click += Lab_Click;
                labNozList.Add(lab);
                picNozList.Add(pic);
            }
        }

        private void Lab_Click(object sender, EventArgs e)
        {
            try
            {
                Label lab = sender as Label;
                // Only the dispenser label has this name; the generated nozzle labels have no
                // name, so they fall through to the nozzle branch.
                if (lab.Name == "labFuelNum")
                {
                    FuelClick?.Invoke(sender, Byte.Parse(labFuelNum.Text));
                }
                else
                {
                    NozzleClick?.Invoke(this, Byte.Parse(lab.Text));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void Pic_Click(object sender, EventArgs e)
        {
            try
            {
                PictureBox pic = sender as PictureBox;
                // Nozzle icons are created without a name, so only the dispenser image takes this
                // branch.
                if (pic.Name == "pictureBox1")
                {
                    FuelClick?.Invoke(this, Byte.Parse(pic.Text));
                }
                else
                {
                    NozzleClick?.Invoke(this, Byte.Parse(pic.Text));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }


        /// <summary>
        /// The first slot whose label matches the number wins. An unknown number or status
        /// changes nothing. Each call reads the icon from disk and disposes the one it replaces.
        /// </summary>
        public void UpdateNozzle(int NozNum, string Status)
        {
            // Matching is by exact string, so 3 matches only the label text "3".
            int index = labNozList.FindIndex(n => n.Text == NozNum.ToString());
            if (index != -1)
            {
                Image old = picNozList[index].BackgroundImage;
                // Each recognised status loads its icon from the subfolder of the same name under
                // Image/Refueller.
                if (Status == "离线")
                {
                    picNozList[index].BackgroundImage = Image.FromFile(Path.Combine(Application.StartupPath, "Image", "Refueller", "OffLine", "Nozzle.png"));
                }
                else if (Status == "正常")
                {
                    picNozList[index].BackgroundImage = Image.FromFile(Path.Combine(Application.StartupPath, "Image", "Refueller", "Normal", "Nozzle.png"));
                }
                else if (Status == "加油中")
                {
                    picNozList[index].BackgroundImage = Image.FromFile(Path.Combine(Application.StartupPath, "Image", "Refueller", "Filling", "Nozzle.png"));
                }
                else if (Status == "预警")
                {
                    picNozList[index].BackgroundImage = Image.FromFile(Path.Combine(Application.StartupPath, "Image", "Refueller", "PreAlarm", "Nozzle.png"));
                }
                else if (Status == "报警")
                {
                    picNozList[index].BackgroundImage = Image.FromFile(Path.Combine(Application.StartupPath, "Image", "Refueller", "Warning", "Nozzle.png"));
                }
                else if (Status == "锁枪")
                {
                    picNozList[index].BackgroundImage = Image.FromFile(Path.Combine(Application.StartupPath, "Image", "Refueller", "LockGun", "Nozzle.png"));
                }
                // When the status is unrecognised, the image is unchanged and the current image
                // must not be disposed while still shown.
                if (picNozList[index].BackgroundImage != old)
                {
                    old.Dispose();
                }
            }
        }
    }
}
