/*
 * Feeds code pairs to clsListEvents.GetEvName through a helper that supplies fixed, numbered name
 * arrays and a resistance limit of 5000. It checks the returned name and value text for analog
 * inputs, temperature zones, module readings, first bytes that give 15 when shifted right by
 * three, and first bytes that give 16 to 31. Tests run one at a time because frmMainTests changes
 * shared static state, and every test here sets the thread culture.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Archive.Tests
{
    public class clsListEventsTests
    {
        public clsListEventsTests()
        {
            // Expected texts such as 11.0 В use a period as the decimal sign, so each test
            // instance fixes the culture before it runs.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        static string[] Names(string prefix, int count)
        {
            // Names("A", 3) gives A0, A1, A2, so an expected A8 is the last of the nine analog
            // names.
            return Enumerable.Range(0, count).Select(i => prefix + i).ToArray();
        }

        static string[] Ev(int param1, int param2, int adc_type = 0)
        {
            // Every analog input gets the same adc_type, so one row picks the kind of reading for
            // whichever input its codes select.
            return clsListEvents.GetEvName((byte)param1, (byte)param2, Names("A", 9),
                Enumerable.Repeat(adc_type, 9).ToArray(), Names("T", 5), Names("Z", 15),
                Names("R", 15), Names("G", 5), 5000);
        }

        [Theory]
        // volts: type 2, value 2 * 128 + 54 = 310
        [InlineData(0x12, 54, 0, "A2", "11.0 В")]
        // ohms: value 512 gives r ≈ 12.99; value 0 gives rez_limit; value 700 gives r under 11
        [InlineData(0x44, 0, 1, "A8", "1989 Ом")]
        [InlineData(0x08, 0, 1, "A1", "5000 Ом")]
        [InlineData(0x05, 60, 1, "A0", "0 Ом")]
        public void AnalogInputs(int p1, int p2, int adc_type, string name, string value)
        {
            Assert.Equal(new[] { name, value }, Ev(p1, p2, adc_type));
        }

        [Theory]
        [InlineData(72, 0, "T0", "Линия закорочена")]
        [InlineData(73, 126, "T0", "Датчик не привязан")]
        [InlineData(104, 127, "T4", "Линия оборвана")]
        [InlineData(72, 100, "T0", "28 °C")]
        [InlineData(73, 25, "T0", "25 °C")]
        public void TemperatureZones(int p1, int p2, string name, string value)
        {
            // 72 and 73 share their upper five bits and both expect T0; 104 is four steps of eight
            // above 72 and expects T4.
            Assert.Equal(new[] { name, value }, Ev(p1, p2));
        }

        [Theory]
        [InlineData(113, 22, "Температура модуля", "22 °C")]
        [InlineData(114, 44, "Уровень сети", "44 %")]
        [InlineData(115, 16, "Количество средств на счету", "0 у.е.")]
        [InlineData(116, 88, "Количество средств на счету", "88 у.е.")]
        [InlineData(118, 32, "Событие 14", "800")]
        public void ModuleReadings(int p1, int p2, string name, string value)
        {
            Assert.Equal(new[] { name, value }, Ev(p1, p2));
        }

        [Theory]
        [InlineData(120, 3, "Z3", "Сработка")]
        [InlineData(120, 20, "Z5", "Восстановление")]
        [InlineData(120, 31, "R1", "Разряд батареи")]
        [InlineData(120, 50, "R5", "Тампер тревога")]
        [InlineData(120, 74, "R14", "Пропал")]
        [InlineData(120, 75, "G0", "Постановка на охрану")]
        [InlineData(120, 84, "G4", "Неудачная постановка")]
        [InlineData(120, 85, "G0", "Снятие с охраны")]
        [InlineData(120, 94, "G4", "Перепостановка на охрану")]
        [InlineData(120, 104, "Z0", "Нарушение")]
        [InlineData(120, 95, "Пропадание основного питания", "0")]
        [InlineData(120, 119, "Пропадание GSM сети", "0")]
        [InlineData(121, 73, "Конец GPRS сессии", "0")]
        [InlineData(127, 112, "Включение питания на архиваторе", "")]
        [InlineData(121, 22, "Код пульта", "0x96")]
        public void Type15Events(int p1, int p2, string name, string value)
        {
            // First bytes 120 to 127 all give 15 when shifted right by three, the same split that
            // Passes uses to match table entries.
            Assert.Equal(new[] { name, value }, Ev(p1, p2));
        }

        [Theory]
        [InlineData(255, 255, "Событие 31", "127")]
        public void Types16To31(int p1, int p2, string name, string value)
        {
            Assert.Equal(new[] { name, value }, Ev(p1, p2));
        }
    }
}
