namespace MingleBoxProject.Models
{
    using System;
    
    /// <summary>
    /// One bid on a project; the bidder is a plain userid key with no navigation back from tblUserReg.
    /// </summary>
    public class tblBid
    {
        public int bidid { get; set; }
        public Nullable<int> proid { get; set; }
        public Nullable<int> userid { get; set; }
    
        public virtual tblProject tblProject { get; set; }
    }
}
