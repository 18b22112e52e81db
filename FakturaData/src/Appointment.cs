/*
 * Defines two appointment records with the same scheduling fields. Appointment also links to a
 * Kotrahent through KotrahentID, while AppointmentBase has no such link and is keyed by
 * AppointmentBaseID. Neither type has logic. The DisplayFormat attributes give placeholder text
 * for a value shown while it is null, and the free-form fields such as RecurrenceInfo,
 * ReminderInfo and ResourceIDs are plain strings.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace FakturaData
{
    public class Appointment
    {
        private int _Id;
        /// <summary>
        /// Reads and writes the private _Id field directly, with no check, and is virtual so a
        /// derived type may override it.
        /// </summary>
        public virtual int ID
        {
            set { _Id = value; }
            get { return _Id; }
        }
        /// <summary>
        /// NullDisplayText applies only to a null value, so it can never show on the non-nullable
        /// int, bool and DateTime properties, only on the string ones such as AppointmentId.
        /// </summary>
        [DisplayFormat(NullDisplayText = "Type")]
        public int Type { set; get; }
        [DisplayFormat(NullDisplayText = "Appointment ID")]
        public string AppointmentId { get; set; }
        [DisplayFormat(NullDisplayText = "Status")]
        public int Status { set; get; }
        [DisplayFormat(NullDisplayText = "Label")]
        public int Label { set; get; }
        [DisplayFormat(NullDisplayText = "Start Date")]
        [Required]
        public DateTime Start { set; get; }
        [DisplayFormat(NullDisplayText = "End Date")]
        [Required]
        public DateTime End { set; get; }
        [DisplayFormat(NullDisplayText = "All Day Appointment")]
        public bool AllDay { set; get; }
        [DisplayFormat(NullDisplayText = "Appointment Subject")]
        public string Subject { get; set; }
        [DisplayFormat(NullDisplayText = "Full Description")]
        public string Description { get; set; }
        [DisplayFormat(NullDisplayText = "Location")]
        public string Location { get; set; }
        [DisplayFormat(NullDisplayText = "Appointed Resources")]
        public string ResourceIDs { get; set; }
        [DisplayFormat(NullDisplayText = "Notes")]
        public string Notes { get; set; }
        [DisplayFormat(NullDisplayText = "Recurrence Info")]
        public string RecurrenceInfo { get; set; }
        [DisplayFormat(NullDisplayText = "Reminder Info")]
        public string ReminderInfo { set; get; }


        /// <summary>
        /// A non-nullable int key means that, under EF Core conventions, the Kotrahent relationship
        /// is required, so each saved Appointment has to point at an existing Kotrahent row.
        /// </summary>
        public int KotrahentID { get; set; }
        public virtual Kotrahent Kotrahent { get; set; }
    }

    /// <summary>
    /// Repeats the fields of Appointment without inheriting from it or sharing code, so a change to
    /// one field set has to be made in both types.
    /// </summary>
    public class AppointmentBase
    {
        public virtual int AppointmentBaseID { get; set; }
        [DisplayFormat(NullDisplayText = "Type")]
        public int Type { set; get; }
        [DisplayFormat(NullDisplayText = "Appointment ID")]
        public string AppointmentId { get; set; }
        [DisplayFormat(NullDisplayText = "Status")]
        public int Status { set; get; }
        [DisplayFormat(NullDisplayText = "Label")]
        public int Label { set; get; }
        [DisplayFormat(NullDisplayText = "Start Date")]
        [Required]
        public DateTime Start { set; get; }
        [DisplayFormat(NullDisplayText = "End Date")]
        [Required]
        public DateTime End { set; get; }
        [DisplayFormat(NullDisplayText = "All Day Appointment")]
        public bool AllDay { set; get; }
        [DisplayFormat(NullDisplayText = "Appointment Subject")]
        public string Subject { get; set; }
        [DisplayFormat(NullDisplayText = "Full Description")]
        public string Description { get; set; }
        [DisplayFormat(NullDisplayText = "Location")]
        public string Location { get; set; }
        [DisplayFormat(NullDisplayText = "Appointed Resources")]
        public string ResourceIDs { get; set; }
        [DisplayFormat(NullDisplayText = "Notes")]
        public string Notes { get; set; }
        [DisplayFormat(NullDisplayText = "Recurrence Info")]
        public string RecurrenceInfo { get; set; }
        [DisplayFormat(NullDisplayText = "Reminder Info")]
        public string ReminderInfo { set; get; }
    }
}
