/*
 * Lists, adds, edits and cancels admission inquiries. Each change reads the whole list through
 * AdmissionInquiryDAL, changes it in memory, writes all of it back, and then redirects to the
 * list. A photo file is named from ref_id, so the id must be set before save_photo runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using SMS.BO;
using SMS.DAL;

namespace SMS.Controllers
{
    public class AdmissionInquiryController : Controller
    {
        public ActionResult GetAllinquiryDetails()
        {
            return View(AdmissionInquiryDAL.GetAll());
        }

        public ActionResult AddAdmissionInquiry()
        {
            return View();
        }

        [HttpPost]
        public ActionResult AddAdmissionInquiry(AdmissionInquiryBO inquiry, HttpPostedFileBase photo)
        {
            if (!ModelState.IsValid)
                return View(inquiry);
            var inquiries = AdmissionInquiryDAL.GetAll();
            // The new id is one more than the highest existing id. DefaultIfEmpty gives 0 for an
            // empty list, so the first inquiry gets 1, and ids 1, 2 and 5 give 6.
            inquiry.ref_id = inquiries.Select(i => i.ref_id).DefaultIfEmpty().Max() + 1;
            inquiry.inquiry_status = 1;
            inquiry.cdate = inquiry.udate = DateTime.Now;
            save_photo(inquiry, photo);
            inquiries.Add(inquiry);
            AdmissionInquiryDAL.Save(inquiries);
            return RedirectToAction("GetAllinquiryDetails");
        }

        public ActionResult EditinquiryDetails(int ref_id)
        {
            // Reuses the add form. Single throws unless exactly one inquiry has this ref_id.
            return View("AddAdmissionInquiry", AdmissionInquiryDAL.GetAll().Single(i => i.ref_id == ref_id));
        }

        [HttpPost]
        public ActionResult EditinquiryDetails(AdmissionInquiryBO inquiry, HttpPostedFileBase photo)
        {
            if (!ModelState.IsValid)
                return View("AddAdmissionInquiry", inquiry);
            var inquiries = AdmissionInquiryDAL.GetAll();
            // FindIndex returns -1 for an unknown ref_id, and the indexing below then throws.
            var index = inquiries.FindIndex(i => i.ref_id == inquiry.ref_id);
            // The creation date and the photo name are kept from the stored record, not from the
            // post. save_photo replaces the photo name only when a new file was uploaded.
            inquiry.cdate = inquiries[index].cdate;
            inquiry.student_photo = inquiries[index].student_photo;
            inquiry.udate = DateTime.Now;
            save_photo(inquiry, photo);
            inquiries[index] = inquiry;
            AdmissionInquiryDAL.Save(inquiries);
            return RedirectToAction("GetAllinquiryDetails");
        }

        public ActionResult change_inq_status_to_cancel(int ref_id)
        {
            var inquiries = AdmissionInquiryDAL.GetAll();
            var inquiry = inquiries.Single(i => i.ref_id == ref_id);
            // Cancelling changes only the status; the record stays in the list.
            inquiry.inquiry_status = 3;
            inquiry.udate = DateTime.Now;
            AdmissionInquiryDAL.Save(inquiries);
            return RedirectToAction("GetAllinquiryDetails");
        }

        void save_photo(AdmissionInquiryBO inquiry, HttpPostedFileBase photo)
        {
            if (photo == null)
                return;
            var extension = Path.GetExtension(photo.FileName);
            if (!new[] { ".jpg", ".jpeg", ".png", ".gif" }.Contains(extension.ToLowerInvariant()))
                throw new HttpException(400, EnglishBO.Student_Photo + ": .jpg, .jpeg, .png or .gif");
            var folder = Server.MapPath("~/Images/UploadImages/student_photo/");
            Directory.CreateDirectory(folder);
            // The file name is ref_id plus the extension as uploaded, so 7 and ".PNG" give
            // "7.PNG". A later upload with the same name overwrites the earlier file.
            inquiry.student_photo = inquiry.ref_id + extension;
            photo.SaveAs(Path.Combine(folder, inquiry.student_photo));
        }
    }
}
