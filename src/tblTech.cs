/*
 * Names one technology and collects the project categories linked to it, starting that collection
 * empty rather than null.
 */
namespace MingleBoxProject.Models
{
    using System.Collections.Generic;
    
    public class tblTech
    {
        public tblTech()
        {
            this.tblProjectCates = new HashSet<tblProjectCate>();
        }
    
        public int techid { get; set; }
        public string techname { get; set; }
    
        public virtual ICollection<tblProjectCate> tblProjectCates { get; set; }
    }
}
