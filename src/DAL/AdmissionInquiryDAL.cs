/*
 * Keeps all inquiries in a single XML file in App_Data. GetAll reads the whole list, or returns an
 * empty list if the file does not exist yet. Save writes the given list to the file.
 */
using System.Collections.Generic;
using System.IO;
using System.Web.Hosting;
using System.Xml.Serialization;
using SMS.BO;

namespace SMS.DAL
{
    public static class AdmissionInquiryDAL
    {
        static readonly string path = HostingEnvironment.MapPath("~/App_Data/AdmissionInquiry.xml");
        static readonly XmlSerializer serializer = new XmlSerializer(typeof(List<AdmissionInquiryBO>));

        public static List<AdmissionInquiryBO> GetAll()
        {
            if (!File.Exists(path))
                return new List<AdmissionInquiryBO>();
            using (var stream = File.OpenRead(path))
                return (List<AdmissionInquiryBO>)serializer.Deserialize(stream);
        }

        public static void Save(List<AdmissionInquiryBO> inquiries)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // File.Create empties an existing file, so the list passed in replaces every stored
            // inquiry.
            using (var stream = File.Create(path))
                serializer.Serialize(stream, inquiries);
        }
    }
}
