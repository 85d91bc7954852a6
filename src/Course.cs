/*
 * Models a course whose Ects setter accepts only 20 to 30 and throws otherwise. Sign marks it
 * confirmed, and ToString reports title, the value with its suffix, and whether it is confirmed.
 */
using System;

namespace MI1Vjezba
{
    public class Course : ISignable
    {
        int ects;

        public string Code { get; set; }

        public string Title { get; set; }

        public bool Confirmed { get; private set; }

        public int Ects
        {
            get
            {
                return this.ects;
            }

            set
            {
                // Both bounds are inclusive, so 20 and 30 pass while 19 or 31 throw and keep the
                // old value; an unassigned field stays 0.
                if (value < 20 || value > 30)
                {
                    throw new Exception("No can do");
                }
                this.ects = value;
            }
        }

        public void Sign()
        {
            this.Confirmed = true;
        }

        public override string ToString()
        {
            return Title + ", " + this.ects.Format("ects") + ", " + (this.Confirmed ? "conf" : "not conf");
        }
    }

    public static class Ext
    {
        /// <summary>
        /// Appends the suffix with no separator, so 23 with "ects" gives "23ects".
        /// </summary>
        public static string Format(this int value, string suffix)
        {
            return string.Format("{0}{1}", value, suffix);
        }
    }
}
