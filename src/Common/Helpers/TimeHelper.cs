/*
 * Builds the list of calendar days between two timestamps, both ends included, using only the date
 * part of each.
 */
using System;
using System.Collections.Generic;

namespace Common.Helpers
{
    public static class TimeHelper
    {
        /// <summary>
        /// A start at 15:00 on one day and an end at 08:00 two days later gives three midnights;
        /// the same day gives one; an end before the start gives just [start, end].
        /// </summary>
        public static List<DateTime> GetDates(DateTime StartDate, DateTime EndDate)
        {
            List<DateTime> Dates = new List<DateTime>();

            StartDate = StartDate.Date;
            EndDate = EndDate.Date;

            Dates.Add(StartDate);

            if (StartDate.Date != EndDate.Date)
            {
                for (DateTime Day = StartDate.AddDays(1); Day < EndDate; Day = Day.AddDays(1))
                {
                    Dates.Add(Day);
                }

                Dates.Add(EndDate.Date);
            }

            return Dates;
        }
    }
}
