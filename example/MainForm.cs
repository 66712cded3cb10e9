/*
 * Builds three sample dispensers with four nozzles each and shows one at a time in a UIFuel
 * control, with a UIFuelPage pager choosing which. The constructor fills fuelList and shows the
 * first entry. Load then sets the page count. Each page change swaps the shown dispenser by index.
 * A nozzle click logs the number and sets that nozzle's status text to "加油中".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QUAVENIX.Controls.UIFuel;

namespace UIFuelExample
{
    public partial class MainForm : Form
    {
        //三台虚构的加油机，每页一台
        private List<Fuel> fuelList = new List<Fuel>();

        public MainForm()
        {
            InitializeComponent();
            for (byte i = 1; i <= 3; i++)
            {
                Fuel fuel = new Fuel();
                fuel.Num = i;
                fuel.NozList = new List<Nozzle>();
                // Nozzle numbers are i*10+1 to i*10+4 at slots 0, i, 4 and 4+i, so dispenser 2
                // gets nozzles 21–24 at slots 0, 2, 4, 6, and dispenser 3 reaches slot 7, the
                // highest allowed.
                fuel.NozList.Add(new Nozzle() { Num = (byte)(i * 10 + 1), Location = 0 });
                fuel.NozList.Add(new Nozzle() { Num = (byte)(i * 10 + 2), Location = i });
                fuel.NozList.Add(new Nozzle() { Num = (byte)(i * 10 + 3), Location = 4 });
                fuel.NozList.Add(new Nozzle() { Num = (byte)(i * 10 + 4), Location = 4 + i });
                fuelList.Add(fuel);
            }
            this.Width = Screen.PrimaryScreen.Bounds.Width;
            uiFuel1.FuelInfo = fuelList[0];
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            //PageTotal 需要控件句柄
            uiFuelPage1.PageTotal = fuelList.Count;
        }

        private void uiFuel1_FuelClick(object sender, byte num)
        {
            Console.WriteLine("加油机按下: " + num);
        }

        private void uiFuel1_NozzleClick(object sender, byte num)
        {
            Console.WriteLine("油枪按下: " + num);
            uiFuel1.UpdateNozzle(num, "加油中");
        }

        private void uiFuelPage1_PageRefresh(int pageIndex)
        {
            Console.WriteLine("翻页: " + pageIndex);
            // pageIndex is zero-based (clicking the third button yields 2), so it indexes fuelList
            // directly and must stay below fuelList.Count.
            uiFuel1.FuelInfo = fuelList[pageIndex];
        }
    }
}
