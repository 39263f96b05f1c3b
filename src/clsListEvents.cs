/*
 * Turns a two-byte event code into a pair of display strings, a label and a value text, by looking
 * up caller-supplied name tables. GetEvName splits the bytes into a 5-bit type and a 10-bit value
 * through GetDataFromTwoBytes, then branches on the type and returns as soon as one case matches.
 * The class also holds a static list of Uni_action records and one static Filter, shared by all
 * code that uses the class. Nothing here fills the list or reads the filter.
 */
using System;
using System.Collections.Generic;

namespace Archive
{
    class clsListEvents
    {
        /// <summary>
        /// Static, so one list is shared by every caller for the program's lifetime.
        /// </summary>
        public static List<Uni_action> AllAction = new List<Uni_action>();
        /// <summary>
        /// A default Filter has is_set false and null action_names; only the Filter constructor
        /// sets is_set to true.
        /// </summary>
        public static Filter filter;
        /// <summary>
        /// The values 1, 2 and 4 occupy separate bits, and all sets every bit of the byte.
        /// </summary>
        public enum evType: byte
        {
            none = 0,
            allarm = 1,
            info = 2,
            pereferija = 4,
            all = 255
        }

        /// <summary>
        /// One record: a name, a time, two raw bytes and a text field, stored exactly as passed in.
        /// </summary>
        public struct Uni_action
        {
            public string name;
            public DateTime date_time;
            public byte actData1;
            public byte actData2;
            public string Data;
            public Uni_action(string acName, DateTime dt, byte data1, byte data2, string data)
            {
                name = acName;
                date_time = dt;
                actData1 = data1;
                actData2 = data2;
                Data = data;
            }
        }

        /// <summary>
        /// Holds a list of names and a start and end time. The constructor keeps the caller's list
        /// reference rather than copying it.
        /// </summary>
        public struct Filter
        {
            public List<string> action_names;
            public DateTime date_start;
            public DateTime date_end;
            public Boolean is_set;
            public Filter(List<string> act_names, DateTime dt_1, DateTime dt_2)
            {
                action_names = act_names;
                date_start = dt_1;
                date_end = dt_2;
                is_set = true;
            }
        }

