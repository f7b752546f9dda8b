using System;
using System.Globalization;

namespace finance_project.MyClass
{
    /// <summary>
    /// Today's date and time as the program stores them, and stored dates as Thai text for the
    /// printed reports. Dates are text dd/MM/yyyy with a Buddhist-Era year (BE = AD + 543), e.g.
    /// "15/03/2567". The BE year is computed here, so the result does not depend on the culture
    /// of the machine.
    /// </summary>
    class CurrentDate
    {
        static readonly string[] MonthName = { "มกราคม", "กุมภาพันธ์", "มีนาคม", "เมษายน", "พฤษภาคม", "มิถุนายน",
            "กรกฎาคม", "สิงหาคม", "กันยายน", "ตุลาคม", "พฤศจิกายน", "ธันวาคม" };
        static readonly string[] MonthShort = { "ม.ค.", "ก.พ.", "มี.ค.", "เม.ย.", "พ.ค.", "มิ.ย.",
            "ก.ค.", "ส.ค.", "ก.ย.", "ต.ค.", "พ.ย.", "ธ.ค." };

        /// <summary>Today as "15/03/2567", the text the date boxes and last_date hold.</summary>
        public string ShortDate
        {
            get
            {
                DateTime now = DateTime.Now;
                return now.ToString("dd/MM/", CultureInfo.InvariantCulture) + (now.Year + 543);
            }
        }

        /// <summary>The time now as "14:05:09" (last_time).</summary>
        public string ShortTime
        {
            get { return DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture); }
        }

        /// <summary>Today as "15 มีนาคม พ.ศ. 2567".</summary>
        public string LongDate
        {
            get { return SelectLongDate(ShortDate); }
        }

        /// <summary>"15/03/2567" gives "15 มีนาคม พ.ศ. 2567".</summary>
        public string SelectLongDate(string sDate)
        {
            return ThaiDate(sDate, MonthName, "พ.ศ. ");
        }

        /// <summary>"15/03/2567" gives "15 มีนาคม 2567".</summary>
        public string SelectLongTextDate(string sDate)
        {
            return ThaiDate(sDate, MonthName, "");
        }

        /// <summary>"15/03/2567" gives "15 มี.ค. 2567", the short form for narrow columns.</summary>
        public string SelectLongdateNoslat(string sDate)
        {
            return ThaiDate(sDate, MonthShort, "");
        }

        /// <summary>
        /// Text that is not d/M/yyyy is returned as it is, except that an empty date box
        /// ("  /  /") gives "".
        /// </summary>
        private static string ThaiDate(string sDate, string[] months, string era)
        {
            string text = (sDate ?? "").Trim();
            string[] part = text.Split('/');
            int day, month, year;
            if (part.Length == 3 && int.TryParse(part[0].Trim(), out day) && int.TryParse(part[1].Trim(), out month)
                && int.TryParse(part[2].Trim(), out year) && month >= 1 && month <= 12)
            {
                return day + " " + months[month - 1] + " " + era + year;
            }
            return text.Trim('/', ' ');
        }
    }
}
