/*
 * Holds one city: its key, name, optional state key, a reference to its state, and the user and
 * company records linked to it.
 */
namespace MingleBoxProject.Models
{
    using System;
    using System.Collections.Generic;
    
    public class tblCity
    {
        public tblCity()
        {
            // Both collections start empty rather than null, so items can be added to them at
            // once.
            this.tblUserRegs = new HashSet<tblUserReg>();
            this.tblCompanyRegs = new HashSet<tblCompanyReg>();
        }
    
        public int cityid { get; set; }
        public string cirtyname { get; set; }
        public Nullable<int> stateid { get; set; }
    
        public virtual tblState tblState { get; set; }
        public virtual ICollection<tblUserReg> tblUserRegs { get; set; }
        public virtual ICollection<tblCompanyReg> tblCompanyRegs { get; set; }
    }
}
