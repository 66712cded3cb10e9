/*
 * Tests UIFuel from outside by reading its private fields by name, raising real Click events and
 * comparing rendered pixels with reference images. Field, Click and Drawn are also used by
 * UIFuelPageTests. The cases cover FuelInfo showing the dispenser number and only the listed
 * nozzle slots, and clicks reaching FuelClick or NozzleClick with the right number. They also
 * cover UpdateNozzle swapping the icon by status text. The assembly attribute turns off parallel
 * test runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: Xunit.v3.Parallelization(Mode = Xunit.Sdk.ParallelMode.None)]

namespace QUAVENIX.Controls.UIFuel.Tests
{
    public class UIFuelTests
    {
        internal static T Field<T>(object o, string name)
        {
            // An unknown field name makes GetField return null and this throws
            // NullReferenceException; a wrong T throws InvalidCastException.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        // 触发子控件真实的 Click 事件
        internal static void Click(Control c)
        {
            // OnClick is protected on Control, so reflection is used; it fires the Click handlers
            // as a user click would, without showing the control.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        // 控件实际画出的颜色（左上角，不被编号遮住）
        internal static Color Drawn(Control c)
        {
            using (Bitmap bmp = new Bitmap(c.Width, c.Height))
            {
                c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
                return bmp.GetPixel(1, 1);
            }
        }

        static Color Placeholder(string status)
        {
            // Reference icons are read from Image/Refueller/<status>/Nozzle.png beside the test
            // executable; the tests expect "报警" to use Warning and "加油中" to use Filling.
            using (Bitmap bmp = new Bitmap(Path.Combine(Application.StartupPath, "Image", "Refueller", status, "Nozzle.png")))
            {
                return bmp.GetPixel(1, 1);
            }
        }

        static Fuel MakeFuel(byte num, params int[] numAndLocation)
        {
            Fuel fuel = new Fuel() { Num = num, NozList = new List<Nozzle>() };
            // Arguments come in (number, slot) pairs: MakeFuel(7, 21, 1, 25, 6) puts nozzle 21 in
            // slot 1 and nozzle 25 in slot 6. An odd count makes numAndLocation[i + 1] throw.
            for (int i = 0; i < numAndLocation.Length; i += 2)
            {
                fuel.NozList.Add(new Nozzle() { Num = (byte)numAndLocation[i], Location = numAndLocation[i + 1] });
            }
            return fuel;
        }

        [Fact]
        public void FuelInfo_ShowsNumberAndOnlyItsNozzles()
        {
            UIFuel ui = new UIFuel();
            ui.FuelInfo = MakeFuel(7, 21, 1, 25, 6);
            var pics = Field<List<PictureBox>>(ui, "picNozList");
            var labs = Field<List<Label>>(ui, "labNozList");
            Assert.Equal("7", Field<Label>(ui, "labFuelNum").Text);
            // Only slots 1 and 6 may be visible; the other six of the eight slots stay hidden.
            Assert.Equal(new[] { 1, 6 }, Enumerable.Range(0, 8).Where(i => pics[i].Visible));
            Assert.Equal("21", labs[1].Text);
            Assert.Equal("25", labs[6].Text);
            Assert.Same(Field<Panel>(ui, "panel2"), pics[6].Parent);

            // Assigning a new FuelInfo must hide the earlier slots, leaving only slot 2 visible.
            ui.FuelInfo = MakeFuel(8, 31, 2);
            Assert.Equal(new[] { 2 }, Enumerable.Range(0, 8).Where(i => pics[i].Visible));
        }

        [Fact]
        public void ClickingDispenserPictureOrNumber_RaisesFuelClick()
        {
            UIFuel ui = new UIFuel();
            ui.FuelInfo = MakeFuel(7, 21, 1);
            var got = new List<byte>();
            ui.FuelClick += (s, n) => got.Add(n);
            // The wrong event adds 0, so a misrouted click shows up as a 0 in the list.
            ui.NozzleClick += (s, n) => got.Add(0);
            Click(Field<PictureBox>(ui, "pictureBox1"));
            Click(Field<Label>(ui, "labFuelNum"));
            Assert.Equal(new byte[] { 7, 7 }, got);
        }

        [Fact]
        public void ClickingNozzleIconOrNumber_RaisesNozzleClickWithNozzleNumber()
        {
            UIFuel ui = new UIFuel();
            ui.FuelInfo = MakeFuel(7, 25, 6);
            var got = new List<byte>();
            ui.NozzleClick += (s, n) => got.Add(n);
            ui.FuelClick += (s, n) => got.Add(0);
            Click(Field<List<PictureBox>>(ui, "picNozList")[6]);
            Click(Field<List<Label>>(ui, "labNozList")[6]);
            Assert.Equal(new byte[] { 25, 25 }, got);
        }

        [Fact]
        public void UpdateNozzle_SwapsIconOfVisibleNozzle_AlsoAfterItsSlotChanged()
        {
            UIFuel ui = new UIFuel();
            var pics = Field<List<PictureBox>>(ui, "picNozList");
            ui.FuelInfo = MakeFuel(1, 1, 0);
            ui.UpdateNozzle(1, "报警");
            Assert.Equal(Placeholder("Warning"), Drawn(pics[0]));

            // Nozzle 1 moves from slot 0 to slot 4. The update must change slot 4, and slot 0 must
            // keep its earlier Warning icon.
            ui.FuelInfo = MakeFuel(2, 1, 4);
            ui.UpdateNozzle(1, "加油中");
            Assert.Equal(Placeholder("Filling"), Drawn(pics[4]));
            Assert.Equal(Placeholder("Warning"), Drawn(pics[0]));
        }

        [Fact]
        public void UpdateNozzle_UnknownNumberOrStatus_ChangesNothing()
        {
            UIFuel ui = new UIFuel();
            ui.FuelInfo = MakeFuel(1, 1, 0, 2, 5);
            var pics = Field<List<PictureBox>>(ui, "picNozList");
            // Image references are saved so that an unknown nozzle number (9) and an unknown
            // status ("未知") can each be shown to leave every slot's image unchanged.
            var before = pics.Select(p => p.BackgroundImage).ToList();
            ui.UpdateNozzle(9, "加油中");
            ui.UpdateNozzle(1, "未知");
            Assert.Equal(before, pics.Select(p => p.BackgroundImage));
        }
    }
}
