/*
 * Holds one forum question and its answer text, with optional user and company keys.
 */
namespace MingleBoxProject.Models
{
    using System;
    
    public class tblForum
    {
        public int forumid { get; set; }
        public string fque { get; set; }
        public string fans { get; set; }
        public Nullable<int> userid { get; set; }
        public Nullable<int> companyid { get; set; }
    }
}
