/*
 * Records one exam result: optional exam category and user keys, nullable marks, and a nullable
 * date.
 */
namespace MingleBoxProject.Models
{
    using System;
    
    public class tblExam
    {
        public int examid { get; set; }
        public Nullable<int> ecatid { get; set; }
        public Nullable<int> userid { get; set; }
        public Nullable<int> marks { get; set; }
        public Nullable<System.DateTime> edate { get; set; }
    }
}
