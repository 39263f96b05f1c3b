/*
 * Defines a filter settings object and a static table of named filters. The settings object pairs
 * a list of dates with two byte values. Each table entry gives a record type, an inclusive code
 * range and a selection flag. Both constructors only store their arguments; the second one
 * supplies a one-element list holding the current time. The table is one shared static array of
 * mutable objects, so a change to any entry's flag or range is seen by every reader of
 * clsFilter.filters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Archive
{
    /// <summary>
    /// Holds the values chosen for one filtering request: the dates to use and two byte settings,
    /// kept as public fields that callers read and may overwrite.
    /// </summary>
    class clsFilter
    {
        /// <summary>
        /// The list reference is kept as given and not copied, so the caller and this object share
        /// one list and see each other's additions or removals. A null argument is stored
        /// unchanged.
        /// </summary>
        public List<DateTime> dates;
        public byte byte_1;
        public byte byte_2;

        /// <summary>
        /// Assigns the three arguments directly, with no null check on the list and no check on the
        /// byte values.
        /// </summary>
        public clsFilter(List<DateTime> d, byte b1, byte b2)
        {
            dates = d;
            byte_1 = b1;
            byte_2 = b2;
        }

        /// <summary>
        /// Use this overload when no dates are supplied; the result always has exactly one date.
        /// </summary>
        public clsFilter(byte b1, byte b2)
        {
            // DateTime.Now is read once, at construction, in local time and with the time of day
            // included. Later reads of dates keep that instant and never refresh it.
            dates = new List<DateTime>() { DateTime.Now };
            byte_1 = b1;
            byte_2 = b2;
        }

        /// <summary>
        /// One row of the selectable filter table. Its public fields can be changed in place, which
        /// also changes the shared static array.
        /// </summary>
        public class filter
        {
            /// <summary>
            /// Display text shown for the entry; the table stores it in Russian.
            /// </summary>
            public string name;
            /// <summary>
            /// Record type that the entry matches. Several rows can share one value and differ only
            /// by code range.
            /// </summary>
            public byte byte1;
            /// <summary>
            /// The bounds are int rather than byte because the ranges exceed 255: the input entries
            /// use 0..65535, which a byte could not hold.
            /// </summary>
            public int byte2;
            /// <summary>
            /// Inclusive upper bound of the code range. A single-code event sets it equal to byte2,
            /// as in 95..95.
            /// </summary>
            public int byte3;
            /// <summary>
            /// Every entry in the static table starts with this set to true, so all filters are
            /// selected until code clears the flag.
            /// </summary>
            public bool is_select;
            /// <summary>
            /// Copies each argument into the field with the matching position. It does not check
            /// that b2 is at most b3; every row of the table keeps the lower bound first.
            /// </summary>
            public filter(string n, byte b1, int b2, int b3, bool is_sel)
            {
                name = n;
                byte1 = b1;
                byte2 = b2;
                byte3 = b3;
                is_select = is_sel;
            }
        }

        /// <summary>
        /// Table of selectable filters. byte1 picks the record type and byte2..byte3 is an
        /// inclusive code range within it, so a single-code event such as power loss has equal
        /// bounds. Several entries can share byte1 and differ only by range: type 14 holds module
        /// temperature in 0..255, network level in 256..355 and account balance in 512..767. Within
        /// type 15 the ranges are disjoint, and codes 123..199 fall in no entry, so no filter here
        /// selects them.
        /// </summary>
        public static filter[] filters = new filter[]
       {
            new filter("АЦП входа 1"                                , 0     , 0     , 65535  , true),            // type 0
            new filter("АЦП входа 2"                                , 1     , 0     , 65535  , true),            // type 1
            new filter("АЦП входа 3"                                , 2     , 0     , 65535  , true),            // type 2
            new filter("АЦП входа 4"                                , 3     , 0     , 65535  , true),            // type 3
            new filter("АЦП входа 5"                                , 4     , 0     , 65535  , true),            // type 4
            new filter("АЦП входа 6"                                , 5     , 0     , 65535  , true),            // type 5
            new filter("АЦП входа 7"                                , 6     , 0     , 65535  , true),            // type 6
            new filter("АЦП входа 8"                                , 7     , 0     , 65535  , true),            // type 7
            new filter("АЦП входа 9"                                , 8     , 0     , 65535  , true),            // type 8
            new filter("Термозоны 1"                                , 9     , 0     , 65535  , true),            // type 9
            new filter("Термозоны 2"                                , 10    , 0     , 65535  , true),            // type 10
            new filter("Термозоны 3"                                , 11    , 0     , 65535  , true),            // type 11
            new filter("Термозоны 4"                                , 12    , 0     , 65535  , true),            // type 12
            new filter("Термозоны 5"                                , 13    , 0     , 65535  , true),            // type 13
            new filter("Температура модуля"                         , 14    , 0     , 255    , true),           // type 14
            new filter("Уровень сети в %"                           , 14    , 256   , 355    , true),            // type 15
            new filter("Количество средств на счету"                , 14    , 512   , 767    , true),            // type 16
            new filter("Сработка зоны"                              , 15    , 0     , 14     , true),
            new filter("Восстановление зоны"                        , 15    , 15    , 29     , true),
            new filter("Разряд батареи радиодатчика"                , 15    , 30    , 44     , true),
            new filter("Тампер радиодатчика"                        , 15    , 45    , 59     , true),
            new filter("Пропадание радиодатчика"                    , 15    , 60    , 74     , true),
            new filter("Постановка под охрану групп"                , 15    , 75    , 79     , true),
            new filter("Неудачная постановка групп"                 , 15    , 80    , 84     , true),
            new filter("Cнятие с охраны групп"                      , 15    , 85    , 89     , true),
            new filter("Перепостановка групп"                       , 15    , 90    , 94     , true),
            new filter("Пропадание основного питания"               , 15    , 95    , 95     , true),
            new filter("Восстановление основного питания"           , 15    , 96    , 96     , true),
            new filter("Разряд аккумулятора"                        , 15    , 97    , 97     , true),
            new filter("Восстановление аккумулятора"                , 15    , 98    , 98     , true),
            new filter("Доступ под принуждением"                    , 15    , 99    , 99     , true),
            new filter("Подбор кода"                                , 15    , 100   , 100    , true),
            new filter("Периодический тест"                         , 15    , 101   , 101    , true),
            new filter("Включение питания"                          , 15    , 102   , 102    , true),              
            new filter("Снижение баланса"                           , 15    , 103   , 103    , true),
            new filter("Нарушение зоны"                             , 15    , 104   , 118    , true),
            new filter("Пропадание GSM сети"                        , 15    , 119   , 119    , true),
            new filter("Появление GSM сети"                         , 15    , 120   , 120    , true),
            new filter("Пропадание связи с пультом"                 , 15    , 121   , 121    , true),
            new filter("Появление связи с пультом"                  , 15    , 122   , 122    , true),
            new filter("Начало GPRS сессии"                                , 15    , 200   , 200    , true),
            new filter("Конец GPRS сессии"                                 , 15    , 201   , 201    , true),
       };
    }
}
