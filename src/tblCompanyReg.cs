/*
 * Holds one registered company's key, contact and login fields, logo, description and optional
 * city key, with references to its city and its projects.
 */
namespace MingleBoxProject.Models
{
    using System;
    using System.Collections.Generic;
    
    public class tblCompanyReg
    {
        public tblCompanyReg()
        {
            // The project collection starts empty, not null, so projects can be added right after
            // construction.
            this.tblProjects = new HashSet<tblProject>();
        }
    
        public int compid { get; set; }
        public string compname { get; set; }
        public string compemail { get; set; }
        public string cpass { get; set; }
        public string cmobno { get; set; }
        public string clogo { get; set; }
        public string cdesc { get; set; }
        public Nullable<int> cid { get; set; }
    
        public virtual tblCity tblCity { get; set; }
        public virtual ICollection<tblProject> tblProjects { get; set; }
    }
}
