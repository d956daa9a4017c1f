/*
 * Holds one registered user's key, name, email, password, mobile, picture, qualification, about
 * text and nullable registration date, plus an optional city key and city reference.
 */
namespace MingleBoxProject.Models
{
    using System;
    
    public class tblUserReg
    {
        public int uid { get; set; }
        public string uname { get; set; }
        public string uemail { get; set; }
        public string upass { get; set; }
        public Nullable<System.DateTime> uregdate { get; set; }
        public string umob { get; set; }
        public string upic { get; set; }
        public string uqual { get; set; }
        public Nullable<int> cid { get; set; }
        public string about { get; set; }
    
        public virtual tblCity tblCity { get; set; }
    }
}
