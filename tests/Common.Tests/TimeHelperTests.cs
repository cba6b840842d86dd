/*
 * Checks that GetDates lists each calendar day from start to end at midnight, including both end
 * days.
 */
using Common.Helpers;
using System;
using System.Collections.Generic;
using Xunit;

namespace Common.Tests
{
    public class TimeHelperTests
    {
        [Fact]
        public void GetDatesListsEveryDayWithBothEnds()
        {
            // Times are dropped: 9th 15:30 to 12th 08:00 spans under three full days yet yields
            // four dates.
            List<DateTime> Dates = TimeHelper.GetDates(new DateTime(2026, 12, 9, 15, 30, 0), new DateTime(2026, 12, 12, 8, 0, 0));

            Assert.Equal(new[] { new DateTime(2026, 12, 9), new DateTime(2026, 12, 10), new DateTime(2026, 12, 11), new DateTime(2026, 12, 12) }, Dates);
        }

        [Fact]
        public void GetDatesOfOneDayIsThatDate()
        {
            // Both times fall on the 11th, giving one date.
            List<DateTime> Dates = TimeHelper.GetDates(new DateTime(2026, 12, 11, 8, 0, 0), new DateTime(2026, 12, 11, 17, 0, 0));

            Assert.Equal(new[] { new DateTime(2026, 12, 11) }, Dates);
        }
    }
}
