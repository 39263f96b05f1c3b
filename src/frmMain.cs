using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Archive
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
            foreach (clsFilter.filter f in clsFilter.filters)
                clbFilter.Items.Add(f.name, f.is_select);
            this.clbFilter.ItemCheck += new ItemCheckEventHandler(this.clbFilter_ItemCheck);
        }

        private static string[] Setting(string key)
        {
            return ConfigurationManager.AppSettings[key].Split(';');
        }

        /// <summary>
        /// Reads the request's days from the card folder into clsListEvents.AllAction. Each day is
        /// the file yyyyMMdd.bin of 5-byte events: hour, minute, second, param1, param2.
        /// </summary>
        internal static void ReadCard(string folder, clsFilter request)
        {
            string[] adc_name = Setting("ADC_name");
            int[] adc_type = Array.ConvertAll(Setting("ADC_type"), int.Parse);
            string[] termo_zones = Setting("termo_zones");
            string[] zones_names = Setting("zones_names");
            string[] radio_names = Setting("radio_names");
            string[] groupe_names = Setting("groupe_names");
            long rez_limit = long.Parse(ConfigurationManager.AppSettings["rez_limit"]);

            clsListEvents.AllAction.Clear();
            foreach (DateTime day in request.dates)
            {
                string file = Path.Combine(folder, day.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + ".bin");
                if (!File.Exists(file))
                    continue;
                byte[] b = File.ReadAllBytes(file);
                for (int i = 0; i + 5 <= b.Length; i += 5)
                {
                    string[] res = clsListEvents.GetEvName(b[i + 3], b[i + 4], adc_name, adc_type,
                        termo_zones, zones_names, radio_names, groupe_names, rez_limit);
                    DateTime dt = day.Date + new TimeSpan(b[i], b[i + 1], b[i + 2]);
                    clsListEvents.AllAction.Add(new clsListEvents.Uni_action(res[0], dt, b[i + 3], b[i + 4], res[1]));
                }
            }
        }

        /// <summary>
        /// Sets clsListEvents.filter to the selected kinds of clsFilter.filters, from the start of
        /// the day from to the end of the day to.
        /// </summary>
        internal static void SetFilter(DateTime from, DateTime to)
        {
            List<string> names = new List<string>();
            foreach (clsFilter.filter f in clsFilter.filters)
                if (f.is_select) names.Add(f.name);
            clsListEvents.filter = new clsListEvents.Filter(names, from.Date, to.Date.AddDays(1).AddSeconds(-1));
        }

        /// <summary>
        /// While the filter is set, an event passes when it lies within its dates and the table entry
        /// that covers its codes is among its names; an event that no entry covers does not pass.
        /// </summary>
        internal static bool Passes(clsListEvents.Uni_action a)
        {
            clsListEvents.Filter flt = clsListEvents.filter;
            if (!flt.is_set)
                return true;
            if (a.date_time < flt.date_start || a.date_time > flt.date_end)
                return false;
            int value = clsListEvents.GetDataFromTwoBytes(a.actData1, a.actData2);
            foreach (clsFilter.filter f in clsFilter.filters)
                if (f.byte1 == a.actData1 >> 3 && f.byte2 <= value && value <= f.byte3)
                    return flt.action_names.Contains(f.name);
            return false;
        }

        /// <summary>
        /// A graph of the listed events named name: each value text that starts with a number gives
        /// a point, and the text after the number is the unit.
        /// </summary>
        internal static frmGraphix MakeGraph(string name)
        {
            frmGraphix g = new frmGraphix();
            foreach (clsListEvents.Uni_action a in clsListEvents.AllAction)
            {
                if (a.name != name || !Passes(a))
                    continue;
                int sp = a.Data.IndexOf(' ');
                double v;
                if (!double.TryParse(sp < 0 ? a.Data : a.Data.Substring(0, sp), out v))
                    continue;
                g.os_y = sp < 0 ? "" : a.Data.Substring(sp);
                g.addData(a.date_time, v);
            }
            return g;
        }

        private void ShowEvents()
        {
            lvEvents.BeginUpdate();
            lvEvents.Items.Clear();
            foreach (clsListEvents.Uni_action a in clsListEvents.AllAction)
                if (Passes(a))
                    lvEvents.Items.Add(new ListViewItem(new string[] { a.date_time.ToString("dd.MM.yyyy HH:mm:ss"), a.name, a.Data }));
            lvEvents.EndUpdate();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                txtPath.Text = folderBrowserDialog1.SelectedPath;
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            List<DateTime> days = new List<DateTime>();
            for (DateTime d = dtpFrom.Value.Date; d <= dtpTo.Value.Date; d = d.AddDays(1))
                days.Add(d);
            ReadCard(txtPath.Text, new clsFilter(days, (byte)clsListEvents.evType.all, (byte)clsListEvents.evType.all));
            SetFilter(dtpFrom.Value, dtpTo.Value);
            ShowEvents();
        }

        private void clbFilter_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            clsFilter.filters[e.Index].is_select = e.NewValue == CheckState.Checked;
            SetFilter(dtpFrom.Value, dtpTo.Value);
            ShowEvents();
        }

        private void btnGraph_Click(object sender, EventArgs e)
        {
            if (lvEvents.SelectedItems.Count > 0)
                MakeGraph(lvEvents.SelectedItems[0].SubItems[1].Text).Show(this);
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            using (frmAbout f = new frmAbout())
                f.ShowDialog(this);
        }
    }
}
