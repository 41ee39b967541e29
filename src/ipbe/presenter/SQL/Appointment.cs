using System;
using System.Collections.Generic;
using a;

namespace ipbe.presenter.SQL
{
    /// <summary>
    /// One calendar event as the exporters write it. Start is null when the row gave no usable
    /// time; End null means the event ends at its start. frequency, Count, Interval, Until and
    /// ExDates describe the repetition (frequency's default value means none).
    /// </summary>
    [DVMTag("Appointment", "Appointments", "Calendar")]
    public class Appointment : DataViewModel
    {
        public DateTime? Start;

        public DateTime? End;

        public string Summary;

        public string Location;

        public string Description;

        public string timezone;

        public bool AllDay;

        public ConnectionList frequency;

        public int Count;

        public int Interval;

        public DateTime? Until;

        public List<DateTime> ExDates = new List<DateTime>();

        public string Uid;
    }
}
