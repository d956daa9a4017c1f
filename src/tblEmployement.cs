/*
 * Links an optional user key to an optional company key, with a text date and a nullable status.
 */
namespace MingleBoxProject.Models
{
    using System;
    
    public class tblEmployement
    {
        public int empid { get; set; }
        public string empdate { get; set; }
        public Nullable<bool> empstatus { get; set; }
        public Nullable<int> userid { get; set; }
        public Nullable<int> companyid { get; set; }
    }
}