        /// <summary>
        /// Because + binds tighter than &amp;, this is ((bt1*128) + bt2) &amp; 1023, so only the
        /// low 3 bits of bt1 survive, as bits 7 to 9. Since bt2 is added whole, a bt2 above 127
        /// carries into those bits. Example: bt1 = 121, bt2 = 16 gives (15488 + 16) &amp; 1023 =
        /// 144.
        /// </summary>
        public static int GetDataFromTwoBytes(byte bt1, byte bt2)
        {
            return ( (bt1 * 256) >>1 ) + bt2 & 1023;
        }
        /// <summary>
        /// Returns {label, value text}. The tables must cover every index used below: ADC_name and
        /// ADC_type 9 entries, termo_zones 5, zones_names and radio_names 15, groupe_names 5.
        /// rez_limit is only printed, for a resistance reading whose value is zero.
        /// </summary>
        public static string[] GetEvName(byte param1, byte param2,
            string[] ADC_name, int[] ADC_type, string[] termo_zones, string[] zones_names,
            string[] radio_names, string[] groupe_names,
            long rez_limit)
        {
            string[] res = { "", "" };
            byte event_type;
            int value;

            // The top 5 bits give a type from 0 to 31. The value takes the low 3 bits of param1
            // plus param2, in the range 0 to 1023.
            event_type = (byte)(param1 >> 3);
            value = GetDataFromTwoBytes(param1, param2);

            if (event_type <= 14)
            {
                if (event_type <= 8)
                {
                    // Types 0 to 8 index the ADC tables directly. An ADC_type of 0 shows a
                    // voltage, and any other ADC_type shows a resistance.
                    res[0] = ADC_name[event_type];
                    if (ADC_type[event_type] == 0)
                    {
                        // Example: value 310 gives 310 * 3.3 / 1024 * 11 ≈ 10.99, printed as "11.0
                        // В".
                        double val = (value * 3.3 / 1024) * 11;
                        res[1] = val.ToString("0.0") + " В";
                    }
                    else
                    {
                        // A zero value would divide by zero below, so it prints rez_limit instead.
                        if (value > 0)
                        {
                            double rref = 6.4945054945054945;
                            // Example: value 512 gives r = 2 * rref ≈ 12.99, and (12.99 - 11) *
                            // 1000 prints as "1989 Ом". An r under 11 would go negative, so it is
                            // shown as 0.
                            double r = rref * 1024 / value;
                            if (r < 11)
                                res[1] = "0 Ом";
                            else
                                res[1] = ((r - 11) * 1000.0).ToString("0") + " Ом";
                        }
                        else res[1] = rez_limit.ToString() + " Ом";
                    }
                    return res;
                }
                if (event_type <= 13)
                {
                    // Types 9 to 13 map to termo_zones[0..4]. The param2 values 0, 126 and 127
                    // give fixed status texts instead of a temperature.
                    res[0] = termo_zones[event_type - 9];
                    if (param2 == 0)
                    {
                        res[1] = "Линия закорочена";
                        return res;
                    }
                    if (param2 == 126)
                    {
                        res[1] = "Датчик не привязан";
                        return res;
                    }
                    if (param2 == 127)
                    {
                        res[1] = "Линия оборвана";
                        return res;
                    }
                    // Bit 0 of param1 picks the formula. Example: param1 = 72 (bit clear) with
                    // param2 = 100 gives 28 °C, while param1 = 73 with param2 = 25 gives 25 °C.
                    decimal c = (param1 & 0x1) == 1 ? param2 : 128 - param2;
                    res[1] = c.ToString("0") + " °C";
                    return res;
                }
                if (event_type == 14)
                {
                    // Type 14 splits on the value: 0 to 255 is offset by 128, and 256 to 355 is
                    // offset by 256. A value of 768 or more matches nothing here and falls through
                    // to the generic text at the end.
                    if (value <= 255)
                    {
                        res[0] = "Температура модуля";
                        res[1] = (value - 128) + " °C";
                        return res;
                    }
                    if (value <= 355)
                    {
                        res[0] = "Уровень сети";
                        res[1] = (value - 256) + " %";
                        return res;
                    }
                    if (value <= 767)
                    {
                        res[0] = "Количество средств на счету";
                        // Values 356 to 511 all print 0. Values from 512 up are offset by 512, so
                        // 600 prints "88 у.е.".
                        res[1] = ((value < 512) ? 0 : (value - 512)) + " у.е.";
                        return res;
                    }
                }
            }
            if (event_type == 15)
            {
                // Type 15 checks 1008 first. Other values are then tested in ascending order, so
                // each range test only needs an upper bound.
                switch (value)
                {
                    case 1008:
                        res[0] = "Включение питания на архиваторе";
                        res[1] = "";
                        return res;
                    default:
                        // Zones use blocks of 15 and radio devices blocks of 15, each subtracted
                        // back to index 0..14. Groups use blocks of 5 (75 to 94), mapped to
                        // groupe_names[0..4].
                        if (value < 15)
                        {
                            res[0] = zones_names[value];
                            res[1] = "Сработка";
                            return res;
                        }
                        if (value < 30)
                        {
                            res[0] = zones_names[value - 15];
                            res[1] = "Восстановление";
                            return res;
                        }
                        if (value < 45)
                        {
                            res[0] = radio_names[value - 30];
                            res[1] = "Разряд батареи";
                            return res;
                        }
                        if (value < 60)
                        {
                            res[0] = radio_names[value - 45];
                            res[1] = "Тампер тревога";
                            return res;
                        }
                        if (value < 75)
                        {
                            res[0] = radio_names[value - 60];
                            res[1] = "Пропал";
                            return res;
                        }
                        if (value < 80)
                        {
                            res[0] = groupe_names[value - 75];
                            res[1] = "Постановка на охрану";
                            return res;
                        }
                        if (value < 85)
                        {
                            res[0] = groupe_names[value - 80];
                            res[1] = "Неудачная постановка";
                            return res;
                        }
                        if (value < 90)
                        {
                            res[0] = groupe_names[value - 85];
                            res[1] = "Снятие с охраны";
                            return res;
                        }
                        if (value < 95)
                        {
                            res[0] = groupe_names[value - 90];
                            res[1] = "Перепостановка на охрану";
                            return res;
                        }
                        if (value == 95)
                        {
                            res[0] = "Пропадание основного питания";
                            // For the paired power, battery, GSM and link events, the value text
                            // is "0" for a loss and "1" for a restore.
                            res[1] = "0";
                            return res;
                        }
                        if (value == 96)
                        {
                            res[0] = "Восстановление основного питания";
                            res[1] = "1";
                            return res;
                        }
                        if (value == 97)
                        {
                            res[0] = "Разряд аккумулятора";
                            res[1] = "0";
                            return res;
                        }
                        if (value == 98)
                        {
                            res[0] = "Восстановление аккумулятора";
                            res[1] = "1";
                            return res;
                        }
                        if (value == 99)
                        {
                            res[0] = "Доступ под принуждением";
                            res[1] = "";
                            return res;
                        }
                        if (value == 100)
                        {
                            res[0] = "Подбор кода";
                            res[1] = "";
                            return res;
                        }
                        if (value == 101)
                        {
                            res[0] = "Переодический тест";
                            res[1] = "";
                            return res;
                        }
                        if (value == 102)
                        {
                            res[0] = "Включение питания";
                            res[1] = "";
                            return res;
                        }
                        if (value == 103)
                        {
                            res[0] = "Снижение баланса";
                            res[1] = "";
                            return res;
                        }
                        // Values 104 to 118 map back to zones_names[0..14].
                        if (value > 103 && value < 119)
                        {
                            res[0] = zones_names[value - 104];
                            res[1] = "Нарушение";
                            return res;
                        }
                        if (value == 119)
                        {
                            res[0] = "Пропадание GSM сети";
                            res[1] = "0";
                            return res;
                        }
                        if (value == 120)
                        {
                            res[0] = "Появление GSM сети";
                            res[1] = "1";
                            return res;
                        }
                        if (value == 121)
                        {
                            res[0] = "Пропадание связи с пультом";
                            res[1] = "0";
                            return res;
                        }
                        if (value == 122)
                        {
                            res[0] = "Появление связи с пультом";
                            res[1] = "1";
                            return res;
                        }

                        if (value == 200)
                        {
                            res[0] = "Начало GPRS сессии";
                            res[1] = "1";
                            return res;
                        }
                        if (value == 201)
                        {
                            res[0] = "Конец GPRS сессии";
                            res[1] = "0";
                            return res;
                        }
        
                        // Any value not matched above (123 to 199, 202 to 1007, 1009 to 1023) is
                        // shown as hex. Example: 144 becomes "0x90".
                        res[0] = "Код пульта";
                        res[1] = "0x" + value.ToString("X");
                        return res;
                }
            }
            // Reached for types 16 to 31 and for type 14 values of 768 or more.
            res[0] = "Событие " + event_type;
            res[1] = value.ToString();

            return res;
        }
    }
}
