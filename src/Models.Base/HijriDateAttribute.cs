/*
 * Accepts an optional day/month/year text only when it is a real Umm al-Qura date; null or empty
 * input passes. The text is split on slashes, each part is parsed as plain digits, and the
 * calendar is asked to build the date. The calendar's range exception rejects impossible days,
 * such as 30/08/1445, which the tests expect to fail.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace Models.Base
{
    /// <summary>
    /// An optional date written day/month/year that must exist in the Umm al-Qura calendar.
    /// </summary>
    public class HijriDateAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            var text = value as string;
            if (string.IsNullOrEmpty(text))
                return true;

            var parts = text.Split('/');
            int day, month, year;
            // NumberStyles.None allows digits only, so signs and spaces fail, and a dash-separated
            // form like 1445-09-15 fails the three-part check.
            if (parts.Length != 3
                || !int.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out day)
                || !int.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out month)
                || !int.TryParse(parts[2], NumberStyles.None, CultureInfo.InvariantCulture, out year))
                return false;

            try
            {
                // The parts are read in day, month, year order but are passed to the calendar in
                // year, month, day order.
                new UmAlQuraCalendar().ToDateTime(year, month, day, 0, 0, 0, 0);
                return true;
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
        }
    }
}
