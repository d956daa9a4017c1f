/*
 * Names one project category, ties it to an optional technology key and reference, and collects
 * the projects filed under it.
 */
namespace MingleBoxProject.Models
{
    using System;
    using System.Collections.Generic;
    
    public class tblProjectCate
    {
        public tblProjectCate()
        {
            // Starts empty so projects can be added at once.
            this.tblProjects = new HashSet<tblProject>();
        }
    
        public int procatid { get; set; }
        public string procatname { get; set; }
        public Nullable<int> techid { get; set; }
    
        public virtual ICollection<tblProject> tblProjects { get; set; }
        public virtual tblTech tblTech { get; set; }
    }
}
