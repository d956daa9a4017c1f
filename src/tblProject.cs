/*
 * Describes one project with a title, a description, and nullable budget, duration, availability
 * flag, start and end dates, company key and category key, plus references to its company, its
 * category and its bids.
 */
namespace MingleBoxProject.Models
{
    using System;
    using System.Collections.Generic;
    
    public class tblProject
    {
        public tblProject()
        {
            // The bid collection starts empty, not null, so bids can be added without a null
            // check.
            this.tblBids = new HashSet<tblBid>();
        }
    
        public int proid { get; set; }
        public string protitle { get; set; }
        public string prodesc { get; set; }
        public Nullable<decimal> budjet { get; set; }
        public Nullable<int> duration { get; set; }
        public Nullable<bool> proavila { get; set; }
        public Nullable<int> compid { get; set; }
        public Nullable<int> procatid { get; set; }
        public Nullable<System.DateTime> sdate { get; set; }
        public Nullable<System.DateTime> edate { get; set; }
    
        public virtual ICollection<tblBid> tblBids { get; set; }
        public virtual tblProjectCate tblProjectCate { get; set; }
        public virtual tblCompanyReg tblCompanyReg { get; set; }
    }
}
