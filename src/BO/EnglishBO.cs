/*
 * Holds English interface labels as compile-time constants, so they can serve as attribute
 * arguments, such as the Display name on the inquiry's date of birth, and as parts of messages.
 */
namespace SMS.BO
{
    public static class EnglishBO
    {
        public const string inquiry_list = "Inquiry List";
        public const string Create_new = "Create new";
        public const string Reference_Id = "Reference Id";
        /// <summary>
        /// This label also begins the HTTP 400 message that is thrown when an uploaded photo has an
        /// extension that is not allowed.
        /// </summary>
        public const string Student_Photo = "Student Photo";
        public const string inquiry_status = "Inquiry Status";
        public const string surname = "Surname";
        public const string name = "Name";
        public const string fathername = "Father Name";
        public const string gender = "Gender";
        public const string dob = "Date of Birth";
        public const string contact_no = "Contact No";
        public const string Email = "Email";
        public const string pre_standard = "Previous Standard";
        public const string pre_standard_perc = "Previous Standard %";
        public const string Create_date = "Create Date";
        public const string Update_date = "Update Date";
        public const string Convert = "Convert";
        public const string Edit = "Edit";
        public const string cancel = "Cancel";
        public const string Save = "Save";
    }
}
