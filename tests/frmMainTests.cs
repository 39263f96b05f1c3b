/*
 * Exercises frmMain's static helpers against the shared clsListEvents state: reading day files
 * from a temporary card folder, building and applying the filter, and turning listed events of one
 * name into graph points. The constructor fixes the culture and replaces the filter before each
 * test, so no test inherits another's settings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;

namespace Archive.Tests
{
    public class frmMainTests
    {
        static readonly DateTime day = new DateTime(2026, 12, 12);

        public frmMainTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            clsListEvents.filter = new clsListEvents.Filter();
        }

        static clsListEvents.Uni_action Ev(DateTime dt, int p1, int p2, string name = "", string data = "")
        {
            return new clsListEvents.Uni_action(name, dt, (byte)p1, (byte)p2, data);
        }

        [Fact]
        public void ReadsTheCardDays()
        {
            string card = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(card);
            try
            {
                // Ten bytes make two 5-byte events on the 12th, at 10:00:05 and 23:59:59. The 13th
                // has no file and is skipped, and the 14th has one event at 00:01:02.
                File.WriteAllBytes(Path.Combine(card, "20261212.bin"), new byte[] { 10, 0, 5, 0x12, 54, 23, 59, 59, 120, 3 });
                File.WriteAllBytes(Path.Combine(card, "20261214.bin"), new byte[] { 0, 1, 2, 113, 22 });
                frmMain.ReadCard(card, new clsFilter(new List<DateTime> { day, day.AddDays(1), day.AddDays(2) },
                    (byte)clsListEvents.evType.all, (byte)clsListEvents.evType.all));
            }
            finally
            {
                // ReadCard keeps every event in memory once it returns, so the folder can be
                // deleted before the checks.
                Directory.Delete(card, true);
            }

            List<clsListEvents.Uni_action> all = clsListEvents.AllAction;
            Assert.Equal(3, all.Count);
            Assert.Equal(new object[] { "Вход 3", "11.0 В", day.AddHours(10).AddSeconds(5), (byte)0x12, (byte)54 },
                new object[] { all[0].name, all[0].Data, all[0].date_time, all[0].actData1, all[0].actData2 });
            Assert.Equal(new[] { "Зона 4", "Сработка" }, new[] { all[1].name, all[1].Data });
            Assert.Equal(day.AddDays(1).AddSeconds(-1), all[1].date_time);
            Assert.Equal(new[] { "Температура модуля", "22 °C" }, new[] { all[2].name, all[2].Data });
            // The 62 seconds are the 0 h 1 min 2 s of the third file's event, which falls on the
            // third requested day.
            Assert.Equal(day.AddDays(2).AddSeconds(62), all[2].date_time);
        }

        [Fact]
        public void FilterRule()
        {
            // SetFilter copies the selected names when it runs, so restoring the first entry
            // afterwards leaves the built filter without it.
            clsFilter.filters[0].is_select = false;
            try
            {
                // A range from day to day plus one ends at day plus two minus one second, the
                // bound that the checks below probe.
                frmMain.SetFilter(day, day.AddDays(1));
            }
            finally
            {
                clsFilter.filters[0].is_select = true;
            }
            // АЦП входа 1 is not checked, АЦП входа 2 is
            Assert.False(frmMain.Passes(Ev(day, 0x00, 10)));
            Assert.True(frmMain.Passes(Ev(day, 0x08, 10)));
            // the range ends with the last second of its last day
            Assert.True(frmMain.Passes(Ev(day.AddDays(2).AddSeconds(-1), 0x08, 10)));
            Assert.False(frmMain.Passes(Ev(day.AddDays(2), 0x08, 10)));
            Assert.False(frmMain.Passes(Ev(day.AddSeconds(-1), 0x08, 10)));
            // the module's balance table entry starts at 512; code 150 of type 15 has no entry
            Assert.True(frmMain.Passes(Ev(day, 116, 0)));
            Assert.False(frmMain.Passes(Ev(day, 115, 0)));
            Assert.False(frmMain.Passes(Ev(day, 121, 22)));
        }

        [Fact]
        public void GraphOfOneName()
        {
            clsListEvents.AllAction.Clear();
            clsListEvents.AllAction.Add(Ev(day.AddHours(1), 72, 100, "Термозона 1", "28 °C"));
            clsListEvents.AllAction.Add(Ev(day.AddHours(2), 72, 127, "Термозона 1", "Линия оборвана"));
            clsListEvents.AllAction.Add(Ev(day.AddHours(3), 80, 100, "Термозона 2", "28 °C"));
            clsListEvents.AllAction.Add(Ev(day.AddHours(4), 73, 25, "Термозона 1", "-2.5 °C"));
            // Only the first and fourth events count: the third has another name, and Линия
            // оборвана does not start with a number.
            using (frmGraphix g = frmMain.MakeGraph("Термозона 1"))
            {
                // The unit keeps its leading space because the text is cut at the index of the
                // space itself.
                Assert.Equal(" °C", g.os_y);
                Assert.Equal(new[] { 28, -2.5 }, g.allData.ConvertAll(d => d.value));
                Assert.Equal(day.AddHours(4), g.allData[1].dt);
            }
        }
    }
}
