/*
 * An admission inquiry record that the controller binds from form posts and the DAL stores as one
 * element of an XML list. Only dob has a display label, which comes from EnglishBO.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace SMS.BO
{
    public class AdmissionInquiryBO
    {
        public int ref_id { get; set; }
        public string student_photo { get; set; }
        /// <summary>
        /// The controller sets this to 1 when an inquiry is added and to 3 when one is cancelled.
        /// </summary>
        public int inquiry_status { get; set; }
        public string surname { get; set; }
        public string name { get; set; }
        public string fathername { get; set; }
        public string gender { get; set; }
        [Display(Name = EnglishBO.dob)]
        public DateTime dob { get; set; }
        public string contact_no { get; set; }
        public string email { get; set; }
        public string pre_standard { get; set; }
        public decimal pre_standard_perc { get; set; }
        public DateTime cdate { get; set; }
        public DateTime udate { get; set; }
    }
}
