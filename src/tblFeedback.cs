/*
 * Stores one feedback text with optional user and company keys and a nullable date.
 */
namespace MingleBoxProject.Models
{
    using System;
    
    public class tblFeedback
    {
        public int fid { get; set; }
        public string feedback { get; set; }
        public Nullable<int> userid { get; set; }
        public Nullable<System.DateTime> fdate { get; set; }
        public Nullable<int> compid { get; set; }
    }
}
